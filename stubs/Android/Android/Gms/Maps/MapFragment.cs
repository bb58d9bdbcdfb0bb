// Stand-in for Google Play Services Maps: com.google.android.gms.maps.MapFragment, whose map is ready at once.

using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/MapFragment", DoNotGenerateAcw = true)]
    public class MapFragment : Android.App.Fragment
    {
        #region Fields

        private GoogleMap? _map;
        private GoogleMapOptions? _options;

        #endregion

        #region Methods

        public static MapFragment NewInstance(GoogleMapOptions? options)
        {
            return new MapFragment { _options = options };
        }

        /// <summary>
        /// Calls back with the fragment's map (the same one every time).
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            callback.OnMapReady(_map ??= new GoogleMap(_options?.MapType ?? GoogleMap.MapTypeNormal));
        }

        #endregion
    }
}
