#region Using Directives

using System.Threading.Tasks;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    /// <summary>
    /// Tells whether the location services can find a store, and why a store was not found.
    /// </summary>
    public interface ILocationAnalysisService
    {
        /// <summary>
        /// Checks location permission, availability and accuracy before a store is looked up.
        /// </summary>
        /// <returns><see cref="PrecheckResult.OK"/>, or the first problem found</returns>
        Task<PrecheckResult> PrecheckLocationServices();

        /// <summary>
        /// Explains from the position used why the store lookup found no store.
        /// </summary>
        /// <param name="metaDataPosition">the position the lookup used</param>
        /// <param name="paymentMethod">the payment method the store was looked up for</param>
        /// <returns>the reason</returns>
        Task<FailureResult> HandleStoreLookupFailure(MetaDataPosition metaDataPosition, string paymentMethod);
    }
}
