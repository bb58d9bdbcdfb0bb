/*
 * Shows the transaction history list as a portrait activity bound to TransactionHistoryViewModel.
 * OnCreate gives the master list a TransactionHistoryTemplateSelector so each row gets the
 * in-store or the fuel layout, and binds IsBackNavigationAllowed from the view model. It then
 * builds its own coordinated view groups with that flag, registering Spinner, Success and Failure
 * before showing the group for ViewType.
 */
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionHistory;
using System.Collections.Generic;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.ViewCoordination;

namespace Total.MobilePayment.Droid.Views.TransactionHistory
{
    [AugMvxActivitySingletonPresentation()]
    [Activity(
        Theme = "@style/TransparentActionBarTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class TransactionHistoryView : TotalViewBase<TransactionHistoryViewModel, TransactionHistoryViewCoordinatorType>
    {
        /// <summary>
        /// This property gets its bound value only when set.Apply runs in OnCreate, and is false
        /// before that. SetupViewCoordinator is therefore called only after Apply.
        /// </summary>
        public bool IsBackNavigationAllowed { get; set; }

        public TransactionHistoryView()
        {
            LayoutId = Resource.Layout.transactionhistory_view;
            ToolbarId = Resource.Id.common_toolbar;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set up template selector for recyclerview that defines Item Key uniqueness to allow 
            // multiple item templates for recycler view items
            var masterTransListView = FindViewById<MvxRecyclerView>(Resource.Id.transactionhistoryview_inside_master_list);
            // The selector returns each row's layout id as its view type. This lets in-store
            // purchases and fuel transactions share one list while using different row layouts.
            masterTransListView.ItemTemplateSelector = new TransactionHistoryTemplateSelector();

            //Binding
            var set = this.CreateBindingSet<TransactionHistoryView, TransactionHistoryViewModel>();
            // The view model's IsBackNavigationAllowed is bound onto this view's own property of
            // the same name, so OnCreate can read it once Apply has run.
            set.Bind(this)
                .For(v => v.IsBackNavigationAllowed)
                .To(vm => vm.IsBackNavigationAllowed);
            set.Apply();

            masterTransListView.AddItemDecoration(new DividerItemDecoration(this, DividerItemDecoration.Vertical));

            // This calls the overload that takes the bound flag, not a parameterless override. It
            // must come after set.Apply, or it would pass the default false.
            SetupViewCoordinator(IsBackNavigationAllowed);
        }

        //Reference: Generalized ViewBase
        protected void SetupViewCoordinator(bool isBackNavigationAllowed)
        {
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionHistoryViewCoordinatorType>(
                    TransactionHistoryViewCoordinatorType.Spinner,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.common_activity_indicator_view) },
                    }));

            // The bound flag is passed positionally as the third constructor argument, the slot
            // the other screens fill by name as manualToggleOnly. Only the Success group is
            // affected by it.
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionHistoryViewCoordinatorType>(
                    TransactionHistoryViewCoordinatorType.Success,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.transactionhistoryview_inside_success) },
                    }, isBackNavigationAllowed));

            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionHistoryViewCoordinatorType>(
                    TransactionHistoryViewCoordinatorType.Failure,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.transactionhistoryview_inside_failure) },
                    }));

            // ShowGroup runs last, so every group it might select is already registered.
            ViewCoordinator.ShowGroup(ViewType);
        }
    }
}
