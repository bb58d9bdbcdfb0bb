// Stand-in for AndroidX AppCompat: androidx.appcompat.app.AppCompatActivity.

using Android.Runtime;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : FragmentActivity
    {
        /// <summary>
        /// Makes the toolbar the action bar, which shows the activity's Title and options menu (kept by the activity here).
        /// </summary>
        public void SetSupportActionBar(Toolbar? toolbar)
        {
        }
    }
}
