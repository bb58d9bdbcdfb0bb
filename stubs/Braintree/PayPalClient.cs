// Stand-in for the Braintree Android SDK (billing service, not rebuilt): PayPalClient, the PayPal billing-agreement
// (vault) flow. It switches to the browser with PayPal's approval page, and the page answers at once through the app's
// return URL: the buyer cancels, unless a test's own call to ApprovePayments(true) has the buyer approve. An approved
// billing agreement gives a PayPalAccountNonce made from the client token and the agreement.

using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/PayPalClient", DoNotGenerateAcw = true)]
    public class PayPalClient : Java.Lang.Object
    {
        #region Fields

        private static bool _approvePayments;

        private readonly BraintreeClient _braintreeClient;

        #endregion

        #region Constructors

        public PayPalClient(BraintreeClient braintreeClient)
        {
            _braintreeClient = braintreeClient;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Whether the buyer approves on PayPal's page from now on (by default the buyer cancels).
        /// </summary>
        public static void ApprovePayments(bool approve)
        {
            _approvePayments = approve;
        }

        public void RequestBillingAgreement(FragmentActivity activity, PayPalVaultRequest payPalVaultRequest, IPayPalFlowStartedCallback callback)
        {
            string token = "BA-" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(
                $"{_braintreeClient.Authorization}|{payPalVaultRequest.LocaleCode}")))[..17];
            _braintreeClient.StartBrowserSwitch(activity,
                $"https://www.paypal.com/agreements/approve?ba_token={token}&locale.x={payPalVaultRequest.LocaleCode}");
            callback.OnResult(null);

            // PayPal's page answers through the app's return URL.
            string answer = _approvePayments ? "success" : "cancel";
            activity.StartActivity(new Intent(Intent.ActionView,
                Android.Net.Uri.Parse($"{_braintreeClient.ReturnUrlScheme}://onetouch/v1/{answer}?ba_token={token}")));
        }

        public void OnBrowserSwitchResult(BrowserSwitchResult? browserSwitchResult, IPayPalBrowserSwitchResultCallback callback)
        {
            string? deepLink = browserSwitchResult?.Status == IBrowserSwitchStatus.Success ? browserSwitchResult.DeepLinkUrl : null;
            if (deepLink is not null && new Uri(deepLink).AbsolutePath == "/v1/success")
            {
                byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes($"{_braintreeClient.Authorization}|{deepLink}"));
                callback.OnResult(new PayPalAccountNonce(new Guid(hash.AsSpan(0, 16)).ToString()), null);
            }
            else
            {
                callback.OnResult(null, new UserCanceledException("User canceled PayPal."));
            }
        }

        #endregion
    }
}
