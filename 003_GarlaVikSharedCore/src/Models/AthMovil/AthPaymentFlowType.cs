#region Using Directives

using GarlaVik.Shared.Core.Attributes.AthMovil;

#endregion

namespace GarlaVik.Shared.Core.Models.AthMovil
{
    /// <summary>
    /// The ATH Móvil payment flows; the flow id is handed to the ATH Móvil SDK.
    /// </summary>
    public enum AthPaymentFlowType
    {
        /// <summary>
        /// The payment is sent by the ATH Móvil app and completed there.
        /// </summary>
        [AthPaymentFlow(FlowId = "No")]
        SendAmount,

        /// <summary>
        /// The payment is authorized afterwards by the ATH Móvil service.
        /// </summary>
        [AthPaymentFlow(FlowId = "Yes")]
        NewFlow
    }
}
