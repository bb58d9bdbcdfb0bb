#region Using Directives

using System;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.CoreRefitInternalGenerated
{
    /// <summary>
    /// Marks the committed Refit implementation (<c>Refit/Implementation/Generated.cs</c>) so that linkers keep it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    sealed class PreserveAttribute : Attribute
    {
    }
}
