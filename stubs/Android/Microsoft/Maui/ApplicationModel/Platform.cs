// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.ApplicationModel.Platform), its Android-only members:
// the current activity is the top of the device's task and the app context is the Application. Init hands the
// app's package (from its PackageManager) to AppInfo; OnResume and OnRequestPermissionsResult have nothing to
// do: the task tracks the activities, and the MAUI Permissions stand-in answers a request at once.

using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Microsoft.Maui.ApplicationModel
{
    public static class Platform
    {
        #region Properties

        public static Activity? CurrentActivity => ActivityTask.Top;

        public static Context AppContext => Application.Context;

        #endregion

        #region Methods

        /// <summary>
        /// The bundle is ignored; MAUI's Init also registers the activity lifecycle callbacks.
        /// </summary>
        public static void Init(Activity activity, Bundle? bundle)
        {
            PackageManager packageManager = activity.PackageManager!;
            PackageInfo packageInfo = packageManager.GetPackageInfo(activity.PackageName!, 0)!;
            AppInfo.Package = (packageManager.GetApplicationLabel(packageInfo.ApplicationInfo), activity.PackageName!, packageInfo.VersionName!,
                packageInfo.LongVersionCode.ToString(CultureInfo.InvariantCulture));
        }

        public static void OnResume(Activity? activity = null)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        #endregion
    }
}
