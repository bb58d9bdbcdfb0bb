namespace GarlaVik.Shared.Core.Services
{
    /// <summary>
    /// Class <c>ServiceBase</c>
    /// Common base class of the services of the core.
    /// </summary>
    public abstract class ServiceBase : IServiceBase
    {
        #region Constructors

        protected ServiceBase()
        {
        }

        #endregion
    }
}
