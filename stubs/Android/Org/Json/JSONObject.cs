// Stand-in for .NET for Android (Mono.Android): org.json.JSONObject (used as a type only).

using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
    }
}
