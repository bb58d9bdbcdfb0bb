// Stand-in for .NET for Android (Mono.Android): the namespace Android.Graphics, which the app imports without using a type of it.

namespace Android.Graphics
{
    internal static class NamespaceMarker
    {
    }
}
