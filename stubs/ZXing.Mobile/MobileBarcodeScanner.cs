// Stand-in for ZXing.Net.Mobile (not served here): the camera scanner of the device. This device has no camera,
// so a scan finds nothing. Results and formats are ZXing.Net's own.

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        /// <summary>
        /// Binds the scanner to the Android application; no camera needs setting up here.
        /// </summary>
        public static void Initialize(object application)
        {
        }

        public Task<Result?> Scan()
        {
            return Scan(new MobileBarcodeScanningOptions());
        }

        public Task<Result?> Scan(MobileBarcodeScanningOptions options)
        {
            return Task.FromResult<Result?>(null);
        }
    }

    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();

        public bool UseFrontCameraIfAvailable { get; set; }
    }
}
