// Stand-in for .NET for Android (Mono.Android): android.content.Context. The app is the context's class's
// assembly, with its resources and its manifest's package; StartActivity goes to the device's ActivityTask.

using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        #region Constructors

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        public string? PackageName => (string?)ResourceTable.Manifest(GetType().Assembly).Attribute("package");

        public PackageManager? PackageManager => new PackageManager(GetType().Assembly);

        public Resources? Resources => new Resources(GetType().Assembly);

        #endregion

        #region Methods

        public virtual void StartActivity(Intent? intent)
        {
            ActivityTask.StartActivity(intent!);
        }

        #endregion
    }
}
