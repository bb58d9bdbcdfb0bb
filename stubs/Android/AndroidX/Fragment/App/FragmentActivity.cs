// Stand-in for AndroidX Fragment: androidx.fragment.app.FragmentActivity, whose fragments follow its life cycle.

using Android.App;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    /// <summary>
    /// Forwards only resume, pause and destroy to its fragments, in the order they were added;
    /// AndroidX also forwards start and stop.
    /// </summary>
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Activity
    {
        #region Constructors

        public FragmentActivity()
        {
            SupportFragmentManager = new FragmentManager(this);
        }

        #endregion

        #region Properties

        public FragmentManager SupportFragmentManager { get; }

        #endregion

        #region Methods

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.ForEach(fragment => fragment.OnResume());
        }

        protected override void OnPause()
        {
            SupportFragmentManager.ForEach(fragment => fragment.OnPause());
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.ForEach(fragment => fragment.OnDestroy());
            base.OnDestroy();
        }

        #endregion
    }
}
