/*
 * Gives each member of the payment method enum a display name and a sort position. AttributeUsage
 * limits it to fields, which is where enum members carry it.
 */
#region Using Directives

using System;

using GarlaVik.Shared.Core.Models;

#endregion

namespace GarlaVik.Shared.Core.Attributes
{
    /// <summary>
    /// Describes a member of <see cref="AccountPaymentMethodType"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AccountPaymentMethodTypeAttribute : Attribute
    {
        #region Properties

        public string Name { get; set; }

        public int SortOrder { get; set; }

        #endregion
    }
}
