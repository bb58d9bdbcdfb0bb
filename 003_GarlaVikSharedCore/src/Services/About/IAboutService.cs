using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.About
{
	/// <summary>
	/// This interface defines equally about information.
	/// </summary>
	public interface IAboutService
	{
		/// <summary>
		/// Builds about string for dialogs from the basic or advanced details.
		/// </summary>
		/// <returns>Detailed information about this application's identity. This structure
		/// is of the form: {Title, Description}</returns>
		Task<(string, string)> GetDialogAboutInfo();

		/// <summary>
		/// Builds about string for basic app information.  Assemblies are not provided.
		/// </summary>
		/// <returns>Detailed information about this application's identity.</returns>
		Task<string> GetBasicAboutInfo();

		/// <summary>
		/// Builds about string for advanced app information including a BASE64 encoded blob of
		/// databinding information for secondary pages to parse, including: app name, App's
		/// version information, it's assemblies, etc.
		/// </summary>
		/// <returns>Detailed information about this application's identity.</returns>
		Task<string> GetAdvancedAboutInfo();
	}
}
