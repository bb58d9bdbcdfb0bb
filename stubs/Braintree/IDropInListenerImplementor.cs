// Stand-in for the binding generator's output that 002 lacks: IDropInListenerImplementor, the helper that turns .NET event
// handlers into an IDropInListener (created by DropInClient; no event of 002 uses it, so only its constructor is here).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("mono/com/braintreepayments/api/DropInListenerImplementor")]
    internal sealed class IDropInListenerImplementor : Java.Lang.Object
    {
        public IDropInListenerImplementor(object sender)
        {
        }
    }
}
