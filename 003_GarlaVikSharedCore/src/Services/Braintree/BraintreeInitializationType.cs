namespace GarlaVik.Shared.Core.Services.Braintree
{
	/// <summary>
	/// Used in adjusting the underliyng Braintree API and User Experience flow to
	/// streamline an already complicated processing based upon whether the payment
	/// method is required for existence of a user when they first enter the app.
	/// </summary>
	public enum BraintreeInitializationType
	{
		/// <summary>
		/// Setup means we are on the Settings / Payment Methods page adding one.
		/// </summary>
		Setup = 0,
		/// <summary>
		/// Normal means we are on a page pushing to authentication with POS, like a
		/// computed state from a quote.
		/// </summary>
		Normal,
		/// <summary>
		/// The initialization a mobile payment's context builder asks for: the Normal one.
		/// </summary>
		OnMobilePaymentContextBuilder = Normal
	}
}
