// Stand-in for MvvmCross.Platforms.Android (not served here): a preference fragment bound to its view model,
// which the presenter sets.

using AndroidX.Preference;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public abstract class MvxPreferenceFragment<TViewModel> : PreferenceFragmentCompat, IMvxBindingContextOwner where TViewModel : class, IMvxViewModel
    {
        public IMvxBindingContext BindingContext { get; set; } = new MvxBindingContext();

        public TViewModel? ViewModel
        {
            get => (TViewModel?)BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }
    }
}
