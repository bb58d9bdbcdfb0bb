// Stand-in for .NET for Android (Mono.Android): android.app.FragmentTransaction; Commit adds the fragments at once.

using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        #region Fields

        private readonly FragmentManager _manager;
        private readonly List<Fragment> _added = new();

        #endregion

        #region Constructors

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        #endregion

        #region Methods

        public FragmentTransaction Add(int containerViewId, Fragment? fragment, string? tag)
        {
            fragment!.Tag = tag;
            _added.Add(fragment);
            return this;
        }

        /// <summary>
        /// Adds the fragments; -1: the transaction is not on the back stack.
        /// </summary>
        public int Commit()
        {
            _manager.Fragments.AddRange(_added);
            return -1;
        }

        #endregion
    }
}
