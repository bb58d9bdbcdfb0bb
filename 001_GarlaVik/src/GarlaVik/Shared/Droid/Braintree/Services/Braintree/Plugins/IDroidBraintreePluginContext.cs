using AndroidX.AppCompat.App;
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Core.Services.Braintree.Plugins;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins
{
    /// <summary>
    /// [Android] What the Braintree plug-ins work with: the Braintree client and the activity that hosts the flow.
    /// </summary>
    public interface IDroidBraintreePluginContext : IBraintreePluginContext
    {
        #region Properties

        BraintreeClient BraintreeClient { get; }

        AppCompatActivity? AppCompatActivity { get; }

        #endregion Properties
    }
}
