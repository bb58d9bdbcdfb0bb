namespace GarlaVik.Shared.Core.Services.Environment
{
    /// <summary>
    /// Interface <c>IEnvironmentService</c>
    /// </summary>
    public interface IEnvironmentService
    {
        /// <summary>
        /// Method <c>GetApplicationInfo</c>
        /// </summary>
        /// <returns></returns>
        ApplicationInfo GetApplicationInfo();

        /// <summary>
        /// Method <c>GetSystemInfo</c>
        /// </summary>
        /// <returns></returns>
        SystemInfo GetSystemInfo();
    }
}
