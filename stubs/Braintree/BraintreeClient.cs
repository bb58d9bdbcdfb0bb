// Stand-in for the Braintree Android SDK (billing service, not rebuilt): BraintreeClient, which holds the authorization
// (client token) and the app's return URL scheme, runs the browser switches of the PayPal flow and gives the merchant's
// configuration.

using System;
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BraintreeClient", DoNotGenerateAcw = true)]
    public class BraintreeClient : Java.Lang.Object
    {
        #region Fields

        private bool _browserSwitchPending;

        #endregion

        #region Constructors

        public BraintreeClient(Context context, string? authorization, string? returnUrlScheme)
        {
            Authorization = authorization;
            ReturnUrlScheme = returnUrlScheme;
        }

        #endregion

        #region Properties

        internal string? Authorization { get; }

        internal string? ReturnUrlScheme { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the url in the browser, which comes back to the app through the return URL scheme.
        /// </summary>
        internal void StartBrowserSwitch(FragmentActivity activity, string url)
        {
            _browserSwitchPending = true;
            activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));
        }

        /// <summary>
        /// The result of the pending browser switch, once the activity is back: the deep link that brought it back
        /// through the return URL scheme, or a cancel when it came back without one. Null when no switch is pending.
        /// </summary>
        public BrowserSwitchResult? DeliverBrowserSwitchResult(FragmentActivity activity)
        {
            if (!_browserSwitchPending)
            {
                return null;
            }
            _browserSwitchPending = false;

            string? deepLink = activity.Intent?.Data?.ToString();
            return deepLink?.StartsWith($"{ReturnUrlScheme}:", StringComparison.OrdinalIgnoreCase) == true
                ? new BrowserSwitchResult(IBrowserSwitchStatus.Success, deepLink)
                : new BrowserSwitchResult(IBrowserSwitchStatus.Canceled, null);
        }

        public void GetConfiguration(IConfigurationCallback callback)
        {
            callback.OnResult(new Configuration(), null);
        }

        #endregion
    }
}
