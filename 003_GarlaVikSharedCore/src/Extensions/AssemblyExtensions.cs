/*
 * Formats an assembly's four-part version as a prefixed string.
 */
#region Using Directives

using System.Reflection;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class AssemblyExtensions
    {
        public static string GetVersion(this Assembly assembly, string prefix = "v")
        {
            string assemblyVersion = null;
            if (assembly != null)
            {
                var assemblyName = new AssemblyName(assembly.FullName);
                assemblyVersion = $"{prefix}{assemblyName?.Version?.Major}.{assemblyName?.Version?.Minor}.{assemblyName?.Version?.Build}.{assemblyName?.Version?.Revision}";
            }
            return assemblyVersion;
        }
    }
}
