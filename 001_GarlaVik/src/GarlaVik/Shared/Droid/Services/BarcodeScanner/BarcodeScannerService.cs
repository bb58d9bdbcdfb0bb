/*
 * Prepares the ZXing mobile scanner on Android by handing it the application of the activity
 * currently on top, as resolved from the MvvmCross container.
 */
using MvvmCross;
using MvvmCross.Platforms.Android;
using System;
using GarlaVik.Shared.Core.Services.BarcodeScanner;
using ZXing.Mobile;

namespace GarlaVik.Shared.Droid.Services.BarcodeScanner
{
    internal sealed class BarcodeScannerService : BarcodeScannerServiceBase
    {
        #region Constructors
        public BarcodeScannerService() : base() { }

        #endregion Constructors

        #region Mobile Barcode Scanner

        protected override bool InitializeMobileBarcodeScanner()
        {
            bool bResult = false;

            try
            {
                // The top-activity tracker must be registered with MvvmCross. If it is missing, no
                // activity is on top, or initialization throws, the exception is swallowed and
                // false is returned.
                IMvxAndroidCurrentTopActivity topActivity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>();

                MobileBarcodeScanner.Initialize(topActivity.Activity.Application);
                bResult = true;
            }
            catch (Exception e)
            {
            }

            return bResult;
        }

        #endregion Mobile Barcode Scanner
    }
}
