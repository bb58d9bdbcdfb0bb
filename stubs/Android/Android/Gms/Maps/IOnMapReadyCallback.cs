// Stand-in for Google Play Services Maps: com.google.android.gms.maps.OnMapReadyCallback.

using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/OnMapReadyCallback", "", "")]
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }
}
