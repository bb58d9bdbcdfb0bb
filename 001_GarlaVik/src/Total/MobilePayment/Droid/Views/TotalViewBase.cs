/*
 * Inserts a project layer between the screens and ViewBase. It passes both type parameters and
 * their constraints through unchanged.
 */
using MvvmCross.ViewModels;
using GarlaVik.Shared.Droid.Views;

namespace Total.MobilePayment.Droid.Views
{
    public class TotalViewBase<TViewModel, TViewCoordinator> : ViewBase<TViewModel, TViewCoordinator>
        where TViewModel : class, IMvxViewModel
        where TViewCoordinator : System.Enum
    {
        public TotalViewBase() { }
    }
}
