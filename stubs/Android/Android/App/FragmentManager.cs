// Stand-in for .NET for Android (Mono.Android): android.app.FragmentManager, the framework fragments of an activity.

using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.App
{
    /// <summary>
    /// Holds an activity's committed fragments. Here a null tag finds a fragment added without a
    /// tag, whereas Android's findFragmentByTag returns null for it.
    /// </summary>
    [Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        #region Properties

        internal List<Fragment> Fragments { get; } = new();

        #endregion

        #region Methods

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        public Fragment? FindFragmentByTag(string? tag)
        {
            return Fragments.LastOrDefault(f => f.Tag == tag);
        }

        #endregion
    }
}
