namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common
{
	/// <summary>
	/// Pro-billing known web service authentication schemes. pCloud is
	/// not presented here, noting that the service type is
	/// <see cref="ServiceType.GetTransactionToken"/>.
	/// </summary>
	public enum AuthenticationType
	{
		/// <summary>
		/// Indicates no authentication scheme is required.
		/// </summary>
		None = 0,

		/// <summary>
		/// Indicates HTTP-based OAuth2.
		/// </summary>
		OAuth2 = 2
	}
}
