// Stand-in for .NET for Android (Mono.Android): android.view.View (used as a type only).

using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
    }
}
