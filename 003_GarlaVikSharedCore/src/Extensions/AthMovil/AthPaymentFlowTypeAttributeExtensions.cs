/*
 * Reads the FlowId from a payment flow member's AthPaymentFlowAttribute; a member lacking the
 * attribute throws NullReferenceException.
 */
#region Using Directives

using GarlaVik.Shared.Core.Attributes.AthMovil;
using GarlaVik.Shared.Core.Models.AthMovil;

#endregion

namespace GarlaVik.Shared.Core.Extensions.AthMovil
{
    public static class AthPaymentFlowTypeAttributeExtensions
    {
        public static string GetFlowId(this AthPaymentFlowType value) =>
            value.GetAttribute<AthPaymentFlowAttribute>().FlowId;
    }
}
