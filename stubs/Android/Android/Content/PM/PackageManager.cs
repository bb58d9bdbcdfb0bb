// Stand-in for .NET for Android (Mono.Android): android.content.pm.PackageManager of a device where the app
// and the packages that the device host installs are installed. The app's package is its assembly: its version
// is the assembly's, its label the product name; its activities are the Activity classes of the Application's
// assembly, with their [IntentFilter]s.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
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
        /// The information of the app's package or of another installed package; null for a package not installed.
        /// </summary>
        public PackageInfo? GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != _app.GetName().Name)
            {
                return InstalledPackages.Contains(packageName) ? new PackageInfo { ApplicationInfo = new ApplicationInfo { PackageName = packageName } } : null;
            }

            return new PackageInfo
            {
                ApplicationInfo = new ApplicationInfo { PackageName = packageName },
                VersionName = _app.GetName().Version?.ToString(3)
            };
        }

        public string GetApplicationLabel(ApplicationInfo? info)
        {
            return _app.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? info!.PackageName!;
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

            return Application.Context.GetType().Assembly.GetTypes()
                .Where(type => typeof(Activity).IsAssignableFrom(type) && !type.IsAbstract)
                .FirstOrDefault(type => type.GetCustomAttributes<IntentFilterAttribute>().Any(filter =>
                    filter.Actions.Contains(intent.Action)
                    && filter.DataScheme == intent.Data?.Scheme
                    && intent.Categories.Append(Intent.CategoryDefault).All(category => filter.Categories?.Contains(category) == true)));
        }

        #endregion
    }
}
