#region Using Directives

using System;

using GarlaVik.Shared.Core.Models.AthMovil;

#endregion

namespace GarlaVik.Shared.Core.Attributes.AthMovil
{
    /// <summary>
    /// Gives the flow id that the ATH Móvil SDK expects for a member of <see cref="AthPaymentFlowType"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AthPaymentFlowAttribute : Attribute
    {
        #region Properties

        public string FlowId { get; set; }

        #endregion
    }
}
