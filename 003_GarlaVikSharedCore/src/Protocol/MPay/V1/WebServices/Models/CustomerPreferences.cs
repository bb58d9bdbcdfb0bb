/*
 * Holds a customer's authorization amount and loyalty choice as public fields. They start at zero
 * and NotSet until assigned.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models
{
    public class CustomerPreferences : BaseJsonObject
    {
        public decimal AuthAmount;

        public ePromptResultType LoyaltySelection;

        public CustomerPreferences()
        {
            AuthAmount = 0;
            LoyaltySelection = ePromptResultType.NotSet;
        }
    }
}
