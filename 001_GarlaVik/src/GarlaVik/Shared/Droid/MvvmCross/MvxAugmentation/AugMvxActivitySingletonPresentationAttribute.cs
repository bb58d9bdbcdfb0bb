using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation
{
    /// <summary>
    /// Presents the activity as a single instance: a running instance is brought to the front, the activities
    /// above it are cleared (see <see cref="AugMvxAndroidViewPresenter"/>).
    /// </summary>
    public class AugMvxActivitySingletonPresentationAttribute : MvxActivityPresentationAttribute
    {
    }
}
