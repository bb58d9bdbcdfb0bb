#region Using Directives

using Newtonsoft.Json;

#endregion

namespace GarlaVik.Shared.Core.Json
{
    /// <summary>
    /// Json.NET settings shared by the core.
    /// </summary>
    public static class CustomJsonSerializerSettings
    {
        #region Properties

        /// <summary>
        /// Readable dumps for debugging: indented, and safe against reference loops.
        /// </summary>
        public static JsonSerializerSettings DebugSettings { get; } = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        #endregion
    }
}
