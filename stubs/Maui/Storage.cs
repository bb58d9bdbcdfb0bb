// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.Storage): secure storage kept in memory for the process.

using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Microsoft.Maui.Storage
{
    /// <summary>
    /// Memory only, unlike MAUI, which persists values to the platform's secure store.
    /// </summary>
    public static class SecureStorage
    {
        private static readonly ConcurrentDictionary<string, string> _values = new ConcurrentDictionary<string, string>();

        public static Task<string?> GetAsync(string key)
        {
            return Task.FromResult(_values.TryGetValue(key, out string? value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            _values[key] = value;
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            return _values.TryRemove(key, out _);
        }
    }
}
