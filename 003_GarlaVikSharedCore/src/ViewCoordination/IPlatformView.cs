/*
 * Declares showing and hiding a platform view and comparing it with another.
 */
namespace GarlaVik.Shared.Core.ViewCoordination
{
    public interface IPlatformView
    {
        bool Show();
        bool Hide();
        bool SamePlatformView(IPlatformView oView);
    }
}
