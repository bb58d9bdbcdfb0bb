/*
 * Holds a debug flag and a build variant of a caller-chosen type, both settable only from
 * subclasses.
 */
namespace GarlaVik.Shared.Core.Services.AppConfiguration
{
    internal abstract class AppConfigurationServiceBase<TBuildVariant> : ServiceBase
    {
        public AppConfigurationServiceBase()
        {
        }
        public virtual bool Debug { get; protected set; }
        public virtual TBuildVariant BuildVariant { get; protected set; }
    }
}
