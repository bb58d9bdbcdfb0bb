// Stand-in for Google Play Services Maps: com.google.android.gms.maps.CameraUpdate and its factory.

using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Holds the camera position as given, for later reading; the factory, unlike Play Services,
    /// needs no map initialization first.
    /// </summary>
    [Register("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(CameraPosition? cameraPosition)
        {
            CameraPosition = cameraPosition;
        }

        internal CameraPosition? CameraPosition { get; }
    }

    [Register("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewCameraPosition(CameraPosition? cameraPosition)
        {
            return new CameraUpdate(cameraPosition);
        }
    }
}
