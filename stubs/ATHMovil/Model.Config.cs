// Stand-in for the ATH Movil Purchase SDK (not served here): the scheme ATH Movil calls the app back with.

namespace ATHMovil.Purchase.Model.Config
{
    public struct UriCallBack
    {
        private readonly string _scheme;

        public PurchaseException? IsSatisfy => string.IsNullOrWhiteSpace(_scheme) ? new PurchaseException("The callback scheme is required") : null;

        public UriCallBack(string scheme)
        {
            _scheme = scheme;
        }
    }
}
