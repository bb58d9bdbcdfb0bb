using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Payments.Gateways;
using System.Threading;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Braintree
{
    /// <summary>
    /// CurrentPaymentMethod comes from the gateway interface, whose struct, Enum constraint is why
    /// the type argument must be an enum.
    /// </summary>
    public interface IBraintreeService : IPaymentGatewayService<BraintreeAbstractPaymentMethodType>
    {
        /// <summary>
        /// Method <c>Reset</c>
        /// </summary>
        /// <returns></returns>
        Task Reset();

        /// <summary>
        /// platformView is typed as object so this shared interface needs no platform UI type. The
        /// initialization type defaults to Normal, so callers may omit it.
        /// </summary>
        Task<bool> Initialize(object platformView, string clientToken, BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType, BraintreeInitializationType braintreeInitializationType = BraintreeInitializationType.Normal);

        /// <summary>
        /// Method <c>GetNonce</c>
        /// </summary>
        /// <param name="cancellationTokenSource"></param>
        /// <returns></returns>
        Task<SimpleAccountNonce> GetNonce(CancellationTokenSource cancellationTokenSource = null);

        /// <summary>
        /// Method <c>IsDeviceDataRequired</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> IsDeviceDataRequired(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType);

        /// <summary>
        /// Method <c>GetDeviceData</c>
        /// </summary>
        /// <returns></returns>
        Task<string> GetDeviceData();

		/// <summary>
		/// Method <c>IsNativeAppRequired</c>
        /// Presumptive determination that the payment mode type is a native app method...
		/// </summary>
		/// <returns></returns>
		Task<bool> IsNativeAppRequired();

		/// <summary>
		/// Method <c>IsNativeAppInstalled</c>
		/// </summary>
		/// <returns></returns>
		Task<bool> IsNativeAppInstalled();

		/// <summary>
		/// Method <c>ShowNativeAppInAppStore</c>
		/// </summary>
		/// <returns></returns>
		Task<bool> ShowNativeAppInAppStore();

		/// <summary>
		/// Method <c>OnSwitchCompletion</c>
		/// </summary>
		/// <param name="appSwitchResult"></param>
		/// <returns></returns>
		Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult);
    }
}
