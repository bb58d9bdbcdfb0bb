#region Using Directives

using System;

using Microsoft.Maui.ApplicationModel;

using GarlaVik.Shared.Core.Services.Location;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    /// <summary>
    /// A position together with what was known about the location services when it was taken.
    /// </summary>
    public class MetaDataPosition
    {
        #region Properties

        /// <summary>
        /// The position as the location service gave it, however old.
        /// </summary>
        public IPosition? RawPosition { get; set; }

        /// <summary>
        /// The position if it is younger than <see cref="MaxAge"/>, else null.
        /// </summary>
        public IPosition? Position { get; set; }

        public bool IsGeolocationAvailable { get; set; }

        public bool IsGeolocationEnabled { get; set; }

        public TimeSpan Age { get; set; }

        public TimeSpan MaxAge { get; set; }

        public PermissionStatus PermissionLocation { get; set; }

        public PermissionStatus PermissionLocationWhenInUse { get; set; }

        public PermissionStatus PermissionLocationAlways { get; set; }

        #endregion
    }
}
