/*
 * Supplies the ATH Móvil payment flow type and callback URI settings.
 */
namespace GarlaVik.Shared.Core.Services.AthMovil
{
	public interface IAthMovilConfigurationService
	{
		GarlaVik.Shared.Core.Models.AthMovil.AthPaymentFlowType AthPaymentFlowType { get; }

		string CallbackUri { get; }
	}
}
