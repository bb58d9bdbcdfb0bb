/*
 * Wraps a raw token string and, when the string has JWT form, reads claims from its payload.
 * GetClaim maps an OidcTokenClaim to its JSON name through ClaimAttribute. GetPayload decodes the
 * second dot-separated segment and caches a successful parse; a failed decode is retried on every
 * call and yields no claims. IsExpired builds on GetClaim.
 */
#region Using Directives

using System;
using System.Text;

using Newtonsoft.Json.Linq;

using GarlaVik.Shared.Core.Extensions;

#endregion

namespace GarlaVik.Shared.Core.Services.Oidc.Tokens.Models
{
    /// <summary>
    /// A raw OIDC token; when it is a JWT, its payload claims can be read.
    /// </summary>
    public class OidcToken
    {
        #region Fields

        private JObject? _payload;

        #endregion

        #region Properties

        public string Token { get; }

        #endregion

        #region Constructors

        public OidcToken(string token)
        {
            Token = token;
        }

        #endregion

        #region Methods

        public bool IsValid() => !string.IsNullOrWhiteSpace(Token);

        /// <summary>
        /// Method <c>IsExpired</c>
        /// </summary>
        /// <returns>"true" if the token has an expiration ("exp") claim that has passed; otherwise, "false".</returns>
        public bool IsExpired()
        {
            var expiration = GetClaim(OidcTokenClaim.Expiration, null);

            // A missing or non-integer exp counts as not expired, and an exp equal to the current
            // second counts as expired.
            return long.TryParse(expiration, out var seconds)
                && DateTimeOffset.FromUnixTimeSeconds(seconds) <= DateTimeOffset.UtcNow;
        }

        public string GetClaim(OidcTokenClaim claim, string? defaultValue)
        {
            var name = claim.GetAttribute<ClaimAttribute>().Name;

            return GetPayload()?[name]?.ToString() ?? defaultValue;
        }

        private JObject? GetPayload()
        {
            if (_payload == null)
            {
                try
                {
                    var payload = Token.Split('.')[1].Replace('-', '+').Replace('_', '/');
                    // Pads to a multiple of four: for example, length 22 gets (4 - 2) % 4 = 2 '='
                    // characters, and length 24 gets none.
                    payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');

                    _payload = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
                }
                catch (Exception)
                {
                }
            }

            return _payload;
        }

        #endregion
    }
}
