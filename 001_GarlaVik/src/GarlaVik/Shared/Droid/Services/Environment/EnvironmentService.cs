/*
 * Reports the running app's display name and version, read from the package manager through the
 * given context. It also reports the platform name, OS release, manufacturer and model from the
 * Android build constants.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using GarlaVik.Shared.Core.Services.Environment;
using ApplicationInfo = GarlaVik.Shared.Core.Services.Environment.ApplicationInfo;

namespace GarlaVik.Shared.Droid.Services.Environment
{
    internal sealed class EnvironmentService : EnvironmentServiceBase
    {
        #region Fields
        private readonly Context? _context;
        #endregion Fields

        #region Constructors
        public EnvironmentService(Context? context)
        {
            _context = context;
        }
        #endregion Constructors

        public override ApplicationInfo GetApplicationInfo()
        {
            string name = String.Empty;
            string version = string.Empty;

            if (_context != null)
            {
                // Flags of 0 request no extra package data. The label comes from the package's
                // ApplicationInfo and the version from VersionName; without a context, both stay
                // empty.
                PackageInfo? packageInfo = _context.PackageManager.GetPackageInfo(_context.PackageName, 0);
                name = _context.PackageManager.GetApplicationLabel(packageInfo.ApplicationInfo);
                version = packageInfo.VersionName;
            }

            // The third ApplicationInfo argument is always an empty string here.
            return new ApplicationInfo(name, version, "");
        }

        public override SystemInfo GetSystemInfo()
        {
            return new SystemInfo(
                "Android",
                Build.VERSION.Release,
                Build.Manufacturer,
                Build.Model);
        }
    }
}
