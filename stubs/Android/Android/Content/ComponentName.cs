// Stand-in for .NET for Android (Mono.Android): android.content.ComponentName, an activity class of a package.

using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        #region Constructors

        public ComponentName(Context pkg, System.Type cls)
        {
            PackageName = pkg.PackageName;
            // This is the .NET type name, where Android gives the Java class name.
            ClassName = cls.FullName!;
            ActivityType = cls;
        }

        #endregion

        #region Properties

        public string? PackageName { get; }

        public string ClassName { get; }

        internal System.Type ActivityType { get; }

        #endregion
    }
}
