// Stand-in for MvvmCross.Platforms.Android (not served here): an activity bound to its view model. OnCreate takes
// the view model of the request that the presenter put in the intent (or, started without one, constructs it
// through IoC), and the activity's life cycle drives the view model's.

using Android.OS;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    public class MvxActivity<TViewModel> : AppCompatActivity, IMvxBindingContextOwner where TViewModel : class, IMvxViewModel
    {
        #region Properties

        public IMvxBindingContext BindingContext { get; set; } = new MvxBindingContext();

        public TViewModel? ViewModel
        {
            get => (TViewModel?)BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        #endregion

        #region Methods

        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel = (TViewModel?)MvxAndroidViewPresenter.RequestOf(Intent)?.ViewModelInstance ?? LoadViewModel();
            ViewModel!.ViewCreated();
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        protected override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel?.ViewDestroy();
            BindingContext.ClearAllBindings();
        }

        private static TViewModel LoadViewModel()
        {
            TViewModel viewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
            viewModel.Prepare();
            _ = viewModel.Initialize();
            return viewModel;
        }

        #endregion
    }
}
