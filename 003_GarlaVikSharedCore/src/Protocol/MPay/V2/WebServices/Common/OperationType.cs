namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common
{
	/// <summary>
	/// Defines whether a Get or a Post type request to the web service is desired.
	/// </summary>
	public enum OperationType
	{
		/// <summary>
		/// No explicit values are set, so Post is 0 and the default. Reordering the members swaps
		/// them.
		/// </summary>
		Post,
		Get
	}
}
