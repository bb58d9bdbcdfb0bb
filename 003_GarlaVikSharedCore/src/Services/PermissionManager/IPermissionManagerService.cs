using System.Threading.Tasks;
using System.ComponentModel;

namespace GarlaVik.Shared.Core.Services.PermissionManager
{
    /// <summary>
    /// The aliases share values with the first three members, so a switch can list only one name
    /// per value and ToString may return either name.
    /// </summary>
    public enum PermissionLocationAccuracyStatus
    {
        [Description("Unknown")]
        Unknown,

        [Description("Approximate")]
        Approximate,

        [Description("Precise")]
        Precise,

        // The names the Android platform service uses for the same states.
        NotAuthorized = Unknown,
        ApproximateAuthorized = Approximate,
        AccurateAuthorized = Precise
    };

    /// <summary>
    /// Interface <c>IPermissionManagerService</c>
    /// </summary>
    public interface IPermissionManagerService
    {
        /// <summary>
        /// Method <c>CheckPermissionLocationAccuracy</c>
        /// </summary>
        /// <returns></returns>
        Task<PermissionLocationAccuracyStatus> CheckPermissionLocationAccuracy();
    }
}
