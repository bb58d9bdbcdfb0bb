using System.ComponentModel;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common
{
	/// <summary>
	/// Types of payment methods supported by the mPay system via Braintree.
	/// </summary>
	public enum BraintreePaymentMethodType
	{ 
		/// <summary>
		/// Description holds the display label, which differs from the member name; AndroidPayCard
		/// shows as "Google Pay". Values 4, 5 and 7 are unused, so don't renumber members.
		/// </summary>
		[Description("None")]
		None = 0,
		[Description("PayPal")]
		PayPalAccount = 1,
		[Description("Venmo")]
		VenmoAccount = 2,
		[Description("USBank")]
		UsBankAccount = 3,
		[Description("Visa Checkout")]
		VisaCheckoutCard = 6,
		[Description("Google Pay")]
		AndroidPayCard = 8,
		[Description("Apple Pay")]
		ApplePayCard = 9, // Apple Pay intercepted within the Braintree connect API given deprecation of API call.
		[Description("Credit Card")]
		CreditCard = 10 // Not a Braintree type but an mPay one.
	}
}
