using System.Collections.Generic;
using System.Reflection;

namespace GarlaVik.Shared.Core.Services.Assemblies
{
	/// <summary>
	/// Provides mechanisms for retrieving the list of app assemblies.  This service is dependency
	/// injected into pages requiring the "About" dialog and service.  See the IAboutService service's
	/// GetDialogAboutInfo method for processing additional information at runtime about the assemblies.
	/// </summary>
	public interface IAssemblyService
	{
		/// <summary>
		/// Retrieves app assemblies based upon library, project and namespace discovery by examining
		/// interface service types in this library and retrieving their namespace (which must match
		/// the requirement of the app's namespace).
		/// </summary>
		/// <returns>A list of assemblies to interrogate for chemistry.</returns>
		List<INamedAssembly> GetAppAssemblies();

		/// <summary>
		/// Iterates known service types and providers registered in the global dependency injector
		/// container, examines their respective namespaces and reports this back.
		/// </summary>
		/// <returns>List of assemblies that contain ILogService types.</returns>
		List<INamedAssembly> GetPlatformAssemblies();

		/// <summary>
		/// Retrieves both external and application defined assemblies.
		/// </summary>
		/// <returns>A list of assemblies to interrogate.</returns>
		List<INamedAssembly> GetAllAssemblies();
	}

	/// <summary>
	/// Consolidates the assembly with it's name and encodes the "friendly" information about
	/// the assembly defining "what" this assembly represents, such as UI, a service, etc.
	/// </summary>
	public interface INamedAssembly
	{
		/// <summary>
		/// The name of the assembly for such "name.version.major.number.ext" in support of
		/// C# requirements.
		/// </summary>
		string Name { get; }
		
		/// <summary>
		/// The assembly meta information.
		/// </summary>
		Assembly Assembly { get; }

		/// <summary>
		/// This is a description of the assembly which is addressed by the code.
		/// </summary>
		public string Description { get; }
	}
}
