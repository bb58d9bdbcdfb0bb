// Stand-in for Google Play Services Maps: com.google.android.gms.maps.model.LatLng.

using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// Keeps both coordinates as given; the real class clamps latitude and wraps longitude.
    /// </summary>
    [Register("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}
