// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.ApplicationModel): the served package's net10.0 assembly throws here.
// App facts come from the installed app's package, the device's user grants permissions when asked, the main
// thread is the caller's thread, and what would open in a browser or a map app is printed to standard output.

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Devices.Sensors;

namespace Microsoft.Maui.ApplicationModel
{
    public static class AppInfo
    {
        /// <summary>
        /// The installed app's package (label, package name, version name, version code): on Android, MAUI reads
        /// it from the app's context, which the Android host's Platform.Init hands on.
        /// </summary>
        internal static (string Name, string PackageName, string VersionString, string BuildString) Package { get; set; }

        public static string Name => Package.Name;

        public static string PackageName => Package.PackageName;

        public static Version Version => Version.Parse(VersionString);

        public static string VersionString => Package.VersionString;

        public static string BuildString => Package.BuildString;
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }

    public static class Permissions
    {
        private static readonly ConcurrentDictionary<Type, PermissionStatus> _statuses = new ConcurrentDictionary<Type, PermissionStatus>();

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission
        {
            return Task.FromResult(_statuses.GetValueOrDefault(typeof(TPermission), PermissionStatus.Unknown));
        }

        /// <summary>
        /// Asks the device's user, who grants the permission.
        /// </summary>
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission
        {
            return Task.FromResult(_statuses[typeof(TPermission)] = PermissionStatus.Granted);
        }

        /// <summary>
        /// True once the user has refused the permission.
        /// </summary>
        public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission
        {
            return _statuses.GetValueOrDefault(typeof(TPermission)) == PermissionStatus.Denied;
        }

        public abstract class BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }
    }

    public static class MainThread
    {
        public static bool IsMainThread => true;

        public static void BeginInvokeOnMainThread(Action action)
        {
            action();
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred
    }

    public static class Browser
    {
        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred)
        {
            Console.WriteLine($"Browser: {uri}");
            return Task.FromResult(true);
        }
    }

    public enum NavigationMode
    {
        None,
        Driving
    }

    public class MapLaunchOptions
    {
        public string? Name { get; set; }

        public NavigationMode NavigationMode { get; set; }
    }

    public static class Map
    {
        public static Task<bool> OpenAsync(Location location, MapLaunchOptions options)
        {
            string navigation = options.NavigationMode == NavigationMode.None ? string.Empty : $" ({options.NavigationMode})";
            Console.WriteLine(FormattableString.Invariant($"Map: {location.Latitude},{location.Longitude} {options.Name}{navigation}"));
            return Task.FromResult(true);
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
    }
}
