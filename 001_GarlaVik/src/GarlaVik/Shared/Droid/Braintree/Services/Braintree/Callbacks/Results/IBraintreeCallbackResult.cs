namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results
{
    /// <summary>
    /// What a Braintree callback hands back to the plug-in that awaits it.
    /// </summary>
    public interface IBraintreeCallbackResult<T>
    {
        #region Properties

        T? Payload { get; }

        #endregion Properties
    }
}
