/*
 * Combines two assembly lists into one, app assemblies first and then platform assemblies, with
 * subclasses deciding what each list holds. NamedAssembly is the result record, pairing an
 * assembly with a name and description.
 */
using System.Reflection;

namespace GarlaVik.Shared.Core.Services.Assemblies
{
    public abstract class AssemblyServiceBase : ServiceBase, IAssemblyService
    {
        public AssemblyServiceBase()
        {
        }

        /// <summary>
        /// A new list is built on each call, so callers may change it freely. A null list from
        /// either hook is skipped, not treated as an error, and duplicates across the two lists are
        /// kept.
        /// </summary>
        public List<INamedAssembly> GetAllAssemblies()
        {
            List<INamedAssembly> namedAssemblies = new List<INamedAssembly>();
            List<INamedAssembly> appNamedAssemblies = GetAppAssemblies();
            List<INamedAssembly> platformNamedAssemblies = GetPlatformAssemblies();

            if (appNamedAssemblies != null)
            {
                namedAssemblies.AddRange(appNamedAssemblies);
            }

            if (platformNamedAssemblies != null)
            {
                namedAssemblies.AddRange(platformNamedAssemblies);
            }

            return namedAssemblies;
        }

        public abstract List<INamedAssembly> GetAppAssemblies();

        public abstract List<INamedAssembly> GetPlatformAssemblies();
    }

    /// <summary>
    /// Assembly Service result object informing caller of metadata for a given Assembly
    /// </summary>
    public class NamedAssembly : INamedAssembly
    {
        public string Name { get; set; }

        public Assembly Assembly { get; set; }

        public string Description { get; set; }
    }
}
