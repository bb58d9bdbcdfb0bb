/*
 * Wraps location access with a permission check and a freshness rule. Start first asks for
 * when-in-use permission, showing an explanatory alert when the platform says a rationale is due.
 * Only after permission is granted does it start the core location service, with or without an
 * interval. WaitPosition stops any running updates, asks the core service for one fix within a
 * timeout, and drops the fix when it is too old. GeolocatorPosition copies a platform Location
 * into the IPosition shape and uses -1 for each optional reading that is missing.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;

namespace GarlaVik.Shared.Core.Services.Location
{
    internal sealed class LocationService : ServiceBase, ILocationService
    {
        protected ILocationCoreService LocationCoreService { get; }
        protected IUserDialogs UserDialogs { get; }

        public LocationService(ILocationCoreService locationCoreService, IUserDialogs userDialogs) 
        {
            LocationCoreService = locationCoreService;
            UserDialogs = userDialogs;
        }

        /// <summary>
        /// Returns the current status at once when it is already granted; otherwise the result is
        /// whatever the request yields.
        /// </summary>
        public async Task<PermissionStatus> CheckAndRequestLocationPermission()
        {
            PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (status != PermissionStatus.Granted)
            {
                // Platforms other than iOS go on to a new request even after a denial.
                if (status == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    // Prompt the user to turn on in settings
                    // On iOS once a permission has been denied it may not be requested again from the application
                    return status;
                }

                // The alert is awaited, so it is dismissed before the system permission prompt
                // appears.
                if (Permissions.ShouldShowRationale<Permissions.LocationWhenInUse>())
                {
                    // Prompt the user with additional information as to why the permission is needed
                    await UserDialogs.AlertAsync("Location is used to locate the nearest store", "Location Permission");
                }

                status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            }

            return status;
        }

        /// <summary>
        /// If permission is not granted, nothing starts. Exceptions from the permission check or
        /// from the core start are caught and discarded, so the returned task completes normally.
        /// </summary>
        public async Task Start(TimeSpan? interval = null)
        {
            try
            {
                // Check permission
                PermissionStatus status = await CheckAndRequestLocationPermission();

                if (status == PermissionStatus.Granted)
                {
                    // A null interval leaves the choice of interval to the core service's
                    // parameterless Start.
                    if (interval != null)
                    {
                        await LocationCoreService.Start(interval.Value);
                    }
                    else
                    {
                        await LocationCoreService.Start();
                    }
                }
            }
            catch (Exception ex) 
            {
            }
        }

        public async Task Stop()
        {
            await LocationCoreService.Stop();
        }

        /// <summary>
        /// Returns null when no fix arrives or when the fix is not younger than maxAge; with no
        /// maxAge, a fix of any age is accepted.
        /// </summary>
        public async Task<IPosition> WaitPosition(TimeSpan timeout, TimeSpan? maxAge = null)
        {
            bool success = false;

            // Stop auto start of services
            await LocationCoreService.Stop();

            // Get single update of position
            IPosition currentPosition = await LocationCoreService.GetPosition(timeout);

            // Check position age
            if (currentPosition != null)
            {
                // Both sides are in local time, because the offset timestamp is converted to local
                // before its ticks are subtracted; a fix taken at 12:00:00 and read at 12:00:10 is
                // 10 seconds old.
                var nowTicks = DateTime.Now.Ticks;
                var age = new TimeSpan(nowTicks - currentPosition.Timestamp.ToLocalTime().Ticks);

                if (maxAge != null)
                {
                    var specifiedTimespan = maxAge.Value;

                    // Compare returns -1 only when age is strictly less, so with a maxAge of 10
                    // seconds a fix exactly 10 seconds old is rejected.
                    if (TimeSpan.Compare(age, specifiedTimespan) == -1)
                    {
                        success = true;
                    }
                }
                else 
                {
                    success = true;
                }
            }

            if (!success) 
            {
                currentPosition = null;
            }

            return (currentPosition);
        }
    }

    /// <summary>
    /// IsValid stays false when the position is built from a null location, and every reading then
    /// stays at zero.
    /// </summary>
    public class GeolocatorPosition : IPosition
    {
        public DateTimeOffset Timestamp { get; set; }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public double Accuracy { get; set; }
        public double AltitudeAccuracy { get; set; }
        public double Heading { get; set; }
        public double Speed { get; set; }

        public bool IsValid { get; set; }

        public GeolocatorPosition(Microsoft.Maui.Devices.Sensors.Location location)
        {
            if (location != null)
            {
                // Missing optional readings become -1, so a negative value means absent; Course is
                // stored as Heading and VerticalAccuracy as AltitudeAccuracy.
                Accuracy = location.Accuracy ?? -1d;
                Altitude = location.Altitude ?? -1d;
                AltitudeAccuracy = location.VerticalAccuracy ?? -1d;
                Heading = location.Course ?? -1d;
                Latitude = location.Latitude;
                Longitude = location.Longitude;
                Speed = location.Speed ?? -1d;
                Timestamp = location.Timestamp;
                IsValid = true;
            }
        }
    }
}
