// Stand-in for .NET for Android (Mono.Android): android.content.pm.PackageManager of a device where the app
// and the packages that the device host installs are installed. The app's package, version and label are its
// manifest's; its activities are the Activity classes of the Application's assembly, with their [IntentFilter]s.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public class PackageManager : Java.Lang.Object
    {
        #region Fields

        private readonly Assembly _app;

        #endregion

        #region Constructors

        internal PackageManager(Assembly app)
        {
            _app = app;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The packages of the other apps installed on the device (the device host installs them).
        /// </summary>
        public static ISet<string> InstalledPackages { get; } = new HashSet<string>();

        #endregion

        #region Methods

        /// <summary>
        /// The information of the app's package or of another installed package; a package not installed throws
        /// <see cref="NameNotFoundException"/>, as on Android.
        /// </summary>
        public PackageInfo? GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Flags are ignored here, while Android fills the fields they request. Other installed
            // packages also get no version here, unlike on Android.
            XElement manifest = ResourceTable.Manifest(_app);
            if (packageName != (string?)manifest.Attribute("package"))
            {
                return InstalledPackages.Contains(packageName) ? new PackageInfo { ApplicationInfo = new ApplicationInfo { PackageName = packageName } } : throw new NameNotFoundException();
            }

            return new PackageInfo
            {
                ApplicationInfo = new ApplicationInfo { PackageName = packageName },
                VersionName = ResourceTable.Attribute(manifest, "versionName"),
                LongVersionCode = long.Parse(ResourceTable.Attribute(manifest, "versionCode")!, CultureInfo.InvariantCulture)
            };
        }

        public string GetApplicationLabel(ApplicationInfo? info)
        {
            return ResourceTable.Value(_app, ResourceTable.Attribute(ResourceTable.Manifest(_app).Element("application")!, "label")) ?? info!.PackageName!;
        }

        /// <summary>
        /// The activity class that handles the intent: its component, or else the app's activity whose intent
        /// filter has its action, its data scheme and all its categories (the default category included).
        /// </summary>
        internal static Type? ResolveActivityType(Intent intent)
        {
            if (intent.Component is not null)
            {
                return intent.Component.ActivityType;
            }

            // This takes the first match, while Android lets the user choose when several
            // activities match.
            return Application.Context.GetType().Assembly.GetTypes()
                .Where(type => typeof(Activity).IsAssignableFrom(type) && !type.IsAbstract)
                .FirstOrDefault(type => type.GetCustomAttributes<IntentFilterAttribute>().Any(filter =>
                    filter.Actions.Contains(intent.Action)
                    && filter.DataScheme == intent.Data?.Scheme
                    && intent.Categories.Append(Intent.CategoryDefault).All(category => filter.Categories?.Contains(category) == true)));
        }

        #endregion

        #region Nested Types

        [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
        public class NameNotFoundException : Java.Lang.Exception
        {
        }

        #endregion
    }
}
