/*
 * Plain implementation of the callback result; the callbacks fill Payload through an object
 * initializer, using its public setter.
 */
namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results
{
    public class BraintreeCallbackResult<T> : IBraintreeCallbackResult<T>
    {
        #region Properties

        public T? Payload { get; set; }

        #endregion Properties
    }
}
