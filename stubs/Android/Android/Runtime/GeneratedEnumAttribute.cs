// Stand-in for .NET for Android (Mono.Android): GeneratedEnumAttribute, marks an int of the Java API bound as an enum.

using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
