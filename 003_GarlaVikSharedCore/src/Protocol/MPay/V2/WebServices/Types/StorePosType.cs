namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	/// <summary>
	/// Provides C# mapping to the i21's Store POS Type.
	/// </summary>
	public enum StorePosType
	{
		// Enumeration mapping to i21 enum.  It is a cardinal indicator, not a bit mask:
		Unknown = 0,
		/// <summary>
		/// Values are fixed to match i21's numbering. Other sits at 4 between the vendors, so add
		/// new types after 8.
		/// </summary>
		Verifone_SFC = 1,
		Verifone_Commander_AboveSite = 2,
		Verifone_Commander_SiteLevel = 3,
		Other = 4,
		NCR_RLM = 5,
		NCR_MRD = 6,
		Gilbarco_Passport = 7,
		NCR_SPMI = 8
	}
}
