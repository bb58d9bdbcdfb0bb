/*
 * Contract for the settings of one OIDC identity provider: endpoints, client and audience,
 * callback URIs and scopes. It adds a validity check and a method that tells which provider kind
 * the settings describe.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace GarlaVik.Shared.Core.Models.Oidc
{
    /// <summary>
    /// Interface <c>IOidcProviderConfiguration</c>
    /// The settings of an OIDC identity provider.
    /// </summary>
    public interface IOidcProviderConfiguration
    {
        string Preset { get; set; }

        string ApiUri { get; set; }

        string Audience { get; set; }

        string AuthorityUri { get; set; }

        string ClientId { get; set; }

        string Connection { get; set; }

        string Domain { get; set; }

        /// <summary>
        /// FrontChannelExtraParameters and Scopes have no setter; the settable forms are the Raw
        /// properties next to them.
        /// </summary>
        IList<KeyValuePair<string, string>> FrontChannelExtraParameters { get; }

        string RawFrontChannelExtraParameters { get; set; }

        string SignInCallbackUri { get; set; }

        string SignOutCallbackUri { get; set; }

        string Scopes { get; }

        string RawScopes { get; set; }

        bool IsValid();

        OidcProviderType GetOidcProviderType();
    }
}
