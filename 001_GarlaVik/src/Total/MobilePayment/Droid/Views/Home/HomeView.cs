/*
 * Root Android activity of the app, for HomeViewModel. OnCreate gives the view model a reference
 * to this activity, initialises the MAUI platform layer and applies the binding set.
 * SetupViewCoordinator registers the home content, landing, activity indicator and web page groups
 * and shows the one the view model names. The action bar always shows the home menu, whose about
 * and settings items run the matching view model commands.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using MvvmCross.Binding.BindingContext;

using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;

using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.ViewCoordination;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;

using Microsoft.Maui.ApplicationModel;

namespace Total.MobilePayment.Droid.Views.Home;

[AugMvxActivityRootPresentation]
[Activity(
	Theme = "@style/TransparentActionBarTheme",
	ScreenOrientation=ScreenOrientation.Portrait,
	Name = "total.mobilepayment.droid.views.home.HomeView")]
public class HomeView : TotalViewBase<HomeViewModel, HomeViewCoordinatorType>
{
	#region View Lifecycle

	public HomeView()
	{
		// Invoke the generated code that instructs Xamarin Android to inflate our view and set it as our content.
		LayoutId = Resource.Layout.home_view;
		ToolbarId = Resource.Id.common_toolbar;
	}

	protected override void OnCreate(Bundle bundle)
	{
		base.OnCreate(bundle);

		// Assigned before Platform.Init and binding, so the view model already holds the activity
		// for the rest of creation.
		ViewModel.PlatformView = this;

		// Required:
		// https://learn.microsoft.com/en-us/dotnet/maui/platform-integration/appmodel/browser#android-setup
		Platform.Init(this, bundle);
		
		// Always do the CreateBindingSet() junk during the create for ALL at the root-most only.  Because a level of a child
		// might not even get "hit"/created.
		var set = this.CreateBindingSet<HomeView, HomeViewModel>();
		set.Apply();
	}
	#endregion

	
	#region Coordinator
	protected override void SetupViewCoordinator()
	{
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<HomeViewCoordinatorType>(HomeViewCoordinatorType.Home, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.home_content_view) } }));
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<HomeViewCoordinatorType>(HomeViewCoordinatorType.Landing, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.home_landing_view) } }));
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<HomeViewCoordinatorType>(HomeViewCoordinatorType.ActivityIndicator, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.common_activity_indicator_view) } }));
		ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<HomeViewCoordinatorType>(HomeViewCoordinatorType.WebPage, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.common_web_page_view) } }));

		// Unlike the other screens, the starting group comes from ViewModel.ViewType rather than
		// the view's own ViewType.
		ViewCoordinator.ShowGroup(ViewModel.ViewType);
	}
	#endregion


	#region ActionBar
	/// <summary>
	/// The same menu is used for every group; nothing here depends on which group is current.
	/// </summary>
	protected override int ShowActionBarMenu() => Resource.Menu.homeview_actionbar_menu;

	protected override bool HandleActionBarMenu(int itemId)
	{
		bool result = false;

		switch(itemId)
		{
			case Resource.Id.homeview_actionbar_menu_about:
				// Because of the null-conditional calls, a missing view model or command does
				// nothing, yet the item is still reported as handled by returning true.
				ViewModel?.AboutCommand?.Execute();
				result = true;
				break;

			case Resource.Id.homeview_actionbar_menu_settings:
				ViewModel?.SettingsCommand?.Execute();
				result = true;
				break;
		}

		return result;
	}
    #endregion
}
