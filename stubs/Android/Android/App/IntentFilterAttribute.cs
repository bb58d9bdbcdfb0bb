// Stand-in for .NET for Android (Mono.Android): the [IntentFilter] manifest entry of an activity class, which
// the package manager matches implicit intents against.

using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        #region Constructors

        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        #endregion

        #region Properties

        public string[] Actions { get; }

        public string[]? Categories { get; set; }

        public string? DataScheme { get; set; }

        #endregion
    }
}
