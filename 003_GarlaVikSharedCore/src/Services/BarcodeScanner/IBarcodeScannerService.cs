using System.Threading.Tasks;
using ZXing.Mobile;

namespace GarlaVik.Shared.Core.Services.BarcodeScanner
{
	/// <summary>
	/// Provides a service to scan barcodes / QR codes on platforms.
	/// </summary>
	public interface IBarcodeScannerService
    {

		///  <summary>
		///  Scans the QR code.
		///  </summary>
		///  <returns>The QR code.</returns>
		Task<string> ScanQRCode();

		///  <summary>
		///  Scans the QR code.
		///  </summary>
		///  <returns>The QR code.</returns>
		///  <param name="frontCamera">Whether to use the front camera.</param>
		Task<string> ScanQRCode(bool frontCamera);

		///  <summary>
		///  Scans the default code.
		///  </summary>
		///  <returns>The default code.</returns>
		Task<string> Scan();

		///  <summary>
		///  Scans the default code.
		///  </summary>
		/// <returns>The default.</returns>
		/// <param name="oScanOptions">The Mobile Barcode Scanning Options.</param>
		Task<string> Scan(MobileBarcodeScanningOptions oScanOptions);
    }
}
