namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    /// <summary>
    /// How a failed pre-check is put to the user.
    /// </summary>
    public enum PrecheckResultPromptType
    {
        /// <summary>
        /// An alert with the message.
        /// </summary>
        Prompt,

        /// <summary>
        /// The message with an offer to open the app's settings.
        /// </summary>
        PromptWithNativeSettings
    }
}
