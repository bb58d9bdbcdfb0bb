/*
 * Android activity for the activation screen of ActivationViewModel. The constructor picks the
 * layout and toolbar, and OnCreate applies a binding set that holds no bindings.
 * SetupViewCoordinator registers three view groups (activity indicator, activation content and
 * completion) and shows the one named by ViewType. The action bar offers a cancel menu only while
 * the activation content group is current, and choosing it runs the view model's CancelCommand.
 */
namespace Total.MobilePayment.Droid.Views.Activation;

using Microsoft.Extensions.Logging;

using Android.Content.PM;
using Android.OS;

using MvvmCross.Binding.BindingContext;

using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Activation;

using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;

[AugMvxActivitySingletonPresentation]
[Android.App.Activity(
	Theme = "@style/TransparentActionBarTheme",
	ScreenOrientation=ScreenOrientation.Portrait)]
public class ActivationView : TotalViewBase<ActivationViewModel, ActivationViewCoordinatorType>
{
    #region View Lifecycle
    
    public ActivationView()
    {
        // View is in the process of being created
        LayoutId = Resource.Layout.activation_view;
        ToolbarId = Resource.Id.common_toolbar;
    }

    protected override void OnCreate(Bundle bundle)
    {
        // As as rule, do not do awaits and stuff at constructors.  Constructor  blocks the UI.
        base.OnCreate(bundle);

        // Do all your binding stuff
        var set = this.CreateBindingSet<ActivationView, ActivationViewModel>();
        set.Apply();
    }
    #endregion
    
    #region View Coordinator
    protected override void SetupViewCoordinator()
	{
		// Each group pairs one coordinator type with one view found by resource id; if the layout
		// lacks that id, Android's FindViewById returns null and that null is wrapped as is.
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<ActivationViewCoordinatorType>(ActivationViewCoordinatorType.ActivityIndicator, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.common_activity_indicator_view) } }));
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<ActivationViewCoordinatorType>(ActivationViewCoordinatorType.Activate, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.activation_content_view) } }));
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<ActivationViewCoordinatorType>(ActivationViewCoordinatorType.Complete, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.activationview_complete_view) } }));

        ViewCoordinator.ShowGroup(ViewType);
	}
    #endregion
    
    #region ActionBar
    protected override int ShowActionBarMenu()
	{
		int result = MENU_NONE;

		// Checked each time the menu is requested, so the cancel menu appears on the activation
		// content group but not while the activity indicator or completion group is current.
		if (ViewCoordinator.CurrentID == ActivationViewCoordinatorType.Activate)
		{
			result = Resource.Menu.activationview_actionbar_menu;
		}

		return result;

	}

	protected override bool HandleActionBarMenu(int itemId)
	{
		bool result = false;

		// Returns true only for the cancel item; any other id yields false.
		switch(itemId)
		{
			case Resource.Id.activationview_actionbar_menu_cancel:
				ViewModel.CancelCommand.Execute();
				result = true;
				break;
		}

		return result;
	}
	#endregion
}
