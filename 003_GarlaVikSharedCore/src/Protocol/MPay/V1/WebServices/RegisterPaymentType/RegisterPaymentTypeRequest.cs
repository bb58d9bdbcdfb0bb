/*
 * Request to register a payment type for a merchant and an app install, carrying a client payment
 * token.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.RegisterPaymentType;

public class RegisterPaymentTypeRequest : Request
{
    public string MerchantID { get; set; }
    
    /// <summary>
    /// The StringEnumConverter from Newtonsoft writes PaymentType as its member name instead of its
    /// number.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public RegistrationPaymentType PaymentType { get; set; }
    public string AppInstallID { get; set; }
    public string ClientPaymentToken { get; set; }
}
