// Stand-in for .NET for Android (Mono.Android): the namespace Android.Media, which the app imports without using a type of it.

namespace Android.Media
{
    internal static class NamespaceMarker
    {
    }
}
