// Stand-in for the Android resource table of the app. Resource ids are the constants of the app's generated
// Resource class (a class named Resource or ResourceConstant whose nested Layout class has constants), one
// nested class per type (Layout, Id, Menu, Xml, String, Array). The resource files are the app's Resources
// folder, copied next to the app's assembly (as the APK carries them): layout/, menu/, xml/ and values/; the
// app's AndroidManifest.xml lies beside them.

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        #region Fields

        internal static readonly XNamespace AndroidNamespace = "http://schemas.android.com/apk/res/android";

        #endregion

        #region Methods

        internal static string? NameOf(Assembly app, string type, int id)
        {
            return Constants(app, type).FirstOrDefault(field => (int)field.GetRawConstantValue()! == id)?.Name;
        }

        internal static int IdOf(Assembly app, string type, string name)
        {
            return Constants(app, type).FirstOrDefault(field => field.Name == name)?.GetRawConstantValue() as int? ?? 0;
        }

        /// <summary>
        /// The xml file of a resource, e.g. ("layout", "home_view") → Resources/layout/home_view.xml.
        /// </summary>
        internal static XElement Load(Assembly app, string folder, string name)
        {
            return XDocument.Load(Path.Combine(Folder(app), folder, name + ".xml")).Root!;
        }

        /// <summary>
        /// The root (manifest) element of the app's AndroidManifest.xml.
        /// </summary>
        internal static XElement Manifest(Assembly app)
        {
            return XDocument.Load(Path.Combine(Path.GetDirectoryName(app.Location)!, "AndroidManifest.xml")).Root!;
        }

        /// <summary>
        /// A resource attribute's value: a @string/name reference resolved from values/, any other text as it is.
        /// </summary>
        internal static string? Value(Assembly app, string? text)
        {
            return text is not null && text.StartsWith("@string/") ? Value(app, Values(app, "string", text[8..])?.Value) : text;
        }

        /// <summary>
        /// The items of an @array/name (string-array) of values/, each resolved.
        /// </summary>
        internal static string[]? Array(Assembly app, string? reference)
        {
            return reference is null ? null : Values(app, "string-array", reference[7..])?.Elements("item").Select(item => Value(app, item.Value)!).ToArray();
        }

        internal static string? Attribute(XElement element, string name)
        {
            return (string?)element.Attribute(AndroidNamespace + name);
        }

        private static XElement? Values(Assembly app, string kind, string name)
        {
            return Directory.EnumerateFiles(Path.Combine(Folder(app), "values"), "*.xml")
                .SelectMany(file => XDocument.Load(file).Root!.Elements(kind))
                .FirstOrDefault(element => (string?)element.Attribute("name") == name);
        }

        private static string Folder(Assembly app)
        {
            return Path.Combine(Path.GetDirectoryName(app.Location)!, "Resources");
        }

        private static FieldInfo[] Constants(Assembly app, string type)
        {
            Type resource = app.GetTypes().FirstOrDefault(t => t.Name is "Resource" or "ResourceConstant" && t.GetNestedType("Layout")?.GetFields().Any(f => f.IsLiteral) == true)
                ?? throw new InvalidOperationException($"{app.GetName().Name} has no generated Resource class.");
            return resource.GetNestedType(type)?.GetFields().Where(field => field.IsLiteral).ToArray() ?? System.Array.Empty<FieldInfo>();
        }

        #endregion
    }
}
