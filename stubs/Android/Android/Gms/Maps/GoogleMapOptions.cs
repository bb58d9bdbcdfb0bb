// Stand-in for Google Play Services Maps: com.google.android.gms.maps.GoogleMapOptions.

using Android.Runtime;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Records each map option for later reading; every setter returns the same options object, so
    /// calls chain.
    /// </summary>
    [Register("com/google/android/gms/maps/GoogleMapOptions", DoNotGenerateAcw = true)]
    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        #region Properties

        public bool CompassEnabled { get; private set; }

        public int MapType { get; private set; }

        public bool ZoomControlsEnabled { get; private set; }

        #endregion

        #region Methods

        public GoogleMapOptions InvokeCompassEnabled(bool enabled)
        {
            CompassEnabled = enabled;
            return this;
        }

        public GoogleMapOptions InvokeMapType(int mapType)
        {
            MapType = mapType;
            return this;
        }

        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled)
        {
            ZoomControlsEnabled = enabled;
            return this;
        }

        #endregion
    }
}
