// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.ApplicationModel.Communication): the message the app's
// e-mail service hands to the platform.

using System.Collections.Generic;

namespace Microsoft.Maui.ApplicationModel.Communication
{
    /// <summary>
    /// Attachments are path strings here, unlike Maui's EmailMessage, which holds EmailAttachment
    /// objects.
    /// </summary>
    public class EmailMessage
    {
        public string? Subject { get; set; }

        public string? Body { get; set; }

        public List<string>? To { get; set; }

        public List<string>? Cc { get; set; }

        public List<string>? Bcc { get; set; }

        /// <summary>
        /// Paths of the attached files.
        /// </summary>
        public List<string>? Attachments { get; set; }
    }
}
