// Stand-in for Google Play Services Wallet: com.google.android.gms.wallet.PaymentMethodTokenizationParameters (used as a type only).

using Android.Runtime;

namespace Android.Gms.Wallet
{
    [Register("com/google/android/gms/wallet/PaymentMethodTokenizationParameters", DoNotGenerateAcw = true)]
    public sealed class PaymentMethodTokenizationParameters : Java.Lang.Object
    {
    }
}
