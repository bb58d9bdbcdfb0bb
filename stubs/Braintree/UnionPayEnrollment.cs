// Stand-in for the Braintree Android SDK (billing service, not rebuilt): UnionPayEnrollment (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/UnionPayEnrollment", DoNotGenerateAcw = true)]
    public class UnionPayEnrollment : Java.Lang.Object
    {
    }
}
