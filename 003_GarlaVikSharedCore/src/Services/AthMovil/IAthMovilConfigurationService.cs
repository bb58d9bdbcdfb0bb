namespace GarlaVik.Shared.Core.Services.AthMovil
{
	public interface IAthMovilConfigurationService
	{
		global::GarlaVik.Shared.Core.Models.AthMovil.AthPaymentFlowType AthPaymentFlowType { get; }

		string CallbackUri { get; }
	}
}
