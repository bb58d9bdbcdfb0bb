using System;
using Android.App;
using Android.Runtime;
using MvvmCross.Platforms.Android.Views;
using Pelbenex.Payments.Mobile.CyvoLix.Core;

namespace Total.MobilePayment.Droid
{
    /// <summary>
    /// The app's process: runs the MvvmCross setup, which starts the app at its launcher view (HomeView).
    /// </summary>
    [Application]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        #region Constructors

        public MainApplication()
        {
        }

        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion
    }
}
