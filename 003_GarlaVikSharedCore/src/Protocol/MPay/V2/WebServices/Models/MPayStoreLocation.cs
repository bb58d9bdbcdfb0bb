//**********************************************
// Class Name	:	MPayStoreLocation
// Purpose		:	model class defining stor location details
//**********************************************
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;


namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
    /// <summary>
    /// One store location: merchant and store identity, POS type, postal address, coordinates,
    /// distance and whether an auth validation code is required.
    /// </summary>
    public class MPayStoreLocation : JsonObjectBase
    {
		public string MerchantName { get; set; }
		public string MerchantID { get; set; }
		public string StoreName { get; set; }
		public string StoreDescription { get; set; }
		/// <summary>
		/// Nested object holding only a store code, kept apart from StoreName and StoreDescription.
		/// </summary>
		public Store Store { get; set; }
		public StorePosType PosType { get; set; }
		public string Street { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		/// <summary>
		/// Distance in miles, set from outside; nothing here works it out from Latitude and
		/// Longitude.
		/// </summary>
		public float DistanceMiles { get; set; }
		public float Latitude { get; set; }
		public float Longitude { get; set; }
		public bool RequireAuthValidationCode { get; set; }
    }
}
