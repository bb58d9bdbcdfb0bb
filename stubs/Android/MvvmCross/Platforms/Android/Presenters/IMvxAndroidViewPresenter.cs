// Stand-in for MvvmCross.Platforms.Android (not served here): the Android view presenter.

using MvvmCross.Presenters;

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }
}
