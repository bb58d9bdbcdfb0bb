#region Using Directives

using System;

#endregion

namespace GarlaVik.Shared.Core.Services.Oidc.Tokens.Models
{
    /// <summary>
    /// Names the JWT claim of a member of <see cref="OidcTokenClaim"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ClaimAttribute : Attribute
    {
        #region Properties

        public string Name { get; set; }

        #endregion
    }
}
