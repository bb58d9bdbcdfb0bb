/*
 * Holds two nearest-store lookups, one for the desired account type and one for the other, each
 * set only at initialization. The derived properties treat a null response as unsuccessful. They
 * expose each payload, which is null when the response is null.
 */
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home
{
    public class HomeViewStoreLookupResult
    {
        public TotalAccountType DesiredTotalAccountType { get; init; }

        public IAsyncApiResponse<MPayStoreLocation> DesiredFindNearestStoreResult { get; init; }

        public TotalAccountType OtherTotalAccountType { get; init; }

        public IAsyncApiResponse<MPayStoreLocation> OtherFindNearestStoreResult { get; init; }

        // Desired Results

        public bool IsDesiredCommunicationSuccessful => DesiredFindNearestStoreResult?.IsSuccess() ?? false;

        /// <summary>
        /// Returns the payload whether or not IsSuccess holds, so check
        /// IsDesiredCommunicationSuccessful first.
        /// </summary>
        public MPayStoreLocation DesiredStore => DesiredFindNearestStoreResult?.Payload;

        // Legacy

        [Obsolete("Use DesiredStore instead for clarity")]
        public MPayStoreLocation Store => DesiredStore;

        // Other

        public bool IsOtherCommunicationSuccessful => OtherFindNearestStoreResult?.IsSuccess() ?? false;

        /// <summary>
        /// Like DesiredStore, this does not check for success.
        /// </summary>
        public MPayStoreLocation OtherStore => OtherFindNearestStoreResult?.Payload;
    }
}
