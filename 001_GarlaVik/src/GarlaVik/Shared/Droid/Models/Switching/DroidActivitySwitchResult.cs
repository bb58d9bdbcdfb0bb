using Android.App;
using Android.Content;
using GarlaVik.Shared.Core.Models.Switching;

namespace GarlaVik.Shared.Droid.Models.Switching
{
    /// <summary>
    /// Android-side carrier for an Activity round trip. It holds the request code, the result code
    /// and the returned intent.
    /// </summary>
    public class DroidActivitySwitchResult : IDroidActivitySwitchResult
    {
        #region Properties
        /// <summary>
        /// [Android] Used for calling another Activity, as opposed to a browser which Applications use the xamarinessentials SDK.
        /// </summary>
        public int AndroidRequestCode { get; set; }

        /// <summary>
        /// [Android] Used for calling another Activity, as opposed to a browser which Applications use the xamarinessentials SDK.
        /// </summary>
        public Result AndroidResultCode { get; set; }
        
        /// <summary>
        /// [Android] Used for calling another Activity, as opposed to a browser which Applications use the xamarinessentials SDK.
        /// </summary>
        public Intent? AndroidIntent { get; set; }
        #endregion Properties

        #region Constructors
        public DroidActivitySwitchResult() : base() { }

        /// <summary>
        /// Copies the three values from any implementation. The intent reference is shared, not
        /// cloned. A null argument throws NullReferenceException.
        /// </summary>
        public DroidActivitySwitchResult(IDroidActivitySwitchResult droidActivitySwitchResult)
        {
            AndroidRequestCode = droidActivitySwitchResult.AndroidRequestCode;
            AndroidResultCode = droidActivitySwitchResult.AndroidResultCode;
            AndroidIntent = droidActivitySwitchResult.AndroidIntent;
        }

        #endregion Constructors
    }
}
