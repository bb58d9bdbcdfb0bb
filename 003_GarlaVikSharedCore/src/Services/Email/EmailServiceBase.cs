/*
 * Sends an email through a platform hook, but only on a physical device as reported by MAUI
 * DeviceInfo, and offers a variant that asks the user to confirm first. The confirming variant
 * fills in default message and title text, then reports outcomes through the injected dialogs
 * service. Declining returns false silently, a failed send shows an error alert, and a simulator
 * or emulator gets a physical-device alert. Subclasses supply only PlatformSendEmail.
 */
using Microsoft.Maui.Devices;
using GarlaVik.Shared.Core.Services.UserDialogs;

namespace GarlaVik.Shared.Core.Services.Email
{
    public abstract class EmailServiceBase : ServiceBase, IEmailService
    {
        protected const string ERROR_PHYSICAL_DEVICE_REQUIRED_MESSAGE = "Email requires a physical device. Simulators and emulators are not supported";
        protected const string ERROR_PHYSICAL_DEVICE_REQUIRED_TITLE = "Email";
        protected const string ERROR_SEND_FAILED_MESSAGE = "Error sending email. Try installing an email client or using a different email client.";
        protected const string ERROR_SEND_FAILED_TITLE = "Email";
        protected const string CONFIRMATION_DEFAULT_MESSAGE = "Are you sure you want to create an email message?";
        protected const string CONFIRMATION_DEFAULT_TITLE = "Email";

        protected abstract Task<bool> PlatformSendEmail(string subject, string body);

        protected IUserDialogsService UserDialogsService { get; }

        public EmailServiceBase(IUserDialogsService userDialogsService)
        {
            UserDialogsService = userDialogsService;
        }

        /// <summary>
        /// On a simulator or emulator this returns false without calling the platform or showing
        /// any dialog.
        /// </summary>
        public async Task<bool> SendEmail(string subject, string body)
        {
            bool success = false;

            if (DeviceInfo.DeviceType == DeviceType.Physical)
            {
                success = await PlatformSendEmail(subject, body);
            }

            return success;
        }

        /// <summary>
        /// Blank message or title falls back to the defaults, while OK and cancel texts are passed
        /// through as given, null included. A declined confirmation returns false with no alert.
        /// Only a confirmed send that fails shows the send-error alert.
        /// </summary>
        public async Task<bool> SendEmailWithConfirmation(string subject, string body,
            string confirmationMessage = null, string confirmationTitle = null, string confirmationOkText = null, string confirmationCancelText = null)
        {
            bool success = false;

            if(string.IsNullOrWhiteSpace(confirmationMessage))
            {
                confirmationMessage = CONFIRMATION_DEFAULT_MESSAGE;
            }

            if (string.IsNullOrWhiteSpace(confirmationTitle))
            {
                confirmationTitle = CONFIRMATION_DEFAULT_TITLE;
            }

            if (DeviceInfo.DeviceType == DeviceType.Physical)
            {
                if (await UserDialogsService.ConfirmAsync(confirmationMessage, confirmationTitle, confirmationOkText, confirmationCancelText))
                {
                    success = await SendEmail(subject, body);

                    if (!success)
                    {
                        await UserDialogsService.AlertAsync(ERROR_SEND_FAILED_MESSAGE, ERROR_SEND_FAILED_TITLE);
                    }
                }
            }
            else
            {
                await UserDialogsService.AlertAsync(ERROR_PHYSICAL_DEVICE_REQUIRED_MESSAGE, ERROR_PHYSICAL_DEVICE_REQUIRED_TITLE);
            }
            return success;
        }
    }
}
