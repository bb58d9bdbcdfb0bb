/*
 * Serializes any object to JSON using the debug serializer settings, and returns null for a null
 * object.
 */
#region Using Directives

using Newtonsoft.Json;

using GarlaVik.Shared.Core.Json;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class ObjectExtensions
    {
        public static string ToDebugJson(this object obj) =>
            obj != null
                ? JsonConvert.SerializeObject(obj, CustomJsonSerializerSettings.DebugSettings)
                : null;
    }
}
