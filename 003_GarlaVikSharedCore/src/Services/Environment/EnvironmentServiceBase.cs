/*
 * Defines a service that reports application and operating-system details, plus two data classes
 * that carry those details. The base service throws NotImplementedException from both getters, so
 * a platform subclass must override them before either is called. Each info class takes all its
 * values in the constructor and formats them in ToString for logging.
 */
using System;

namespace GarlaVik.Shared.Core.Services.Environment
{
    internal class EnvironmentServiceBase : ServiceBase, IEnvironmentService
    {
        public EnvironmentServiceBase()
        {
        }

        /// <summary>
        /// Virtual so platform services can return real data; calling it on this class throws.
        /// </summary>
        public virtual ApplicationInfo GetApplicationInfo()
        {
            throw new NotImplementedException();
        }

        public virtual SystemInfo GetSystemInfo()
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Setters are protected, so the values stay fixed after construction unless a subclass changes
    /// them.
    /// </summary>
    public class SystemInfo
    {
        public string Name { get; protected set; }
        public string Version { get; protected set; }
        public string HardwareMake { get; protected set; }
        public string HardwareModel { get; protected set; }

        public SystemInfo(string name, string version, string hardwareMake, string hardwareModel)
        {
            this.Name = name;
            this.Version = version;
            this.HardwareMake = hardwareMake;
            this.HardwareModel = hardwareModel;
        }

        public override string ToString()
        {
            // For example, values "Android", "14", "MakerA" and "ModelB" format as "[SystemInfo:
            // Name=Android, Version=14, HardwareMake=MakerA, HardwareModel=ModelB]"; a null value
            // prints as empty text.
            return String.Format("[{0}: Name={1}, Version={2}, HardwareMake={3}, HardwareModel={4}]", nameof(SystemInfo), this.Name, this.Version, this.HardwareMake, this.HardwareModel);
        }
    }

    public class ApplicationInfo
    {
        public string Name { get; protected set; }
        public string Version { get; protected set; }
        public string HostSystem { get; protected set; }

        public ApplicationInfo(string name, string version, string hostSystem)
        {
            this.Name = name;
            this.Version = version;
            this.HostSystem = hostSystem;
        }

        public override string ToString()
        {
            return String.Format("[{0}: Name={1}, Version={2}, HostSystem={3}]", nameof(ApplicationInfo), this.Name, this.Version, this.HostSystem);
        }
    }
}
