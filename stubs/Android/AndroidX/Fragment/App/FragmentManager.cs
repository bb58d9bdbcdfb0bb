// Stand-in for AndroidX Fragment: androidx.fragment.app.FragmentManager, the fragments of an activity.

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        #region Fields

        private readonly FragmentActivity _activity;
        private readonly List<Fragment> _fragments = new();

        #endregion

        #region Constructors

        internal FragmentManager(FragmentActivity activity)
        {
            _activity = activity;
        }

        #endregion

        #region Properties

        public IList<Fragment> Fragments => _fragments.AsReadOnly();

        #endregion

        #region Methods

        /// <summary>
        /// Adds the fragment to the activity: it is created, and resumed if the activity is.
        /// </summary>
        internal void Add(Fragment fragment)
        {
            _fragments.Add(fragment);
            fragment.Activity = _activity;
            fragment.OnCreate(null);
            if (_activity.IsResumed)
            {
                fragment.OnResume();
            }
        }

        internal void ForEach(Action<Fragment> action)
        {
            _fragments.ForEach(action);
        }

        #endregion
    }
}
