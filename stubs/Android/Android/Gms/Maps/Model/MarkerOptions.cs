// Stand-in for Google Play Services Maps: com.google.android.gms.maps.model.MarkerOptions and Marker.

using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// The options record a marker's position; a Marker keeps the position it was built with.
    /// </summary>
    [Register("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
    public sealed class MarkerOptions : Java.Lang.Object
    {
        public LatLng? Position { get; private set; }

        public MarkerOptions SetPosition(LatLng? latlng)
        {
            Position = latlng;
            return this;
        }
    }

    [Register("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
    public sealed class Marker : Java.Lang.Object
    {
        internal Marker(LatLng? position)
        {
            Position = position;
        }

        public LatLng? Position { get; }
    }
}
