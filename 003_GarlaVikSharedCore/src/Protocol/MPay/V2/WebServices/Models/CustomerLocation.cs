//**********************************************
// Class Name	:	CustomerLocation
// Purpose		:	model class defining customer's location details
//**********************************************

using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	public class CustomerLocation : JsonObjectBase
	{
		public float Latitude { get; set; }
		public float Longitude { get; set; }
		public string GPSTimestamp { get; set; }
		public string IP { get; set; }
		public string StoreCode { get; set; }
		public bool IsStoreIDSetByGPS { get; set; }

		/// <summary>
		/// Every field starts at a blank value: zero coordinates and empty strings, never null.
		/// </summary>
		public CustomerLocation()
			: base()
		{
			Latitude = 0;
			Longitude = 0;
			GPSTimestamp = "";
			IP = "";
			StoreCode = "";
			// StoreCode was just set to an empty string, so this is always false here; it is a
			// plain settable property and does not follow later changes to StoreCode.
			IsStoreIDSetByGPS = ( StoreCode.Length > 0 );
		}
	}
}
