/*
 * Holds the fixed English texts that the view models show, as static read-only properties: two
 * payment method names, the page titles and the parts of the ATH Móvil payment error alert. Each
 * property is expression-bodied, so every read returns the same literal and nothing is looked up
 * per culture. The alert message and two of the detail texts contain composite-format slots and
 * must go through string.Format before being shown. For example, formatting the alert message with
 * "Payment service: Declined" and 42 gives the message, a blank line, that detail, a blank line,
 * then "Error code: 42".
 */
namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Resources
{
    /// <summary>
    /// The texts the view models show.
    /// </summary>
    public static class AppResources
    {
        public static string Total_PayPal_Name => "PayPal";

        public static string Total_ATHMovil_Name => "ATH Móvil";

        public static string Total_Home_Title => "Mobile Payment";

        public static string Total_Location_Title => "Store and Pump";

        public static string Total_Verify_Title => "Verify";

        public static string Total_ATHPayment_Title => "ATH Móvil Payment";

        public static string Total_Activation_Title => "Pump Activation";

        public static string Total_Cancellation_Title => "Cancellation";

        public static string Total_TransactionResult_Title => "Fuel Result";

        public static string Total_TransactionHistory_Title => "History";

        public static string Total_TransactionReceipt_Title => "Receipt";

        public static string Total_BraintreeLogin_Title => "PayPal Login";

        public static string Total_StoreLocator_Title => "Store Locator";

        /// <summary>
        /// {0} = the detail, {1} = the error code.
        /// </summary>
        public static string Total_ATHPayment_Alert_PaymentError_Message => "The payment could not be completed.\n\n{0}\n\nError code: {1}";

        /// <summary>
        /// {0} = the message of the payment service.
        /// </summary>
        public static string Total_ATHPayment_Alert_PaymentError_Detail_OriginMpay => "Payment service: {0}";

        /// <summary>
        /// {0} = the message of ATH Móvil.
        /// </summary>
        public static string Total_ATHPayment_Alert_PaymentError_Detail_OriginATH => "ATH Móvil: {0}";

        /// <summary>
        /// Has no placeholder, so it can be shown as it stands without string.Format.
        /// </summary>
        public static string Total_ATHPayment_Alert_PaymentError_Detail_GeneralError => "An unexpected error occurred.";

        public static string Total_ATHPayment_Alert_PaymentError_Detail_NoToken => "No payment token could be obtained.";
    }
}
