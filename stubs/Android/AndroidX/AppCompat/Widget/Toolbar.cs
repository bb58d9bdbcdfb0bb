// Stand-in for AndroidX AppCompat: androidx.appcompat.widget.Toolbar (a view class of layouts).

using Android.Runtime;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : View
    {
    }
}
