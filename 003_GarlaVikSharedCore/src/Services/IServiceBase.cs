namespace GarlaVik.Shared.Core.Services
{
    /// <summary>
    /// Interface <c>IServiceBase</c>
    /// Common interface of the services of the core.
    /// </summary>
    public interface IServiceBase
    {
    }
}
