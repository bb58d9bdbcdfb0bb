/*
 * Declares a read-only location fix with time, coordinates, altitude, accuracy, heading and speed.
 * Callers can check IsValid before using the numbers.
 */
using System;

namespace GarlaVik.Shared.Core.Services.Location
{
    /// <summary>
    /// Interface <c>IPosition</c>
    /// </summary>
    public interface IPosition
    {
        DateTimeOffset Timestamp { get; }

        double Latitude { get; }

        double Longitude { get; }

        double Altitude { get; }

        double Accuracy { get; }

        double AltitudeAccuracy { get; }

        double Heading { get; }

        double Speed { get; }

        bool IsValid { get; }
    }
}
