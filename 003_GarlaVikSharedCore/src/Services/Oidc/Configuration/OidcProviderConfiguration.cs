/*
 * Holds one OIDC provider's settings, mostly as raw strings, and derives request values from them
 * on every read. Scopes are expanded against ApiUri, and the extra front-channel parameters are
 * parsed from a JSON object. IsValid gives a minimal completeness check, and GetOidcProviderType
 * infers the provider kind from substrings of AuthorityUri and Domain. Scopes is excluded from
 * JSON so that only RawScopes is serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Models.Oidc;

namespace GarlaVik.Shared.Core.Services.Oidc.Configuration
{
    public class OidcProviderConfiguration : IOidcProviderConfiguration
    {

        /// <summary>
        /// A scope starting with this prefix is passed through verbatim, without the ApiUri prefix.
        /// </summary>
        const string VERBATIM_SCOPE_PREFIX = "@";

        public string Preset { get; set; }

        public string ApiUri { get; set; }

        public string Audience { get; set; }

        public string AuthorityUri { get; set; }

        public string ClientId { get; set; }

        public string Connection { get; set; }

        public string Domain { get; set; }

        /// <summary>
        /// Re-parsed on every read; null when the raw JSON is blank or cannot be parsed.
        /// </summary>
        public IList<KeyValuePair<string, string>> FrontChannelExtraParameters { get => FormatFrontChannelExtraParameters(); }

        public string RawFrontChannelExtraParameters { get; set; }

        public string SignInCallbackUri { get; set; }

        public string SignOutCallbackUri { get; set; }

        [JsonIgnore]
        public string Scopes { get => FormatScopes(); }

        public string RawScopes { get; set; }

        public bool IsValid()
        {
            var isValid = false;

            // Only Preset and SignInCallbackUri are required; the other fields may be empty.
            isValid = !string.IsNullOrWhiteSpace(Preset)
                && !string.IsNullOrWhiteSpace(SignInCallbackUri);
                
            return isValid;
        }

        public OidcProviderType GetOidcProviderType()
        {
            OidcProviderType oidcProviderType = OidcProviderType.Generic;

            if (!string.IsNullOrEmpty(AuthorityUri))
            {
                if (AuthorityUri.ToLower().Contains("amazon"))
                {
                    oidcProviderType = OidcProviderType.Amazon;
                }
            }

            // Checked after AuthorityUri, so an Auth0 domain overrides an Amazon match; both
            // checks ignore case.
            if (!string.IsNullOrEmpty(Domain))
            {
                if (Domain.ToLower().Contains("auth0"))
                {
                    oidcProviderType = OidcProviderType.Auth0;
                }
            }

            return oidcProviderType;
        }

        public IList<KeyValuePair<string, string>>? FormatFrontChannelExtraParameters()
        {
            IList<KeyValuePair<string, string>>? keyValuePairs = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(RawFrontChannelExtraParameters))
                {
                    // Expects a flat JSON object of string values, e.g. {"prompt":"login"} gives
                    // one pair; parse errors are swallowed and yield null.
                    var extraParameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(RawFrontChannelExtraParameters);
                    keyValuePairs = extraParameters.ToList();
                }
            }
            catch (Exception) { }

            return keyValuePairs;
        }

        public string FormatScopes()
        {
            var scopeList = new List<string>();

            var scopeUri = ApiUri;

            // Ensures ApiUri ends in "/" before it is prepended, e.g. "myapi" becomes "myapi/".
            if (!string.IsNullOrWhiteSpace(scopeUri)
                    && !scopeUri.EndsWith("/"))
            {
                scopeUri = scopeUri + "/";
            }

            // A null separator splits on any whitespace, and empty entries are dropped.
            var scopes = RawScopes?.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries)?.ToList();

            foreach (var scope in scopes.OrEmptyIfNull())
            {
                if (!string.IsNullOrEmpty(scope))
                {
                    // E.g. ApiUri "myapi" and RawScopes "read @openid" give "myapi/read openid"; a
                    // lone "@" is dropped, and a blank ApiUri leaves scopes unprefixed.
                    if (scope.StartsWith(VERBATIM_SCOPE_PREFIX))
                    {
                        if (scope.Length > VERBATIM_SCOPE_PREFIX.Length)
                        {
                            scopeList.Add(scope.Substring(VERBATIM_SCOPE_PREFIX.Length));
                        }
                    }
                    else
                    {
                        scopeList.Add(scopeUri + scope);
                    }
                }
            }

            var fmtScopes = string.Join(" ", scopeList);

            return fmtScopes;
        }
    }
}
