// Stand-in for AndroidX Fragment: androidx.fragment.app.Fragment (the base of bound fragments); its activity's
// FragmentManager drives its life cycle.

using System;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    /// <summary>
    /// A fragment peer whose life-cycle callbacks are empty here; in AndroidX they do work, and an
    /// override that skips the base call throws.
    /// </summary>
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        #region Constructors

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        public FragmentActivity? Activity { get; internal set; }

        #endregion

        #region Methods

        public virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnDestroy()
        {
        }

        #endregion
    }
}
