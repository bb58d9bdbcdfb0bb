namespace GarlaVik.Shared.Core.Models.Oidc
{
    /// <summary>
    /// Interface <c>IUserContext</c>
    /// The signed-in user, as named by the identity provider.
    /// </summary>
    public interface IUserContext
    {
        /// <summary>
        /// The issuer ("iss") of the user's identity.
        /// </summary>
        string IssuerId { get; }

        /// <summary>
        /// The subject ("sub") of the user's identity.
        /// </summary>
        string SubjectId { get; }

        /// <summary>
        /// Whether the user is logged on.
        /// </summary>
        bool IsLoggedOn { get; }

        /// <summary>
        /// Validates the user context.
        /// </summary>
        /// <returns>"true" if the context is at least partially valid; otherwise, "false".</returns>
        bool IsValid();
    }
}
