// Stand-in for .NET for Android (Mono.Android): java.lang.String, a .NET string as a CharSequence.

using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// Keeps only the .NET string, unlike Mono.Android, which also creates a Java string.
    /// </summary>
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        #region Fields

        private readonly string _value;

        #endregion

        #region Constructors

        public String(string value)
        {
            _value = value;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            return _value;
        }

        #endregion
    }
}
