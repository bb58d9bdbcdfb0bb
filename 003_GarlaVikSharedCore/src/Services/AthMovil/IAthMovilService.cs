using System.Threading.Tasks;
using ATHMovil.Purchase.Model;
using GarlaVik.Shared.Core.Interop;

namespace GarlaVik.Shared.Core.Services.AthMovil
{
	/// <summary>
	/// IsAppInstalled and ShowAppInStore let a caller send the user to the store when the app is
	/// missing. CancelAthPurchase lets an initiated purchase that has timed out be dropped before
	/// another AthPurchase is issued.
	/// </summary>
	public interface IAthMovilService
	{
		/// <summary>
		/// Determines whether the relevant ATH Móvil app is installed.
		/// </summary>
		/// <returns>Whether installed or not.</returns>
		Task<bool> IsAppInstalled();

		/// <summary>
		/// Does what it says - shows the app in the device's respective store - good for post-purchase.
		/// </summary>
		/// <returns>The succcess value.</returns>
		Task<bool> ShowAppInStore();

		/// <summary>
		/// Cancels a purchase that is underway or has been initiated.  Good for allowing flows to time,
		/// out and a subsequent attempt to purchase is issued.
		/// </summary>
		Task<bool> CancelAthPurchase();
		
		/// <summary>
		/// Issues a purchase of the specified amount.
		/// </summary>
		/// <param name="purchaseAmount">The amount in water units of USD cents.</param>
		/// <param name="metadata1">See the ATH Movil SDK for description.</param>
		/// <param name="metadata2">See the ATH Movil SDK for description.</param>
		/// <param name="merchantPublicKey">See the ATH Movil SDK for description.</param>
		/// <returns>The response from the request.</returns>
		Task<IAsyncApiResponse<PurchaseResponse>> AthPurchase(decimal purchaseAmount, string metadata1, string metadata2, string merchantPublicKey);
	}
}
