// Stand-in for the Braintree Android SDK (billing service, not rebuilt): VenmoClient. No Venmo app is installed on this
// device, so Venmo is not available: the app switch fails, and the store page is what can be opened.

using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/VenmoClient", DoNotGenerateAcw = true)]
    public class VenmoClient : Java.Lang.Object
    {
        public VenmoClient(BraintreeClient braintreeClient)
        {
        }

        public bool IsVenmoAppSwitchAvailable(Context context)
        {
            return false;
        }

        public void ShowVenmoInGooglePlayStore(FragmentActivity activity)
        {
            activity.StartActivity(new Intent(Intent.ActionView,
                Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=com.venmo")));
        }

        public void TokenizeVenmoAccount(FragmentActivity activity, VenmoRequest request, IVenmoTokenizeAccountCallback callback)
        {
            callback.OnResult(new BraintreeException("Venmo is not installed."));
        }

        public void OnActivityResult(Context context, int resultCode, Intent? data, IVenmoOnActivityResultCallback callback)
        {
            callback.OnResult(null, new BraintreeException("Venmo is not installed."));
        }
    }
}
