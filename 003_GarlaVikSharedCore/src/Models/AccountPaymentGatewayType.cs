#region Using Directives

using GarlaVik.Shared.Core.Attributes;

#endregion

namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// The payment gateway through which an account pays.
    /// </summary>
    public enum AccountPaymentGatewayType
    {
        [AccountPaymentGatewayType(Name = "None", SortOrder = 0)]
        None
    }
}
