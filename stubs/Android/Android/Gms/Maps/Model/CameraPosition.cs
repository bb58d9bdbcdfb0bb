// Stand-in for Google Play Services Maps: com.google.android.gms.maps.model.CameraPosition and its Builder.

using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
    public sealed class CameraPosition : Java.Lang.Object
    {
        #region Properties

        public LatLng? Target { get; private set; }

        public float Zoom { get; private set; }

        #endregion

        public sealed class Builder : Java.Lang.Object
        {
            private readonly CameraPosition _position = new();

            public Builder Target(LatLng? location)
            {
                _position.Target = location;
                return this;
            }

            public Builder Zoom(float zoom)
            {
                _position.Zoom = zoom;
                return this;
            }

            public CameraPosition Build()
            {
                // Gives the builder's object, which later builder calls change; Maps builds a new
                // one.
                return _position;
            }
        }
    }
}
