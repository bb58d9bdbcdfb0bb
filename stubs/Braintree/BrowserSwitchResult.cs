// Stand-in for the Braintree Android SDK (billing service, not rebuilt): BrowserSwitchResult, how a browser switch ended.

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BrowserSwitchResult", DoNotGenerateAcw = true)]
    public class BrowserSwitchResult : Java.Lang.Object
    {
        internal BrowserSwitchResult(int status, string? deepLinkUrl)
        {
            Status = status;
            DeepLinkUrl = deepLinkUrl;
        }

        /// <summary>
        /// <see cref="IBrowserSwitchStatus.Success"/> (back through the return URL) or <see cref="IBrowserSwitchStatus.Canceled"/>.
        /// </summary>
        internal int Status { get; }

        internal string? DeepLinkUrl { get; }
    }
}
