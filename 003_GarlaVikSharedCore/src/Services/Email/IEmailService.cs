using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Email
{
    /// <summary>
    /// Interface <c>IEmailService</c>
    /// </summary>
    public interface IEmailService
    {
        /// <summary>
        /// Send an email silently...
        /// </summary>
        /// <param name="subject">Email subject line.</param>
        /// <param name="body">Email body text.</param>
        Task<bool> SendEmail(string subject, string body);

        /// <summary>
        /// Send an email with user confirmation...
        /// </summary>
        /// <param name="subject">Email subject line.</param>
        /// <param name="body">Email body text.</param>
        Task<bool> SendEmailWithConfirmation(string subject, string body, string? confirmationMessage = null, string? confirmationTitle = null, string? confirmationOkText = null, string? confirmationCancelText = null);
    }
}
