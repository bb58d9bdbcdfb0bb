// Stand-in for the Braintree Android SDK (billing service, not rebuilt): DataCollector, the device data for the gateway's
// fraud checks: a JSON object whose correlation id is made from the app's package and the client token.

using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/DataCollector", DoNotGenerateAcw = true)]
    public class DataCollector : Java.Lang.Object
    {
        private readonly BraintreeClient _braintreeClient;

        public DataCollector(BraintreeClient braintreeClient)
        {
            _braintreeClient = braintreeClient;
        }

        public void CollectDeviceData(Context context, IDataCollectorCallback callback)
        {
            string correlationId = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(
                $"{context.PackageName}|{_braintreeClient.Authorization}")))[..32].ToLowerInvariant();
            callback.OnResult($"{{\"correlation_id\":\"{correlationId}\"}}", null);
        }
    }
}
