/*
 * Android activity for the Braintree login step of BraintreeLoginViewModel, which leaves the app
 * for a browser or another activity and picks up again when control comes back. It is exported
 * with a browsable VIEW intent filter on its own URI scheme and runs as a single task. A link back
 * from the browser therefore reaches this instance through OnNewIntent, which stores the intent,
 * and then through OnResume, which hands the activity to the view model as a browser switch
 * result. Results from a started activity arrive in OnActivityResult and go to the same view model
 * method, which can decline them and leave them to the base handler.
 */
namespace Total.MobilePayment.Droid.Views.BraintreeLogin;

using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;

using Microsoft.Extensions.Logging;

using MvvmCross.Binding.BindingContext;

using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.BraintreeLogin;

using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.Models.Switching;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.ViewCoordination;

[AugMvxActivitySingletonPresentation]
[Android.App.Activity(
	Theme = "@style/TransparentActionBarTheme",
	ScreenOrientation = ScreenOrientation.Portrait,
	Name = "total.mobilepayment.droid.views.braintreelogin.BraintreeLoginView",
	LaunchMode = LaunchMode.SingleTask,
    Exported = true)]
[Android.App.IntentFilter(
    new string[] { Android.Content.Intent.ActionView },
    Categories = new string[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
    DataScheme = "biz.garlavik.total.mobilepayment.merchantapp.braintree")]
public class BraintreeLoginView : TotalViewBase<BraintreeLoginViewModel, BraintreeLoginViewCoordinatorType>
{
    #region View Lifecycle
    
    public BraintreeLoginView()
    {
        // View is in the process of being created
        LayoutId = Resource.Layout.braintreelogin_view;
        ToolbarId = Resource.Id.common_toolbar;
    }

    protected override void OnCreate(Bundle bundle)
    {
        // As as rule, do not do awaits and stuff at constructors.  Constructor  blocks the UI.
        base.OnCreate(bundle);

		// Spookiness for the MessageHandler
        ViewModel.PlatformView = this;

        TextView activityIndicatorMessage = this.FindViewById<TextView>(Resource.Id.common_activity_indicator_message_text)!;

        // Do all your binding stuff
        var set = this.CreateBindingSet<BraintreeLoginView, BraintreeLoginViewModel>();

		// Same indicator binding as the other views: message and status are combined through the
		// named converter.
		set.Bind(activityIndicatorMessage).For(v => v.TextFormatted).To(vm => vm.ActivityIndicatorMessageAndStatus).WithConversion(nameof(ActivityIndicatorMessageWithStatus));
		
        set.Apply();
    }
    #endregion


	#region View Coordinator
	protected override void SetupViewCoordinator()
	{
        ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<BraintreeLoginViewCoordinatorType>(BraintreeLoginViewCoordinatorType.ActivityIndicator, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.common_activity_indicator_view) } }));
        ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<BraintreeLoginViewCoordinatorType>(BraintreeLoginViewCoordinatorType.Error, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.braintreeloginview_failure_view) } }));

        ViewCoordinator.ShowGroup(ViewType);
	}
    #endregion
    

    #region Browser Switch
    protected override async void OnResume()
    {
        base.OnResume();

        // Built on every resume, including the first one after creation; only the activity
        // reference is set, and the view model reads what it needs, such as Intent, from that
        // activity.
        DroidBrowserSwitchResult appSwitchResult = new ();
        appSwitchResult.AndroidXAppCompatActivity = this;
        
        await ViewModel.OnSwitchCompletion(appSwitchResult);
	}

	protected override void OnNewIntent(Intent intent)
	{
	    base.OnNewIntent(intent);
	    // We only care about getting the new intent so when we call Intent getter something back it will be non-null
	    this.Intent = intent;
	}
    #endregion


	#region Android specific Activity Switch
	protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent? data)
	{
        DroidActivitySwitchResult appSwitchResult = new ();
        appSwitchResult.AndroidRequestCode = requestCode;
        appSwitchResult.AndroidResultCode = resultCode;
        appSwitchResult.AndroidIntent = data;
        
        // The returned boolean tells whether the view model took the result; only on false does
        // the base activity handle it, and that call runs after the await completes.
        var ret = await ViewModel.OnSwitchCompletion(appSwitchResult);
        if (!ret)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }
	}
	#endregion
}
