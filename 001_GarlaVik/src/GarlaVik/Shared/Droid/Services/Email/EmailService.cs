/*
 * Opens the device's email composer with a prefilled subject and body by building an Android send
 * intent and starting it from the app context. PlatformSendEmail wraps the text in a MAUI
 * EmailMessage. PlatformComposeAsync sets the launch flags and starts the activity, and
 * CreateIntent maps the message fields to intent extras.
 */
using Android.Content;
using AndroidX.AppCompat.App;
using System;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Services.Email;
using GarlaVik.Shared.Core.Services.UserDialogs;

namespace GarlaVik.Shared.Droid.Services.Email
{
    public class EmailService : EmailServiceBase
    {
        public EmailService(IUserDialogsService userDialogsService) : base(userDialogsService)
        {
        }

        /// <summary>
        /// Returns true once the compose activity has been started; any exception thrown while
        /// building or starting the intent yields false.
        /// </summary>
        protected override async Task<bool> PlatformSendEmail(string subject, string body)
        {
            bool success = false;

            try
            {
                var message = new Microsoft.Maui.ApplicationModel.Communication.EmailMessage
                {
                    Subject = subject,
                    Body = body
                };

                await PlatformComposeAsync(message);

                success = true;
            }
            catch (Microsoft.Maui.ApplicationModel.FeatureNotSupportedException)
            {
            }
            catch (Exception)
            {
            }

            return success;
        }

        Task PlatformComposeAsync(Microsoft.Maui.ApplicationModel.Communication.EmailMessage message)
        {
            Intent emailIntent = CreateIntent(message);
            // NewTask is required because the activity is started from the application context
            // rather than from an activity; ClearTop is combined with it.
            var flags = ActivityFlags.ClearTop | ActivityFlags.NewTask;
            emailIntent.SetFlags(flags);
            Microsoft.Maui.ApplicationModel.Platform.AppContext.StartActivity(emailIntent);

            // Completes right after the launch request and does not wait for the user to send or
            // cancel.
            return Task.FromResult(true);
        }

        Intent CreateIntent(Microsoft.Maui.ApplicationModel.Communication.EmailMessage message)
        {
            // Check for attachments.
            if (message?.Attachments?.Count > 0)
                throw new NotSupportedException("Email attachments not supported");

            var intent = new Intent(message?.Attachments?.Count > 0 ? Intent.ActionSend : Intent.ActionSendto);

            // SENDTO with a bare mailto: URI limits the handlers to email apps, while the
            // recipients travel as extras.
            if (intent.Action == Intent.ActionSendto)
                intent.SetData(Android.Net.Uri.Parse("mailto:"));
            else
                intent.SetType("message/rfc822");

            // Null or empty fields are left out rather than sent as empty extras.
            if (!string.IsNullOrEmpty(message?.Body))
                intent.PutExtra(Intent.ExtraText, message.Body);
            if (!string.IsNullOrEmpty(message?.Subject))
                intent.PutExtra(Intent.ExtraSubject, message.Subject);

            // Recipient lists are passed as string arrays, the form the Android email extras take.
            if (message?.To?.Count > 0)
                intent.PutExtra(Intent.ExtraEmail, message.To.ToArray());

            if (message?.Cc?.Count > 0)
                intent.PutExtra(Intent.ExtraCc, message.Cc.ToArray());

            if (message?.Bcc?.Count > 0)
                intent.PutExtra(Intent.ExtraBcc, message.Bcc.ToArray());

            return intent;
        }
    }
}
