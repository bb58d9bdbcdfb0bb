#region Using Directives

using GarlaVik.Shared.Core.Attributes;

#endregion

namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// The kinds of accounts kept in the wallet.
    /// </summary>
    public enum AccountType
    {
        [AccountType(Name = "ACH")]
        Ach,

        [AccountType(Name = "ACH by User")]
        AchByUser
    }
}
