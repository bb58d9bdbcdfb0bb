/*
 * V2 store search around a point. The constructor starts at latitude and longitude 0 with a
 * 30-mile range, so unset coordinates search around 0,0.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores;

public class FindStoresRequest : RequestBase
{
	public float SourceLatitude { get; set; }

	public float SourceLongitude { get; set; }

	public float RangeMiles { get; set; }

	public FindStoresRequest()
	{
		SourceLatitude = 0f;
		SourceLongitude = 0f;
		RangeMiles = 30f;
	}
}
