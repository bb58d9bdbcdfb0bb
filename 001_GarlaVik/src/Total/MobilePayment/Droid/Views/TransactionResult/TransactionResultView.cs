/*
 * Shows the outcome of a transaction as a portrait activity bound to TransactionResultViewModel.
 * OnCreate binds the shared message TextView to the view model's message and status through a
 * named converter. SetupViewCoordinator registers Spinner, Success and Failure groups and shows
 * the one for ViewType. The action bar menu follows that state: a menu is offered only while
 * Failure is current, and its history item runs HistoryCommand.
 */
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.OS;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionResult;
using System.Collections.Generic;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.ViewCoordination;

namespace Total.MobilePayment.Droid.Views.TransactionResult
{
    [AugMvxActivitySingletonPresentation()]
    [Activity(
        Theme = "@style/TransparentActionBarTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class TransactionResultView : TotalViewBase<TransactionResultViewModel, TransactionResultViewCoordinatorType>
    {
        public TransactionResultView()
        {
            LayoutId = Resource.Layout.transactionresult_view;
            ToolbarId = Resource.Id.common_toolbar;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            TextView message = FindViewById<TextView>(Resource.Id.common_message);

            var set = this.CreateBindingSet<TransactionResultView, TransactionResultViewModel>();
            // TextFormatted takes a character sequence rather than a plain string. The value
            // passes through the converter registered as ActivityIndicatorMessageWithStatus before
            // reaching the view.
            set.Bind(message)
                .For(v => v.TextFormatted)
                .To(vm => vm.ActivityIndicatorMessageAndStatus)
                .WithConversion("ActivityIndicatorMessageWithStatus");

            set.Apply();
        }

        //Reference: Generalized ViewBase
        protected override void SetupViewCoordinator()
        {
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionResultViewCoordinatorType>(
                    TransactionResultViewCoordinatorType.Spinner,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.common_activity_indicator_view) },
                    }));

            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionResultViewCoordinatorType>(
                    TransactionResultViewCoordinatorType.Success,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.transactionresult_success_view) },
                    }));

            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionResultViewCoordinatorType>(
                    TransactionResultViewCoordinatorType.Failure,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.transactionresult_failure_view) },
                    }));

            ViewCoordinator.ShowGroup(ViewType);
        }

        protected override int ShowActionBarMenu()
        {
            // For every state other than Failure the result stays MENU_NONE, so Spinner and
            // Success show no menu.
            int idMenu = MENU_NONE;
            if (ViewCoordinator.CurrentID == TransactionResultViewCoordinatorType.Failure)
            {
                idMenu = Resource.Menu.transactionresult_actionbar_menu;
            }
            return idMenu;
        }

        protected override bool HandleActionBarMenu(int itemId)
        {
            // Only the history item is handled here; for any other id the method returns false.
            bool isHandled = false;
            if(itemId == Resource.Id.transactionresult_actionbarmenu_history)
            {
                ViewModel.HistoryCommand.Execute();
                isHandled = true;
            }

            return isHandled;
        }
    }
}
