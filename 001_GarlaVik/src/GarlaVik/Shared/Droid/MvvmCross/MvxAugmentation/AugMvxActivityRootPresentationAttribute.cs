using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation
{
    /// <summary>
    /// Presents the activity as the root of a new task: the activities below it are cleared
    /// (see <see cref="AugMvxAndroidViewPresenter"/>).
    /// </summary>
    public class AugMvxActivityRootPresentationAttribute : MvxActivityPresentationAttribute
    {
    }
}
