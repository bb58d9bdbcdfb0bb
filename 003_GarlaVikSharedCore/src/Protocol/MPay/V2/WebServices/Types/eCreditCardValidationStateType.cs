namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	/// <summary>
	/// Describes the credit card validation state to a client application.
	/// </summary>
	public enum eCreditCardValidationStateType
	{
		/// <summary>
		/// If the state is Unknown we don't have a valid enumeration for the state.)
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Represents the initial state after the registration has occurred.
		/// </summary>
		CardRegistered = 1,

		/// <summary>
		/// Represents the $0.10 authorization having been issued.
		/// </summary>
		InitialChargeIssued,

		/// <summary>
		/// Represents the $0.10 having been verified and redeemed, which permanently store the card
		/// for future charging.
		/// </summary>
		InitialChargeVerified,

		/// <summary>
		/// Represents the verification attempt having failed.  The client should leave the user
		/// in this state and not allow them to start the authorization workflow, nor retrieve the
		/// transaction amount.  They must perform registration / validation again.
		/// 
		/// This same value is used by mPay when the tokenized information was invalid, providing
		/// library consumers with an opportunity to restart the process.
		/// </summary>
		VerificationAttemptFailed,

		/// <summary>
		/// Represents the verification attemp having failed several times and this particular card
		/// is flagged as permanently failing.  The PumpTrax Access server will remove this card from
		/// the user's mPay profile.
		/// </summary>
		VerificationRetryLimitExceeded
	}
}
