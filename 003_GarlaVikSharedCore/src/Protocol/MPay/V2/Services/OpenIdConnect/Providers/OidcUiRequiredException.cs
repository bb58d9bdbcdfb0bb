/*
 * Signals that stored tokens can no longer be refreshed and the user must sign in through the
 * browser again.
 */
using System;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers
{
    public class OidcUiRequiredException : Exception
    {
        public OidcUiRequiredException()
            : this("OIDC Authorization Required")
        {
        }

        public OidcUiRequiredException(string message)
            : base(message)
        {
        }
    }
}
