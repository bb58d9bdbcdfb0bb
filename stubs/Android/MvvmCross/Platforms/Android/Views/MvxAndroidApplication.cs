// Stand-in for MvvmCross.Platforms.Android (not served here): the Application of an MvvmCross app; its OnCreate
// runs the setup, which starts the app, and returns once the app's first view is shown.

using System;
using Android.App;
using Android.Runtime;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    public class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : Application
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication, new()
    {
        #region Constructors

        public MvxAndroidApplication()
        {
        }

        public MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Methods

        public override void OnCreate()
        {
            base.OnCreate();
            new TMvxAndroidSetup().InitializeAndStart().GetAwaiter().GetResult();
        }

        #endregion
    }
}
