/*
 * Declares lookup of a string resource by its name.
 */
namespace GarlaVik.Shared.Core.Services.Resources
{
    public interface IResourceService
    {
        string GetString(string name);
    }
}
