// Stand-in for .NET for Android (Mono.Android): android.net.Uri, a URI string and its scheme.

using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object
    {
        #region Fields

        private readonly string _uriString;

        #endregion

        #region Constructors

        private Uri(string uriString)
        {
            _uriString = uriString;
        }

        #endregion

        #region Properties

        public string? Scheme => _uriString.IndexOf(':') is int colon and > 0 ? _uriString[..colon] : null;

        #endregion

        #region Methods

        public static Uri? Parse(string? uriString)
        {
            return new Uri(uriString!);
        }

        public static Uri? FromParts(string? scheme, string? ssp, string? fragment)
        {
            // Android's Uri.fromParts throws on a null scheme or ssp and encodes ssp and fragment;
            // this stub joins them unencoded.
            return new Uri(scheme + ":" + ssp + (fragment is null ? "" : "#" + fragment));
        }

        public override string ToString()
        {
            return _uriString;
        }

        #endregion
    }
}
