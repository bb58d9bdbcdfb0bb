/*
 * Opens a location or driving navigation, either through the MAUI Map launcher or through a Google
 * Maps web URL opened in the browser. Public overloads take coordinates as strings or doubles and
 * wrap them in a MapCoordinate, using "Location" when the label is null. They then call the
 * protected ShowLocation or ShowNavigation, which pick a provider and dispatch. iOS, and non-iOS
 * devices where the subclass reports Google Maps installed, use the MAUI launcher; anything else
 * uses the web URL. Each provider method is virtual and returns true once its open call completes.
 */
using System.Globalization;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;

namespace GarlaVik.Shared.Core.Services.Maps
{
    internal abstract class MapServiceBase : ServiceBase, IMapService
    {
        protected const string DEFAULT_LABEL = "Location";
        protected const string GOOGLE_WEB_SEARCH_BASE_URL = @"https://www.google.com/maps/search/?api=1";
        protected const string GOOGLE_WEB_DIRECTIONS_BASE_URL = "https://www.google.com/maps/dir/?api=1";

        protected abstract bool IsGoogleMapsInstalled();

        public MapServiceBase()
        {
        }

        /// <summary>
        /// Only a null label is replaced. An empty label is kept, and strings that fail to parse
        /// become 0, as in the string MapCoordinate constructor.
        /// </summary>
        public virtual async Task<bool> ShowLocation(string latitude, string longitude, string label)
        {
            return await ShowLocation(new MapCoordinate(latitude, longitude, label ?? DEFAULT_LABEL));
        }

        public virtual async Task<bool> ShowLocation(double latitude, double longitude, string label)
        {
            return await ShowLocation(new MapCoordinate(latitude, longitude, label ?? DEFAULT_LABEL));
        }

        public virtual async Task<bool> ShowNavigation(string latitude, string longitude, string label)
        {
            return await ShowNavigation(new MapCoordinate(latitude, longitude, label ?? DEFAULT_LABEL));
        }

        public virtual async Task<bool> ShowNavigation(double latitude, double longitude, string label)
        {
            return await ShowNavigation(new MapCoordinate(latitude, longitude, label ?? DEFAULT_LABEL));
        }

        /// <summary>
        /// On iOS the installed-app check is never called. On other platforms IsGoogleMapsInstalled
        /// decides between the launcher and the web fallback. The result is wrapped in a completed
        /// Task, so awaiting it does no asynchronous work.
        /// </summary>
        private Task<MapProvider> DetermineMapProvider()
        {
            MapProvider mapProvider = MapProvider.GoogleWeb;

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                mapProvider = MapProvider.XamarinEssentials;
            }
            else if (IsGoogleMapsInstalled())
            {
                mapProvider = MapProvider.XamarinEssentials;
            }

            return Task.FromResult(mapProvider);
        }

        /// <summary>
        /// A null coordinate returns false without choosing a provider. The default branch shares
        /// the web path, so any unlisted provider value falls back to the browser.
        /// </summary>
        protected async Task<bool> ShowLocation(MapCoordinate coordinate)
        {
            bool success = false;

            if (coordinate != null)
            {
                MapProvider mapProvider = await DetermineMapProvider();

                switch(mapProvider)
                {
                    case MapProvider.XamarinEssentials:
                        success = await XamarinEssentialsShowLocation(coordinate);
                        break;

                    case MapProvider.GoogleWeb:
                    default:
                        success = await GoogleWebShowLocation(coordinate);
                        break;
                }
            }

            return success;
        }

        protected async Task<bool> ShowNavigation(MapCoordinate coordinate)
        {
            bool success = false;

            if (coordinate != null)
            {
                MapProvider mapProvider = await DetermineMapProvider();

                switch (mapProvider)
                {
                    case MapProvider.XamarinEssentials:
                        success = await XamarinEssentialsShowNavigation(coordinate);
                        break;

                    case MapProvider.GoogleWeb:
                    default:
                        success = await GoogleWebShowNavigation(coordinate);
                        break;
                }
            }

            return success;
        }

        /// <summary>
        /// The label becomes the launcher's place name. Exceptions from Map.OpenAsync propagate to
        /// the caller instead of becoming false.
        /// </summary>
        protected virtual async Task<bool> XamarinEssentialsShowLocation(MapCoordinate coordinate)
        {
            Microsoft.Maui.Devices.Sensors.Location location = new Microsoft.Maui.Devices.Sensors.Location(coordinate.Latitude, coordinate.Longitude);
            MapLaunchOptions options = new MapLaunchOptions()
            {
                Name = coordinate.Label,
            };

            await Microsoft.Maui.ApplicationModel.Map.OpenAsync(location, options);
            return true;
        }

        protected virtual async Task<bool> XamarinEssentialsShowNavigation(MapCoordinate coordinate)
        {
            Microsoft.Maui.Devices.Sensors.Location location = new Microsoft.Maui.Devices.Sensors.Location(coordinate.Latitude, coordinate.Longitude);
            MapLaunchOptions options = new MapLaunchOptions()
            {
                Name = coordinate.Label,
                NavigationMode = NavigationMode.Driving
            };

            await Microsoft.Maui.ApplicationModel.Map.OpenAsync(location, options);
            return true;
        }

        /// <summary>
        /// InvariantCulture keeps a dot as the decimal mark whatever the device culture, so the
        /// comma between the two numbers stays the only comma. For example, 51.5 and -0.12 give
        /// "&amp;query=51.5,-0.12". The label is not sent in the URL.
        /// </summary>
        protected virtual async Task<bool> GoogleWebShowLocation(MapCoordinate coordinate)
        {
            var url = $"{GOOGLE_WEB_SEARCH_BASE_URL}" +
                      $"&query={coordinate?.Latitude.ToString(CultureInfo.InvariantCulture)},{coordinate?.Longitude.ToString(CultureInfo.InvariantCulture)}";

            await Microsoft.Maui.ApplicationModel.Browser.OpenAsync(url);
            return true;
        }

        /// <summary>
        /// Builds the directions URL the same way, with dir_action=navigate and the coordinates as
        /// the destination, for example "&amp;destination=51.5,-0.12".
        /// </summary>
        protected virtual async Task<bool> GoogleWebShowNavigation(MapCoordinate coordinate)
        {
            var url = $"{GOOGLE_WEB_DIRECTIONS_BASE_URL}" +
                      $"&dir_action=navigate" + 
                      $"&destination={coordinate?.Latitude.ToString(CultureInfo.InvariantCulture)},{coordinate?.Longitude.ToString(CultureInfo.InvariantCulture)}";

            await Microsoft.Maui.ApplicationModel.Browser.OpenAsync(url);
            return true;
        }
    }

    /// <summary>
    /// Map Coordinate model class used by Map Service
    /// </summary>
    public class MapCoordinate
    {
        /// <summary>
        /// The Latitude value.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// The Longitude value.
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// The Label given to this geographical point.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Parameterless constructor used for object initialization. You must assign properties of this class after constructing default instance
        /// of this model.
        /// </summary>
        public MapCoordinate()
        {

        }

        /// <summary>
        /// Initialize instance of this model with supplied geographical point and label.
        /// </summary>
        /// <param name="latitude">Latitude value</param>
        /// <param name="longitude">Longitude value</param>
        /// <param name="label">Value to give the geographical point</param>
        public MapCoordinate(double latitude, double longitude, string label = null) : this()
        {
            Latitude = latitude;
            Longitude = longitude;
            Label = label;
        }

        /// <summary>
        /// Initialize instance of this model with supplied geographical point and label.
        /// </summary>
        /// <param name="latitude">Latitude value</param>
        /// <param name="longitude">Longitude value</param>
        /// <param name="label">Value to give the geographical point</param>
        public MapCoordinate(string latitude, string longitude, string label = null) : this()
        {
            // Parses with the invariant culture and NumberStyles.Float, which allows a sign, a
            // decimal point and an exponent but no thousands separators. "51.5" gives 51.5, while
            // "51,5" or null fails and leaves the value at its default of 0. The two parses are
            // independent, so one value can parse while the other stays 0.
            double value;

            if (double.TryParse(latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                Latitude = value;
            }

            if (double.TryParse(longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                Longitude = value;
            }

            Label = label;
        }
    }
}
