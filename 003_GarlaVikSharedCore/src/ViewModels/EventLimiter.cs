#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#endregion

namespace GarlaVik.Shared.Core.ViewModels
{
    /// <summary>
    /// Ignores an event (e.g. a double tap) that fires again within a short window.
    /// </summary>
    public class EventLimiter
    {
        #region Fields

        private static readonly TimeSpan WINDOW = TimeSpan.FromSeconds(1);

        private readonly Dictionary<string, DateTime> _lastEventTimes = new Dictionary<string, DateTime>();

        #endregion

        #region Methods

        /// <summary>
        /// Method <c>IsEventTooSoon</c>
        /// </summary>
        /// <param name="eventName">The event; by default the calling member.</param>
        /// <returns>"true" if the same event was let through less than a second ago; otherwise, "false" (and the event is recorded).</returns>
        public bool IsEventTooSoon([CallerMemberName] string eventName = "")
        {
            var now = DateTime.UtcNow;

            lock (_lastEventTimes)
            {
                if (_lastEventTimes.TryGetValue(eventName, out var lastEventTime) && now - lastEventTime < WINDOW)
                {
                    return true;
                }

                _lastEventTimes[eventName] = now;
                return false;
            }
        }

        #endregion
    }
}
