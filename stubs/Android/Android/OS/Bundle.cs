// Stand-in for .NET for Android (Mono.Android): android.os.Bundle, named values (the extras of an intent).

using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        #region Fields

        private readonly Dictionary<string, object?> _values = new();

        #endregion

        #region Methods

        public ICollection<string>? KeySet()
        {
            return _values.Keys;
        }

        public object? Get(string? key)
        {
            // A null key throws here, but Android's Bundle accepts null keys.
            return _values.GetValueOrDefault(key!);
        }

        internal void Put(string key, object? value)
        {
            _values[key] = value;
        }

        #endregion
    }
}
