// Stand-in for .NET for Android (Mono.Android): the [Activity] manifest entry of an activity class (plain data;
// ActivityTask honours LaunchMode).

using System;
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool Exported { get; set; }

        public string? Label { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public string? Name { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }

        public string? Theme { get; set; }
    }
}
