/*
 * Builds a diagnostic record from optional system and application info, joining their parts with
 * slashes and stamping the current UTC time. App and System stay null when their source object is
 * null, and Message is left unset.
 */
using System;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Services.Environment;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class DebugInfo : BaseJsonObject
{
    private const string SEPARATOR = "/";

    /* Constructors */

    public DebugInfo(SystemInfo systemInfo, ApplicationInfo applicationInfo)
    {
        // When systemInfo is present, System reads as Name/Version/HardwareMake/HardwareModel, and
        // App likewise reads as Name/Version.
        if (systemInfo != null)
            System = systemInfo.Name + SEPARATOR + systemInfo.Version + SEPARATOR + systemInfo.HardwareMake + SEPARATOR +
                     systemInfo.HardwareModel;

        if (applicationInfo != null) App = applicationInfo.Name + SEPARATOR + applicationInfo.Version;

        User = "";
        // The time has millisecond precision, is taken in UTC and carries no zone suffix.
        Time = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fff");
    }

    /* Public properties */

    public string System { get; set; }
    public string App { get; set; }
    public string User { get; set; }
    public string Time { get; set; }
    public string Message { get; set; }
}
