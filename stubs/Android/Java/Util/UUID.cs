// Stand-in for .NET for Android (Mono.Android): java.util.UUID (used as a type only).

using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
    }
}
