// Stand-in for the Braintree Android SDK (billing service, not rebuilt): BraintreeException, the error a Braintree
// callback receives.

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BraintreeException", DoNotGenerateAcw = true)]
    public class BraintreeException : Java.Lang.Exception
    {
        private readonly string _message;

        public BraintreeException(string message)
        {
            _message = message;
        }

        public override string Message => _message;
    }
}
