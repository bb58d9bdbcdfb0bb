/*
 * Account model that counts as signed in when PaymentMethodID holds non-whitespace text.
 */
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Models
{
    public class BraintreeAccount : Account, IBraintreeAccount
    {
        #region Properties

        public string PaymentMethodID { get; set; }

        [JsonIgnore]
        public override bool IsSignedIn => !string.IsNullOrWhiteSpace(PaymentMethodID);

        #endregion
    }
}
