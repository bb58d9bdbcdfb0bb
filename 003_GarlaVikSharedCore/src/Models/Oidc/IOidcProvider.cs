#region Using Directives

using System;
using System.Net.Http;
using System.Threading.Tasks;

using GarlaVik.Shared.Core.Interop;

#endregion

namespace GarlaVik.Shared.Core.Models.Oidc
{
    /// <summary>
    /// Interface <c>IOidcProvider</c>
    /// Signs the user in and out with an OIDC identity provider and hands out the tokens.
    /// </summary>
    public interface IOidcProvider
    {
        Task<bool> ForceSignOut();

        Task<IAsyncApiResponse<string>> GetBearerToken();

        Task<DelegatingHandler> GetDelegatingHandler();

        Task<bool> IsSignedIn();

        bool IsSignInRequired(Exception exception);

        bool IsSystemWebViewAvailable();

        Task<IAsyncApiResponse<IUserContext>> SignIn(bool forceSignIn, object parentActivityOrWindow);

        Task<IAsyncApiResponse> SignOut();
    }
}
