using Android.App;
using Android.Content;
using GarlaVik.Shared.Core.Models.Switching;

namespace GarlaVik.Shared.Droid.Models.Switching
{
    /// <summary>
    /// [Android] The result of another Activity that the app called for a result (OnActivityResult).
    /// </summary>
    public interface IDroidActivitySwitchResult : IAppSwitchResult
    {
        #region Properties

        int AndroidRequestCode { get; }

        Result AndroidResultCode { get; }

        Intent? AndroidIntent { get; }

        #endregion Properties
    }
}
