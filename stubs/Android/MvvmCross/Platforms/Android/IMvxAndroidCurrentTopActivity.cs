// Stand-in for MvvmCross.Platforms.Android (not served here): the app's current top activity, which is the
// top of the device's task.

using Android.App;

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity? Activity { get; }
    }

    internal sealed class MvxAndroidCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        public Activity? Activity => ActivityTask.Top;
    }
}
