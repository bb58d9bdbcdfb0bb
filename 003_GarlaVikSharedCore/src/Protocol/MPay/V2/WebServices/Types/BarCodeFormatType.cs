namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	/// <summary>
	/// Describes the format/type of the barcode.
	/// </summary>
	public enum BarCodeFormatType
	{
		/// <summary>
		/// There is no 0 member and values 2 and 9 are skipped. A default or arbitrary cast value
		/// can therefore match no named format.
		/// </summary>
		AZTEC = 1,
		CODE_39 = 3,
		CODE_93 = 4,
		CODE_128 = 5,
		DATA_MATRIX = 6,
		EAN_8 = 7,
		EAN_13 = 8,
		MAXICODE = 10,
		PDF_417 = 11,
		QR_CODE = 12,
		RSS_14 = 13,
		RSS_EXPANDED = 14,
		UPC_A = 15,
		UPC_E = 16,
		UPC_EAN_EXTENSION = 17
	}
}
