// Stand-in for .NET for Android (Mono.Android): the [Application] manifest entry of the app's Application class.

using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
    }
}
