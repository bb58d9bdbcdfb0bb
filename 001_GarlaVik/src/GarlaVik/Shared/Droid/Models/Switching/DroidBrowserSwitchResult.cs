using AndroidX.AppCompat.App;
using GarlaVik.Shared.Core.Models.Switching;

namespace GarlaVik.Shared.Droid.Models.Switching
{
    /// <summary>
    /// Carries the activity a browser flow runs from. The activity may be null.
    /// </summary>
    public class DroidBrowserSwitchResult : IDroidBrowserSwitchResult
    {
        #region Properties
        /// <summary>
        /// [Android] Used for an xamarinessentials browser Use without accessing the Windows property.
        /// </summary>
        public AppCompatActivity? AndroidXAppCompatActivity { get; set; }
        #endregion Properties
    }
}
