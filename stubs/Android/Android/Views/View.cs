// Stand-in for .NET for Android (Mono.Android): android.view.View, shown or hidden through Visibility.

using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public ViewStates Visibility { get; set; }
    }
}
