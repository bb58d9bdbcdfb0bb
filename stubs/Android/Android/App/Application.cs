// Stand-in for .NET for Android (Mono.Android): android.app.Application; ActivityTask.StartApplication
// creates the app's Application, makes it the application Context and runs its OnCreate.

using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        #region Constructors

        public Application()
        {
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is null until set, while on Android it is always set.
        /// </summary>
        public static Context Context { get; internal set; } = null!;

        #endregion

        #region Methods

        public virtual void OnCreate()
        {
        }

        #endregion
    }
}
