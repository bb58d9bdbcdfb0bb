namespace GarlaVik.Shared.Core.Models.Oidc
{
    public class UserContext : IUserContext
    {
        #region Properties

        /// <inheritdoc/>
        public string IssuerId { get; internal set; }

        /// <inheritdoc/>
        public string SubjectId { get; internal set; }

        /// <inheritdoc/>
        public bool IsLoggedOn { get; internal set; }

        #endregion

        #region Methods

        /// <summary>
        ///     Validates the user context.
        ///     NOTE: There are cases (ex: callbacks w/ token refreshes) where the context may not be valid yet, BUT we can
        ///     still return true here as the User Context is partial but good...
        /// </summary>
        /// <returns>
        ///     Returns "true" if the User Context is at least partially valid; otherwise, returns "false".
        /// </returns>
        public virtual bool IsValid()
        {
            // Either identifier alone makes the context valid. Only when both are null or
            // whitespace does this return false.
            var isValid = false;

            if (!string.IsNullOrWhiteSpace(IssuerId))
            {
                isValid = true;
            }

            if (!string.IsNullOrWhiteSpace(SubjectId))
            {
                isValid = true;
            }

            return isValid;
        }

        #endregion
    }
}
