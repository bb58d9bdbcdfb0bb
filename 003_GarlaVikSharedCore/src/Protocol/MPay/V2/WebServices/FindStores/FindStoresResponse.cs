/*
 * Reply to the V2 store search, listing the store locations found; Stores is null unless filled,
 * not an empty list.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores;

public class FindStoresResponse : ResponseBase
{
	public List<MPayStoreLocation> Stores { get; set; }
}
