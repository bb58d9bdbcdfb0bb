// Stand-in for .NET for Android (Mono.Android): the namespace Android.Views.InputMethods, which the app imports without using a type of it.

namespace Android.Views.InputMethods
{
    internal static class NamespaceMarker
    {
    }
}
