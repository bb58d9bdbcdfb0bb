/*
 * Generic base for payment gateways: keeps a list of plugins, one per payment-method enum value,
 * and routes calls to the matching plugin. Subclasses fill the list in
 * PlatformRegisterPaymentMethodPlugins, which the constructor calls. The InvokePlugin overloads
 * chain together: the current method resolves to an explicit method, the explicit method resolves
 * to a plugin, and the plugin runs the callback. A missing current method yields default(T), while
 * an unregistered explicit method throws.
 */
using GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins;

namespace GarlaVik.Shared.Core.Services.Payments.Gateways
{
    public abstract class PaymentGatewayServiceBase<TPaymentMethod, TPaymentMethodPlugin, TPaymentMethodContext>
        : ServiceBase, IPaymentGatewayService<TPaymentMethod>
        where TPaymentMethod : struct, Enum
        where TPaymentMethodPlugin : class, IPaymentMethodPlugin<TPaymentMethod>
        where TPaymentMethodContext : class, IPaymentMethodContext
    {
        protected abstract bool PlatformRegisterPaymentMethodPlugins();

        protected object PlatformView { get; set; }

        protected List<TPaymentMethodPlugin> PaymentMethodPlugins { get; set; } = new List<TPaymentMethodPlugin>();

        public virtual TPaymentMethod? CurrentPaymentMethod { get; protected set; }

        /// <summary>
        /// Registration runs inside the base constructor, before any subclass constructor body. The
        /// bool it returns is ignored.
        /// </summary>
        public PaymentGatewayServiceBase()
        {
            PlatformRegisterPaymentMethodPlugins();
        }

        /// <summary>
        /// Matches on the plugin's PaymentMethod with Equals, and the first match wins if two
        /// plugins share a method. Throws NotSupportedException when the list is null or has no
        /// match, so it never returns null.
        /// </summary>
        protected TPaymentMethodPlugin GetPaymentMethodPlugin(TPaymentMethod paymentMethod)
        {
            TPaymentMethodPlugin? paymentMethodPlugin = PaymentMethodPlugins?.FirstOrDefault(plugin => plugin.PaymentMethod.Equals(paymentMethod));

            if (paymentMethodPlugin == null)
            {
                throw new NotSupportedException($"[PaymentGatewayServiceBase:GetPaymentMethodPlugin] PLUGIN NOT FOUND FOR {paymentMethod}");
            }

            return paymentMethodPlugin;
        }

        protected async Task<TPluginResult> InvokePlugin<TPluginResult>(TPaymentMethod paymentMethodType,
            Func<TPaymentMethodPlugin, Task<TPluginResult>> func)
        {
            TPluginResult pluginResult = await InvokePlugin<TPluginResult>(GetPaymentMethodPlugin(paymentMethodType), func);
            return pluginResult;
        }

        /// <summary>
        /// A null plugin returns default(TPluginResult), such as false or null, without invoking
        /// the callback.
        /// </summary>
        protected async Task<TPluginResult> InvokePlugin<TPluginResult>(TPaymentMethodPlugin paymentMethodPlugin,
            Func<TPaymentMethodPlugin, Task<TPluginResult>> func)
        {
            TPluginResult pluginResult = default(TPluginResult);

            if(paymentMethodPlugin != null)
            {
                pluginResult = await func.Invoke(paymentMethodPlugin);
            }

            return pluginResult;
        }

        /// <summary>
        /// When no current method is set, the callback is skipped and default(TPluginResult) is
        /// returned.
        /// </summary>
        protected async Task<TPluginResult> InvokePlugin<TPluginResult>(
            Func<TPaymentMethodPlugin, Task<TPluginResult>> func)
        {
            TPluginResult pluginResult = default(TPluginResult);

            if (CurrentPaymentMethod != null)
            {
                pluginResult = await InvokePlugin<TPluginResult>(CurrentPaymentMethod.Value, func);
            }

            return pluginResult;
        }
    }
}
