/*
 * Supplies fixed Android values to the ATH Móvil configuration base: the payment flow type is
 * SendAmount and the callback URI is "ath", and both are assigned once in the constructor.
 */
using Microsoft.Extensions.Logging;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using GarlaVik.Shared.Core.Services.AthMovil;
using GarlaVik.Shared.Core.Models.AthMovil;

namespace Total.MobilePayment.Droid.Services.AthMovil;

public class PlatformAthMovilConfigurationService : AthMovilConfigurationServiceBase
{	
	#region Properties

	public override AthPaymentFlowType AthPaymentFlowType { get; }

	/// <summary>
	/// Get-only, so only the constructor below can set it.
	/// </summary>
	public override string CallbackUri { get; }

	#endregion

	#region Constructors
	public PlatformAthMovilConfigurationService() : base()
	{
		AthPaymentFlowType = AthPaymentFlowType.SendAmount;
		CallbackUri = "ath";
	}
	#endregion
}
