// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.Devices.Sensors): geolocation answers from the device's
// current position, which the device host sets with Geolocation.SetCurrentLocation.

using System;
using System.Threading.Tasks;

namespace Microsoft.Maui.Devices.Sensors
{
    public static class Geolocation
    {
        private static Location? _currentLocation;

        public static bool IsListeningForeground { get; private set; }

        public static event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged;

        // No listening failure can happen on this device.
        public static event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Moves the device to the given position (null: no position fix); listeners are told of the new position.
        /// </summary>
        public static void SetCurrentLocation(Location? location)
        {
            _currentLocation = location;

            if (IsListeningForeground && location != null)
            {
                LocationChanged?.Invoke(null, new GeolocationLocationChangedEventArgs(location));
            }
        }

        public static Task<Location?> GetLocationAsync(GeolocationRequest request)
        {
            Location? current = _currentLocation;

            // A fix taken now of the device's current position.
            return Task.FromResult(current == null ? null : new Location(current) { Timestamp = DateTimeOffset.UtcNow });
        }

        public static Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request)
        {
            IsListeningForeground = true;
            return Task.FromResult(true);
        }

        public static void StopListeningForeground()
        {
            IsListeningForeground = false;
        }
    }

    public class Location
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double? Altitude { get; set; }

        public double? Accuracy { get; set; }

        public double? VerticalAccuracy { get; set; }

        public double? Course { get; set; }

        public double? Speed { get; set; }

        public DateTimeOffset Timestamp { get; set; }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            Timestamp = DateTimeOffset.UtcNow;
        }

        public Location(Location point)
        {
            Latitude = point.Latitude;
            Longitude = point.Longitude;
            Altitude = point.Altitude;
            Accuracy = point.Accuracy;
            VerticalAccuracy = point.VerticalAccuracy;
            Course = point.Course;
            Speed = point.Speed;
            Timestamp = point.Timestamp;
        }
    }

    public enum GeolocationAccuracy
    {
        Best
    }

    // This device always gives its best accuracy.
    public class GeolocationRequest
    {
        public TimeSpan Timeout { get; set; }

        public GeolocationRequest(GeolocationAccuracy accuracy)
        {
        }
    }

    // This device always gives its best accuracy.
    public class GeolocationListeningRequest
    {
        public TimeSpan MinimumTime { get; set; }

        public GeolocationListeningRequest(GeolocationAccuracy accuracy)
        {
        }
    }

    public class GeolocationLocationChangedEventArgs : EventArgs
    {
        public Location Location { get; }

        public GeolocationLocationChangedEventArgs(Location location)
        {
            Location = location;
        }
    }

    public class GeolocationListeningFailedEventArgs : EventArgs
    {
    }
}
