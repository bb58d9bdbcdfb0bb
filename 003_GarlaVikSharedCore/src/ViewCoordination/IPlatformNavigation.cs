/*
 * Declares turning backward navigation on or off, with a bool result.
 */
namespace GarlaVik.Shared.Core.ViewCoordination
{
    public interface IPlatformNavigation
    {
        bool EnableBackwardNavigation (bool bEnabled);
    }
}
