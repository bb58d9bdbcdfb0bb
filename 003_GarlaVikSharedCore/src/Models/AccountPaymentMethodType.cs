#region Using Directives

using GarlaVik.Shared.Core.Attributes;

#endregion

namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// The payment method of an account.
    /// </summary>
    public enum AccountPaymentMethodType
    {
        [AccountPaymentMethodType(Name = "None", SortOrder = 0)]
        None
    }
}
