// Stand-in for the ATH Movil Purchase SDK (not served here): the SDK's global state, set by the last payment.

namespace ATHMovil.Purchase.Storage
{
    public class SDKGlobal
    {
        private static readonly SDKGlobal _instance = new SDKGlobal();

        public string Flow { get; set; } = string.Empty;

        public string Token { get; set; } = string.Empty;

        private SDKGlobal()
        {
        }

        public static SDKGlobal Instance()
        {
            return _instance;
        }
    }
}
