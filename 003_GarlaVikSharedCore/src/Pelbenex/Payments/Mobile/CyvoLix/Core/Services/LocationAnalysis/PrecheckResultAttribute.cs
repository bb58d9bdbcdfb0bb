/*
 * Attaches a prompt text and a prompt type to a PrecheckResult member. AttributeUsage allows only
 * fields, which includes enum members, and both values are fixed at construction.
 */
#region Using Directives

using System;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    /// <summary>
    /// What to tell the user about a <see cref="PrecheckResult"/>, and how.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PrecheckResultAttribute : Attribute
    {
        #region Properties

        public string PromptMessage { get; }

        public PrecheckResultPromptType PromptType { get; }

        #endregion

        #region Constructors

        public PrecheckResultAttribute(string promptMessage, PrecheckResultPromptType promptType)
        {
            PromptMessage = promptMessage;
            PromptType = promptType;
        }

        #endregion
    }
}
