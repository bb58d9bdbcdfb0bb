/*
 * Payment registration kinds. The EnumMember values give the strings Braintree and ATH to
 * serializers that honour them.
 */
using System.Runtime.Serialization;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum RegistrationPaymentType {

        [EnumMember(Value = "Braintree")]
        Braintree = 0,

        [EnumMember(Value = "ATH")]
        ATH = 1,

    }
}
