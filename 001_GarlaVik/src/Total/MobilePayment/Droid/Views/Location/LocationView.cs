/*
 * Hosts the location screen as a portrait activity bound to LocationViewModel. It only picks its
 * layout and toolbar and applies an empty binding set, and leaves everything else to TotalViewBase
 * and ViewBase.
 */
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.OS;
using MvvmCross.Binding.BindingContext;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Location;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;

namespace Total.MobilePayment.Droid.Views.Location
{
    [AugMvxActivitySingletonPresentation()]
    [Activity(
        Theme = "@style/TransparentActionBarTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class LocationView : TotalViewBase<LocationViewModel, NoCoordinatedViewType>
    {
        public LocationView()
        {
            // The constructor sets both ids, so they are in place before OnCreate, including
            // base.OnCreate, runs.
            LayoutId = Resource.Layout.location_view;
            ToolbarId = Resource.Id.common_toolbar;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var set = this.CreateBindingSet<LocationView, LocationViewModel>();
            // No bindings were added, so applying this set binds nothing.
            set.Apply();
        }
    }
}
