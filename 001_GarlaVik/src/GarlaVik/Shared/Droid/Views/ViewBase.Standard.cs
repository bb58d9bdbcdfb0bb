/*
 * Extends the base activity with a view coordinator keyed by an enum, so the view model can switch
 * which group of views is shown. The constructor gives the coordinator this activity as its
 * back-navigation target. OnCreate then binds ViewType to the view model's ViewType before
 * subclasses set up their groups.
 */
using MvvmCross.Binding.BindingContext;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Core.ViewModels;
using GarlaVik.Shared.Droid.ViewCoordination;

namespace GarlaVik.Shared.Droid.Views
{
	public class ViewBase<TViewModel, TViewCoordinator> : ViewBase<TViewModel>
		where TViewModel : class, global::MvvmCross.ViewModels.IMvxViewModel
		where TViewCoordinator : System.Enum
	{
        #region Properties

        /// <summary>
        /// Created with the activity and kept for its whole lifetime; ViewType reads from and
        /// writes to it.
        /// </summary>
        public ViewCoordinator<TViewCoordinator> ViewCoordinator { get; } = new ViewCoordinator<TViewCoordinator>();

        public TViewCoordinator ViewType
        {
            // Get the current ID of the ViewCoordinator:
            get { return ViewCoordinator.CurrentID; }

            // "Getting" value from ViewModel should have same effect as "setting" value here in View:
            //   ie. Both should call ViewCoordinator.ShowGroup(value);
            set { ViewCoordinator.ShowGroup(value); }
        }

        #endregion Properties

        #region Constructors

        private readonly string TYPE_NAMES = nameof(TViewModel) + "," + nameof(TViewCoordinator);

        public ViewBase()
        {
            ViewCoordinator.PlatformNavigation = new AndroidNavigation() { Activity = this };
        }

        #endregion Construtors

        #region Lifecycle

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // Runs after base.OnCreate, which loads the layout and toolbar. After that, each
            // change of the view model's ViewType sets ViewType here, which calls ShowGroup.
            this.CreateBinding().For(v => v.ViewType).To<ViewModelBase<TViewCoordinator>>(vm => vm.ViewType).Apply();


            // Setup the viewCoordinator
            SetupViewCoordinator();
        }

        /// <summary>
        /// Override to register the coordinator's view groups; it runs on each OnCreate, after the
        /// binding has been applied.
        /// </summary>
        protected virtual void SetupViewCoordinator()
        {

        }

        #endregion Lifecycle
    }
}
