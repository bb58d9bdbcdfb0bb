/*
 * Reports events and exceptions to Sentry through the static SentrySdk, holding only the DSN it
 * was given. TrackEvent and TrackException both normalize the caller's properties with
 * ValidateDiagnostics, copy them, and attach each pair as a tag on the captured message or
 * exception. The DSN also serves as the app id, and a masked form of it can be produced for
 * display.
 */
using Newtonsoft.Json;
using Sentry;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Monitoring
{
    public class SentryMonitoringService : ServiceBase, IMonitoringService
    {
        #region Constructors

        public SentryMonitoringService(string dsn)
        {
            Dsn = dsn;
        }

        #endregion


        #region Properties

        protected string Dsn { get; private set; }

        #endregion


        #region IMonitoringService Methods

        public virtual Task<string> GetAppId() => Task.FromResult(Dsn);

        /// <summary>
        /// Keeps the first 13 and last 5 characters around an ellipsis, so a 40-character id
        /// becomes 21 characters; ids of 25 characters or fewer, and blank ones, yield null.
        /// </summary>
        public virtual async Task<string> GetMaskedAppId()
        {
            string maskedAppId = null;

            string appId = await GetAppId();

            if ((!string.IsNullOrWhiteSpace(appId)) && (appId.Length > 25))
            {
                maskedAppId = appId.Substring(0, 13) + "..." + appId.Substring(appId.Length - 5);
            }

            return maskedAppId;
        }

        public virtual Task<string> GetDeviceId() => Task.FromResult((string)null);

        public virtual Task<string> GetMaskedDeviceId() => Task.FromResult((string)null);


        public virtual Task<bool> TrackEvent(string name, Dictionary<string, string> properties = null, bool uniqueName = false)
        {
            bool success = false;
            Dictionary<string, string> diagnostics = new Dictionary<string, string>();
            // Replaces null and blank values in the caller's own dictionary before they are copied
            // into diagnostics.
            properties = ValidateDiagnostics(properties);


            properties?.ToList().ForEach(x => diagnostics[x.Key] = x.Value);

            var extra = "";

            // Appends a space and the current UTC time in round-trip format, so repeated events
            // get distinct message texts.
            if (uniqueName == true)
            {
                extra = $" {DateTime.UtcNow:O}";
            }
            SentrySdk.CaptureMessage(name + extra, scope => diagnostics?.ToList().ForEach(x => scope.SetTag(x.Key, x.Value)), SentryLevel.Info);

            // True once the capture call returns; an exception from it propagates instead.
            success = true;
            return Task.FromResult(success);
        }

        public virtual Task<bool> TrackException(Exception exception, Dictionary<string, string> properties = null)
        {
            bool success = false;
            Dictionary<string, string> diagnostics = new Dictionary<string, string>();
            properties = ValidateDiagnostics(properties);


            properties?.ToList().ForEach(x => diagnostics[x.Key] = x.Value);
           
            SentrySdk.CaptureException(exception, scope => diagnostics?.ToList().ForEach(x => scope.SetTag(x.Key, x.Value)));
            success = true;
            return Task.FromResult(success);
        }

        /// <summary>
        /// Changes values in place and returns the same instance: a null value becomes
        /// "&lt;NULL&gt;", an empty or whitespace one "&lt;BLANK&gt;", and entries whose key is
        /// blank are left as they are. A null dictionary is returned as null.
        /// </summary>
        public static Dictionary<string, string> ValidateDiagnostics(Dictionary<string, string> diagnostics)
        {
            if (diagnostics != null)
            {
                foreach (var key in diagnostics.Keys)
                {
                    if (!string.IsNullOrWhiteSpace(key))
                    {
                        if (diagnostics[key] == null)
                        {
                            diagnostics[key] = "<NULL>";
                        }
                        else if (string.IsNullOrWhiteSpace(diagnostics[key]))
                        {
                            diagnostics[key] = "<BLANK>";
                        }
                    }
                }
            }

            return diagnostics;
        }
        #endregion
    }
}
