using GarlaVik.Shared.Core.Extensions;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	/// <summary>
	/// This represents the results from prompting the user to push a notification
	/// to PayPal system to share the current location.
	/// </summary>
	public enum ePromptResultType
	{
		/// <summary>
		/// Indicates the request was not asked.
		/// </summary>
		NotSet = 0,

		/// <summary>
		/// Indicates the user was prompted and declined.
		/// </summary>
		No = 1,

		/// <summary>
		/// Indicates the user was prompted and accepted.
		/// </summary>
		Yes = 2
	}
}
