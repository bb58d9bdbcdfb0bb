// Stand-in for AndroidX Core: androidx.core.content.ContextCompat. The location permissions are granted when the
// device's user has granted MAUI's LocationWhenInUse permission (see the MAUI Permissions stand-in); no other is.

using Android;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Microsoft.Maui.ApplicationModel;

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            bool granted = permission is Manifest.Permission.AccessFineLocation or Manifest.Permission.AccessCoarseLocation
                && Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>().Result == PermissionStatus.Granted;
            return granted ? Permission.Granted : Permission.Denied;
        }
    }
}
