//**********************************************
// Class Name	:	DebugInfo
// Purpose		:	model class defining details of system, application and userfor JSON Class.
//**********************************************
using System;
using System.Reflection.Emit;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Services.Environment;


namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
    public class DebugInfo : JsonObjectBase
    {
		private const string SEPARATOR = "/";
		public string System { get; set; }
		public string App { get; set; }
		public string User { get; set; }
		public string Time { get; set; }
		/// <summary>
		/// The constructor leaves this null; only callers fill it.
		/// </summary>
		public string Message { get; set; }

		/// <summary>
		/// Builds slash-joined strings, such as Name/Version/HardwareMake/HardwareModel for the
		/// system; when an argument is null, its property stays null rather than empty.
		/// </summary>
		public DebugInfo(SystemInfo systemInfo, ApplicationInfo applicationInfo)
		{
			if (systemInfo != null)
			{
				System =
					systemInfo.Name + SEPARATOR +
					systemInfo.Version + SEPARATOR +
					systemInfo.HardwareMake + SEPARATOR +
					systemInfo.HardwareModel;
			}
			if (applicationInfo != null)
			{
				App =
					applicationInfo.Name + SEPARATOR +
					applicationInfo.Version;
			}
			User = "";
			// Records UTC time to the millisecond at construction, not when the object is sent;
			// the format has no zone suffix.
			Time = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fff"); //iso 8601 Date time formate
		}
    }
}
