// Stand-in for .NET for Android (Mono.Android): android.widget.Toolbar (a view class of layouts).

using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : View
    {
    }
}
