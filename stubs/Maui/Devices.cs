// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.Devices): the served package's net10.0 assembly throws here.
// The program runs as an Android app on this machine: the platform answers Android, the rest comes from this machine.

using System;
using System.Runtime.InteropServices;

namespace Microsoft.Maui.Devices
{
    public static class DeviceInfo
    {
        /// <summary>
        /// Always Android here, unlike MAUI, which gives the running platform; Manufacturer and
        /// Model give the host OS description and architecture rather than MAUI's device maker and
        /// model.
        /// </summary>
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static DeviceType DeviceType => DeviceType.Physical;

        public static string Manufacturer => RuntimeInformation.OSDescription;

        public static string Model => RuntimeInformation.OSArchitecture.ToString();

        public static string Name => Environment.MachineName;

        public static Version Version => Environment.OSVersion.Version;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        private DevicePlatform(string name)
        {
            _name = name;
        }

        public bool Equals(DevicePlatform other) => _name == other._name;

        public override bool Equals(object? obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _name?.GetHashCode() ?? 0;

        public override string ToString() => _name ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public enum DeviceType
    {
        Unknown,
        Physical,
        Virtual
    }
}
