using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Braintree;

namespace Total.MobilePayment.Droid.Services.Braintree;

public class PlatformBraintreeConfigurationService : ServiceBase, IBraintreeConfigurationService
{
	#region Properties

	public string ClientToken { get; private set; }

	public BraintreeAbstractPaymentMethodType? BraintreeAbstractPaymentMethodType { get; private set; }

	// Google Pay is not offered (its plug-in is a stub): no environment, no merchant.
	public string GooglePayEnvironment { get; }

	public string GooglePayMerchantId { get; }

	/// <summary>
	/// The scheme Braintree returns to the app with: BraintreeLoginView's intent filter.
	/// </summary>
	public string CallbackUrlScheme => "biz.garlavik.total.mobilepayment.merchantapp.braintree";

	#endregion

	#region Methods

	public Task<bool> SetClientToken(string clientToken, BraintreeAbstractPaymentMethodType braintreePaymentMethodType)
	{
		ClientToken = clientToken;
		BraintreeAbstractPaymentMethodType = braintreePaymentMethodType;

		return Task.FromResult(!string.IsNullOrWhiteSpace(clientToken));
	}

	public Task Reset()
	{
		ClientToken = null;
		BraintreeAbstractPaymentMethodType = null;

		return Task.CompletedTask;
	}

	#endregion
}
