/*
 * Shows the store locator list as a portrait activity bound to StoreLocatorViewModel. OnCreate
 * gives the RecyclerView one item layout for every row, applies an empty binding set and adds row
 * dividers. The SetupViewCoordinator override registers three view groups keyed by
 * StoreLocatorViewCoordinatorType: the shared spinner, Get and NoBT. The last two are marked
 * manualToggleOnly. It then shows the group named by ViewType.
 */
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.StoreLocator;
using System.Collections.Generic;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.ViewCoordination;

namespace Total.MobilePayment.Droid.Views.StoreLocator
{
    [AugMvxActivitySingletonPresentation()]
    [Activity(
        Theme = "@style/TransparentActionBarTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class StoreLocatorView : TotalViewBase<StoreLocatorViewModel, StoreLocatorViewCoordinatorType>
    {
        public StoreLocatorView()
        {
            LayoutId = Resource.Layout.storelocator_view;
            ToolbarId = Resource.Id.common_toolbar;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set item template line
            var storeListView = FindViewById<MvxRecyclerView>(Resource.Id.storelocatorview_store_list);
            // MvxDefaultTemplateSelector returns its single ItemTemplateId for every item, so each
            // store row uses storelocator_listitem. If the layout has no
            // storelocatorview_store_list, FindViewById returns null and this assignment throws a
            // NullReferenceException.
            storeListView.ItemTemplateSelector = new MvxDefaultTemplateSelector() { ItemTemplateId = Resource.Layout.storelocator_listitem };

            var set = this.CreateBindingSet<StoreLocatorView, StoreLocatorViewModel>();
            set.Apply();

            // DividerItemDecoration.Vertical matches a vertically scrolling list and draws a line
            // between consecutive rows.
            storeListView.AddItemDecoration(new DividerItemDecoration(this, DividerItemDecoration.Vertical));
        }

        //Reference: Generalized ViewBase
        protected override void SetupViewCoordinator()
        {
            //Spin
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<StoreLocatorViewCoordinatorType>(
                    StoreLocatorViewCoordinatorType.Spinner,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.common_activity_indicator_view) },
                    }));

            //Get
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<StoreLocatorViewCoordinatorType>(
                    StoreLocatorViewCoordinatorType.Get,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.storelocatorview_get_stores) },
                    }, manualToggleOnly: true));

            //NoBT - No Store labeled Bluetooth
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<StoreLocatorViewCoordinatorType>(
                    StoreLocatorViewCoordinatorType.NoBT,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.storelocatorview_no_bt_stores) },
                    }, manualToggleOnly: true));


            // This call comes after all three AddInferHidden calls, so any group ViewType can name
            // is already registered when it is shown.
            ViewCoordinator.ShowGroup(ViewType);
        }

    }
}
