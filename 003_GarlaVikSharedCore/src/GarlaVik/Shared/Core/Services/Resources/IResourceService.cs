namespace GarlaVik.Shared.Core.GarlaVik.Shared.Core.Services.Resources
{
    public interface IResourceService
    {
        string GetString(string name);
    }
}
