using GarlaVik.Shared.Core.Models.AthMovil;

namespace GarlaVik.Shared.Core.Services.AthMovil
{
    /// <summary>
    /// Class <c>AthMovilConfigurationServiceBase</c>
    /// The platform's ATH Móvil settings: the payment flow and the URI the ATH Móvil app returns to.
    /// </summary>
    public abstract class AthMovilConfigurationServiceBase : ServiceBase, IAthMovilConfigurationService
    {
        #region Properties

        public abstract AthPaymentFlowType AthPaymentFlowType { get; }

        public abstract string CallbackUri { get; }

        #endregion
    }
}
