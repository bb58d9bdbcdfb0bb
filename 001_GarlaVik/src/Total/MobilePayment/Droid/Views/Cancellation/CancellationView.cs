/*
 * Android activity for the cancellation screen of CancellationViewModel. The constructor picks the
 * layout and toolbar, and OnCreate applies a binding set that holds no bindings.
 * SetupViewCoordinator registers three view groups (activity indicator, success and failure) and
 * then shows the one named by ViewType. It defines no action bar menu handling of its own, so the
 * outcome is shown only by which group becomes visible.
 */
namespace Total.MobilePayment.Droid.Views.Cancellation;

using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

using Microsoft.Extensions.Logging;

using MvvmCross.Binding.BindingContext;

using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Cancellation;

using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Droid.Models.Switching;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.ViewCoordination;

[AugMvxActivitySingletonPresentation]
[Android.App.Activity(
	Theme = "@style/TransparentActionBarTheme",
	ScreenOrientation = ScreenOrientation.Portrait)]
public class CancellationView : TotalViewBase<CancellationViewModel, CancellationViewCoordinatorType>
{
    #region View Lifecycle
    
    public CancellationView()
    {
        // View is in the process of being created
        LayoutId = Resource.Layout.cancellation_view;
        ToolbarId = Resource.Id.common_toolbar;
    }

    protected override void OnCreate(Bundle bundle)
    {
        // As as rule, do not do awaits and stuff at constructors.  Constructor  blocks the UI.
        base.OnCreate(bundle);

        // Do all your binding stuff
        var set = this.CreateBindingSet<CancellationView, CancellationViewModel>();
        set.Apply();
    }
    #endregion

    #region View Coordinator
    protected override void SetupViewCoordinator()
	{
        // Each group pairs one coordinator type with one view found by resource id; the common
        // indicator id is the same one the other screens' layouts use.
        ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<CancellationViewCoordinatorType>(CancellationViewCoordinatorType.ActivityIndicator, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.common_activity_indicator_view) } }));
        ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<CancellationViewCoordinatorType>(CancellationViewCoordinatorType.Success, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.cancellationview_success_view) } }));
        ViewCoordinator.AddInferHidden(new CoordinatedViewGroup<CancellationViewCoordinatorType>(CancellationViewCoordinatorType.Failure, new List<IPlatformView>() { new AndroidView() { View = FindViewById(Resource.Id.cancellationview_failure_view) } }));

        ViewCoordinator.ShowGroup(ViewType);
	}
	#endregion
}
