/*
 * V2 transaction token request that sends an encrypted user token with its key ID and the customer
 * location. The constructor creates CustomerLocation so it is not null at the start.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken;

public class GetTransactionTokenRequest : RequestBase
{
	public string EncryptedUserToken { get; set; }

	public string KeyID { get; set; }

	public CustomerLocation CustomerLocation { get; set; }

	public bool ReturnDisplayCard { get; set; }

	public GetTransactionTokenRequest()
	{
		CustomerLocation = new CustomerLocation();
	}
}
