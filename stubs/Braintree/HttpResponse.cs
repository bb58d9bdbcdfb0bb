// Stand-in for the Braintree Android SDK (billing service, not rebuilt): HttpResponse (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/HttpResponse", DoNotGenerateAcw = true)]
    public class HttpResponse : Java.Lang.Object
    {
    }
}
