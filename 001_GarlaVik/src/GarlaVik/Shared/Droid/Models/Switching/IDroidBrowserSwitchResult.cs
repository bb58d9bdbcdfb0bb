using AndroidX.AppCompat.App;
using GarlaVik.Shared.Core.Models.Switching;

namespace GarlaVik.Shared.Droid.Models.Switching
{
    /// <summary>
    /// [Android] The return from a browser switch: the activity that the browser came back to.
    /// </summary>
    public interface IDroidBrowserSwitchResult : IAppSwitchResult
    {
        #region Properties

        AppCompatActivity? AndroidXAppCompatActivity { get; }

        #endregion Properties
    }
}
