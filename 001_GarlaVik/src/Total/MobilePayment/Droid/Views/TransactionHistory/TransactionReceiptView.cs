/*
 * Shows one transaction receipt as a portrait activity bound to TransactionReceiptViewModel. Two
 * bound properties carry the receipt. The ReceiptText setter writes the text straight into the
 * success TextView and, for a wide receipt, sets it to 10sp. SetupViewCoordinator registers the
 * Spinner, manual-only Success and Failure groups, then shows the one named by ViewType.
 */
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionReceipt;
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
    public class TransactionReceiptView : TotalViewBase<TransactionReceiptViewModel, TransactionReceiptViewCoordinatorType>
    {
        // need explicit string with \n as WideReceipt still need proper lines also we want string with encoding
        public bool IsWideReceipt { get; set; }
        /// <summary>
        /// Holds the last text set, even when no TextView was found to show it.
        /// </summary>
        private string _receiptText;
        public string ReceiptText
        {
            get 
            {
                return _receiptText;
            }
            set
            {
                _receiptText = value;
                // The TextView is looked up on every set rather than cached. If it cannot be
                // found, only the field is updated and nothing appears until a later set.
                TextView successText = FindViewById<TextView>(Resource.Id.transactionreceiptview_success_receipt_text);
                if (successText != null)
                {
                    successText.Text = _receiptText;
                    // IsWideReceipt is read at the moment the text arrives. A later change to
                    // IsWideReceipt alone does not resize the text, and a false value never
                    // changes the size set by the layout.
                    if (IsWideReceipt)
                    {
                        successText.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
                    }
                }
            }
        }

        public TransactionReceiptView()
        {
            LayoutId = Resource.Layout.transactionreceipt_view;
            ToolbarId = Resource.Id.common_toolbar;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var set = this.CreateBindingSet<TransactionReceiptView, TransactionReceiptViewModel>();
            // IsWideReceipt is added before ReceiptText because the ReceiptText setter reads it
            // and needs its value when the text is set.
            set.Bind(this)
                .For(v => v.IsWideReceipt)
                .To(vm => vm.IsWideReceipt);

            set.Bind(this)
                .For(v => v.ReceiptText)
                .To(vm => vm.ReceiptText);

            set.Apply();
        }

        //Reference: Generalized ViewBase
        protected override void SetupViewCoordinator()
        {
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionReceiptViewCoordinatorType>(
                    TransactionReceiptViewCoordinatorType.Spinner,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.common_activity_indicator_view) },
                    }));

            // Success is registered with manualToggleOnly set, while Spinner and Failure are not.
            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionReceiptViewCoordinatorType>(
                    TransactionReceiptViewCoordinatorType.Success,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.transactionreceiptview_success_view) },
                    }, manualToggleOnly: true));

            ViewCoordinator.AddInferHidden(
                new CoordinatedViewGroup<TransactionReceiptViewCoordinatorType>(
                    TransactionReceiptViewCoordinatorType.Failure,
                    new List<IPlatformView>()
                    {
                        new AndroidView(){ View = FindViewById(Resource.Id.transactionreceiptview_failure_view) },
                    }));

            // The group for ViewType is shown only after all three groups are registered.
            ViewCoordinator.ShowGroup(ViewType);
        }
    }
}
