/*
 * Keeps settings in a dictionary so that SettingsServiceBase can run in tests without a platform
 * store. Missing keys read as an empty string, 0 or false, and each setter stores its value and
 * reports success. Reading a key through the wrong typed getter throws on the cast.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Services.Settings;

namespace GarlaVik.Tests
{
    /// <summary>In-memory settings for the core's tests (the Android SharedPreferences are not in the core).</summary>
    internal sealed class MemorySettingsService : SettingsServiceBase
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Refresh and dump have nothing to do in memory, and the native settings page reports
        /// false.
        /// </summary>
        protected override void PlatformRefresh() { }
        protected override Task<bool> PlatformShowNativeAppSettings() => Task.FromResult(false);
        protected override string PlatformGetString(string key) => _values.TryGetValue(key, out var v) ? (string)v : "";
        protected override int PlatformGetInt(string key) => _values.TryGetValue(key, out var v) ? (int)v : 0;
        protected override bool PlatformGetBool(string key) => _values.TryGetValue(key, out var v) && (bool)v;
        protected override bool PlatformSetString(string key, string value) { _values[key] = value; return true; }
        protected override bool PlatformSetInt(string key, int value) { _values[key] = value; return true; }
        protected override bool PlatformSetBool(string key, bool value) { _values[key] = value; return true; }
        protected override void PlatformDump() { }
    }
}
