// Stand-in for the binding generator's output that 002 lacks: IThreeDSecureListenerImplementor, the helper that turns .NET event
// handlers into an IThreeDSecureListener (created by ThreeDSecureClient; no event of 002 uses it, so only its constructor is here).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("mono/com/braintreepayments/api/ThreeDSecureListenerImplementor")]
    internal sealed class IThreeDSecureListenerImplementor : Java.Lang.Object
    {
        public IThreeDSecureListenerImplementor(object sender)
        {
        }
    }
}
