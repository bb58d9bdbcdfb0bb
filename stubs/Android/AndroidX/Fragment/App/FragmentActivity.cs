// Stand-in for AndroidX Fragment: androidx.fragment.app.FragmentActivity (used as a type only).

using Android.Runtime;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Android.Content.Context
    {
    }
}
