/*
 * Shows a store's position on a Google map inside a portrait activity bound to
 * VerificationViewModel. OnCreate adds a MapFragment before calling base.OnCreate, then binds
 * StoreLocation, a float pair used as latitude and longitude. Drawing needs both the bound
 * location and the GoogleMap delivered to OnMapReady, and these can arrive in either order. So
 * both the setter and OnMapReady call MarkMap, which does nothing until the map is ready and the
 * tagged fragment is found.
 */
using System;
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using MvvmCross.Binding.BindingContext;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Verification;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;

namespace Total.MobilePayment.Droid.Views.Verification
{
    [AugMvxActivitySingletonPresentation()]
    [Activity(
        Theme = "@style/TransparentActionBarTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class VerificationView : TotalViewBase<VerificationViewModel, NoCoordinatedViewType>, IOnMapReadyCallback
    {
        // main map fragment tag
        protected const string MapFragmentTag = "map_fragment";

        /// <summary>
        /// Remains null until OnMapReady runs, and MarkMap checks it before drawing.
        /// </summary>
        private GoogleMap _googleMap;
        private Tuple<float, float> _storeLocation = null; // in case the same activity is not recreated alongside the device rotation
        public Tuple<float, float> StoreLocation
        {
            get
            {
                return _storeLocation;
            }
            set
            {
                _storeLocation = value;
                if (_storeLocation != null)
                {
                    // If the location arrives before the map, MarkMap skips because _googleMap is
                    // null, and OnMapReady marks the stored location later. The floats widen to
                    // double here.
                    MarkMap(_storeLocation.Item1, _storeLocation.Item2);
                }
            }
        }

        public VerificationView()
        {
            LayoutId = Resource.Layout.verification_view;
            ToolbarId = Resource.Id.common_toolbar;
        }

        protected override void OnCreate(Bundle bundle)
        {
            // set up the map fragment 
            CreateMap();

            // CreateMap is called before base.OnCreate rather than after it.
            base.OnCreate(bundle);

            var set = this.CreateBindingSet<VerificationView, VerificationViewModel>();
            set.Bind(this)
                .For(v => v.StoreLocation)
                .To(vm => vm.StoreLocation);
            set.Apply();
        }

        #region Maps

        // called when the GoogleMap instance is loaded and ready
        void IOnMapReadyCallback.OnMapReady(GoogleMap googleMap)
        {
            _googleMap = googleMap;
            // The marking is posted to the UI thread instead of running directly in the callback.
            RunOnUiThread(() =>
            {
                // set the MarkMap if there are store location info
                if (_storeLocation != null)
                {
                    MarkMap(_storeLocation.Item1, _storeLocation.Item2);
                }
            });
        }
        
        // create map and setup the main map fragment
        protected void CreateMap()
        {
            GoogleMapOptions mapOptions = new GoogleMapOptions()
                                            .InvokeMapType(GoogleMap.MapTypeNormal)
                                            .InvokeZoomControlsEnabled(true)
                                            .InvokeCompassEnabled(false);

            FragmentTransaction fragTx = FragmentManager.BeginTransaction();
            MapFragment mapFragment = MapFragment.NewInstance(mapOptions);
            // The tag is how MarkMap finds this fragment later. Without it FindFragmentByTag
            // returns null and no marker is ever drawn.
            fragTx.Add(Resource.Id.conf_map, mapFragment, tag: MapFragmentTag);
            fragTx.Commit();
            mapFragment.GetMapAsync(this); //callback OnMapReady is called in the mapFrag when the googlemap is preped
        }

        // location marking on map
        protected void MarkMap(double latitude, double longitude)
        {
            // Both conditions must hold; otherwise the call is dropped and the other path, the
            // setter or OnMapReady, has to mark later.
            if (FragmentManager.FindFragmentByTag(MapFragmentTag) is MapFragment && _googleMap != null)
            {
                MarkerOptions markerOpt1 = new MarkerOptions()
                .SetPosition(new LatLng(latitude, longitude));
                // Each call adds a new marker without removing earlier ones, so setting
                // StoreLocation again after the map is ready leaves the previous marker in place.
                _googleMap.AddMarker(markerOpt1);

                // The camera centres on the same point as the marker, at zoom level 15.
                CameraPosition cameraPosition = new CameraPosition.Builder()
                    .Target(new LatLng(latitude, longitude))
                    .Zoom(15)
                    .Build();

                _googleMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));
            }
        }
        #endregion
    }
}
