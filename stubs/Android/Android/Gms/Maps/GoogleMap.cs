// Stand-in for Google Play Services Maps: com.google.android.gms.maps.GoogleMap; it records its markers
// and its camera position.

using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
    public sealed class GoogleMap : Java.Lang.Object
    {
        #region Constants

        public const int MapTypeNormal = 1;

        #endregion

        #region Fields

        private readonly List<Marker> _markers = new();

        #endregion

        #region Constructors

        internal GoogleMap(int mapType)
        {
            MapType = mapType;
        }

        #endregion

        #region Properties

        public CameraPosition? CameraPosition { get; private set; }

        public int MapType { get; }

        public IReadOnlyList<Marker> Markers => _markers;

        #endregion

        #region Methods

        public Marker? AddMarker(MarkerOptions options)
        {
            Marker marker = new(options.Position);
            _markers.Add(marker);
            return marker;
        }

        public void AnimateCamera(CameraUpdate? update)
        {
            // Jumps to the target at once, whereas the Maps API animates the move and updates the
            // position over time.
            CameraPosition = update!.CameraPosition;
        }

        #endregion
    }
}
