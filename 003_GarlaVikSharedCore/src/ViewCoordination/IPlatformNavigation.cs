namespace GarlaVik.Shared.Core.ViewCoordination
{
    public interface IPlatformNavigation
    {
        bool EnableBackwardkNavigation (bool bEnabled);
    }
}
