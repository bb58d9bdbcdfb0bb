/*
 * Holds a customer's chosen authorization amount and loyalty prompt answer as public fields, both
 * starting unset: zero and ePromptResultType.NotSet.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	public class CustomerPreferences : JsonObjectBase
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
