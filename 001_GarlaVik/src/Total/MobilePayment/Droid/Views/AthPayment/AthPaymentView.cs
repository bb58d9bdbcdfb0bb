/*
 * Android activity that hosts the ATH Móvil payment step for AthPaymentViewModel. It is exported
 * with an intent filter on a custom action, so it can be started from outside the app. Because it
 * runs as a single task, a later launch reaches the existing instance through OnNewIntent, which
 * passes the string extra stored under DROID_RESPONSE_PARAMETER to PurchaseManager.tryComplete.
 * OnResume forwards to the view model, and the coordinator switches between an activity indicator
 * and a failure view.
 */
namespace Total.MobilePayment.Droid.Views.AthPayment;

using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using ATHMovil.Purchase.Model.Manager;

using Microsoft.Extensions.Logging;

using MvvmCross.Binding.BindingContext;

using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.AthPayment;

using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.ViewCoordination;

[AugMvxActivitySingletonPresentation]
[Android.App.Activity(
    Theme = "@style/TransparentActionBarTheme",
    ScreenOrientation = ScreenOrientation.Portrait,
    Exported = true,
    Name = "total.mobilepayment.droid.views.athpayment.AthPaymentView",
    LaunchMode = LaunchMode.SingleTask)]
[Android.App.IntentFilter(new[] { "biz.garlavik.total.mobilepayment.ath" }, Categories = new[] { "android.intent.category.DEFAULT" })]
public class AthPaymentView : TotalViewBase<AthPaymentViewModel, AthPaymentViewCoordinatorType>
{
	// Extra key read from an incoming intent; the payment result arrives as a string under this
	// name.
	private const string DROID_RESPONSE_PARAMETER = "paymentResult";
	
	#region View Lifecycle

	public AthPaymentView()
    {
        // View is in the process of being created
        LayoutId = Resource.Layout.athpayment_view;
        ToolbarId = Resource.Id.common_toolbar;
    }

	protected override void OnCreate(Bundle bundle)
    {
        // As as rule, do not do awaits and stuff at constructors.  Constructor  blocks the UI.
        base.OnCreate(bundle);
		
        TextView activityIndicatorMessage = this.FindViewById<TextView>(Resource.Id.common_activity_indicator_message_text)!;

        // Do all your binding stuff
        var set = this.CreateBindingSet<AthPaymentView, AthPaymentViewModel>();
        // Binds the indicator text to the view model's combined message and status through the
        // converter named ActivityIndicatorMessageWithStatus.
        set.Bind(activityIndicatorMessage).For(v => v.TextFormatted).To(vm => vm.ActivityIndicatorMessageAndStatus).WithConversion(nameof(ActivityIndicatorMessageWithStatus));
        set.Apply();
	}

	protected override void OnResume()
    {
		base.OnResume();
		// Android calls OnNewIntent before OnResume, so by the time the view model is notified
		// here, any result that came back has already been passed to PurchaseManager.
		ViewModel.OnResume();
	}

	protected override void OnNewIntent(Intent? intent)
	{
	    base.OnNewIntent(intent);

	    // A null intent is skipped; if the extra is absent, GetStringExtra yields null and that
	    // null is passed on.
	    if (intent != null)
	    {
		    PurchaseManager.tryComplete(intent.GetStringExtra(DROID_RESPONSE_PARAMETER));
	    }
	}
    #endregion

	#region View Coordinator
	protected override void SetupViewCoordinator()
	{
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<AthPaymentViewCoordinatorType>(AthPaymentViewCoordinatorType.ActivityIndicator, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.common_activity_indicator_view) } }));
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<AthPaymentViewCoordinatorType>(AthPaymentViewCoordinatorType.Failure, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.athpayment_failure_view) } }));
        
		ViewCoordinator.ShowGroup(ViewType);

	}
	#endregion
}
