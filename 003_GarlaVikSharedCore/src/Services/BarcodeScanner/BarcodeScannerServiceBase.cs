/*
 * Reads a barcode through the ZXing mobile scanner and returns its decoded text, or null when
 * nothing is read. The QR-code overloads build options that limit formats to QR and choose the
 * camera, then pass them to Scan(options). The parameterless Scan passes null so the scanner's own
 * defaults apply. Subclasses can override the initialization hook to stop scanning before it
 * starts, and the factory method to supply a configured scanner.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using ZXing;
using ZXing.Mobile;

namespace GarlaVik.Shared.Core.Services.BarcodeScanner
{
    internal abstract class BarcodeScannerServiceBase : ServiceBase, IBarcodeScannerService
    {
        public BarcodeScannerServiceBase()
        {
        }

        /// <summary>
        /// Checked before every scan; returning false makes Scan return null without creating a
        /// scanner.
        /// </summary>
        protected virtual bool InitializeMobileBarcodeScanner() 
        {
            return (true);
        }

        protected virtual MobileBarcodeScanner GetMobileBarcodeScanner()
        {
            return (new MobileBarcodeScanner());
        }

        public async Task<string> ScanQRCode()
        {
            return (await ScanQRCode(false));
        }

        /// <summary>
        /// The camera flag is only a preference carried in the options; the format list allows QR
        /// codes alone.
        /// </summary>
        public async Task<string> ScanQRCode(bool frontCamera)
        {
            MobileBarcodeScanningOptions oScanOptions = new MobileBarcodeScanningOptions
                {
                    PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE },
                    UseFrontCameraIfAvailable = frontCamera
                };

            return (await Scan(oScanOptions));
        }

        public async Task<string> Scan()
        {
            return (await Scan(null));
        }

        /// <summary>
        /// A null scan result leaves the return value null; otherwise the decoded Text is returned.
        /// </summary>
        public async Task<string> Scan(MobileBarcodeScanningOptions oScanOptions)
        {
            string sResult = null;

            if (InitializeMobileBarcodeScanner())
            {
                MobileBarcodeScanner oScanner = GetMobileBarcodeScanner();

                Result oScanResult = null;

                // Null options select the scanner's parameterless overload rather than passing
                // null through.
                if (oScanOptions != null)
                {
                    oScanResult = await oScanner.Scan(oScanOptions);
                }
                else 
                {
                    oScanResult = await oScanner.Scan();
                }

                if (oScanResult != null)
                {
                    sResult = oScanResult.Text;
                }
            }
            else
            {
            }

            return (sResult);
        }
    }
}
