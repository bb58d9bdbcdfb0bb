/*
 * Wraps the MAUI Geolocation API for foreground location listening and one-off position reads.
 * Start subscribes to the location-changed and listening-failed events, starts listening, and can
 * arm a one-shot timer whose expiry calls Stop, so listening ends after the given interval. Stop
 * unsubscribes, stops listening and disposes that timer. A single semaphore serializes Start and
 * Stop. Location updates replace CurrentPosition, while GetPosition makes a separate request and
 * leaves CurrentPosition unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Services.Timers;

namespace GarlaVik.Shared.Core.Services.Location
{
    internal abstract class LocationCoreServiceBase : ServiceBase, ILocationCoreService
    {
        #region Constants

            /// <summary>
            /// Lower bounds used by the Validate methods: a requested minimum time under 3 seconds,
            /// or a minimum distance under 10, becomes exactly these values.
            /// </summary>
            const double MINIMUM_TIME = 3.0;
            const double MINIMUM_DISTANCE = 10.0;
        
        #endregion

         
        #region Lifecycle

        /// <summary>
        /// Set only by the location-changed handler, so it stays null until the first update
        /// arrives and keeps the last fix after Stop.
        /// </summary>
        public IPosition CurrentPosition { get; protected set; }
            
        /// <summary>
        /// The timer service is used only to create the one-shot timer that ends listening after an
        /// interval.
        /// </summary>
        public LocationCoreServiceBase(ITimerService timerService)
        {
            _timerService = timerService;
        }
        
        #endregion

        
        #region Methods

        /// <summary>
        /// Null or under 3 seconds yields 3 seconds and anything else passes through, so 1 s
        /// becomes 3 s and 5 s stays 5 s.
        /// </summary>
        protected TimeSpan ValidateMinimumTime(TimeSpan? minimumTime)
        {
            if (minimumTime == null || minimumTime.Value.TotalSeconds < MINIMUM_TIME)
            {
                minimumTime = TimeSpan.FromSeconds(MINIMUM_TIME);
            }
            return minimumTime.Value;
        }

        /// <summary>
        /// Same rule for distance: null or 4 becomes 10, while 25 is returned as is.
        /// </summary>
        protected double ValidateMinimumDistance(double? minimumDistance)
        {
            if (minimumDistance == null || minimumDistance.Value < MINIMUM_DISTANCE)
            {
                minimumDistance = MINIMUM_DISTANCE;
            }
            return minimumDistance.Value;
        }

        /// <summary>
        /// No interval is passed, so no timer is armed and listening lasts until Stop is called.
        /// </summary>
        public virtual async Task<bool> Start()
        {
            return await Start(null, null, null);
        }

        /// <summary>
        /// Listens for the given span: one minute arms a one-shot timer that calls Stop after a
        /// minute, while a zero or negative span arms none.
        /// </summary>
        public virtual async Task<bool> Start(TimeSpan interval)
        {
            return await Start(interval, null, null);
        }

        /// <summary>
        /// Waits on the semaphore so a concurrent Start or Stop cannot interleave with its
        /// subscribe and start steps. If listening is already active, nothing is requested again
        /// and the result is true, but a non-null interval still replaces any running timer.
        /// </summary>
        protected virtual async Task<bool> Start(TimeSpan? interval, TimeSpan? minimumTime, double? minimumDistance)
        {
            bool success = false;
            await _semaphore.WaitAsync();
            try
            {
                if (Microsoft.Maui.Devices.Sensors.Geolocation.IsListeningForeground == false)
                {
                    minimumTime = ValidateMinimumTime(minimumTime);
                    minimumDistance = ValidateMinimumDistance(minimumDistance);

                    // A start that failed before left its handlers subscribed: subscribe them once.
                    Microsoft.Maui.Devices.Sensors.Geolocation.LocationChanged -= EssentialsGeolocation_OnLocationChanged;
                    Microsoft.Maui.Devices.Sensors.Geolocation.ListeningFailed -= EssentialsGeolocation_OnListeningFailed;
                    Microsoft.Maui.Devices.Sensors.Geolocation.LocationChanged += EssentialsGeolocation_OnLocationChanged;
                    Microsoft.Maui.Devices.Sensors.Geolocation.ListeningFailed += EssentialsGeolocation_OnListeningFailed;
                    var request = new Microsoft.Maui.Devices.Sensors.GeolocationListeningRequest(Microsoft.Maui.Devices.Sensors.GeolocationAccuracy.Best)
                    {
                        MinimumTime = minimumTime ?? TimeSpan.FromSeconds(2),
                    };

                    // This is the result reported to the caller; the interval timer below is armed
                    // even when it is false.
                    success = await Microsoft.Maui.Devices.Sensors.Geolocation.StartListeningForegroundAsync(request);
                }
                else
                {
                    success = true;
                }

                if (interval != null)
                {
                    StartTimer(interval.Value);
                }
            }
            finally
            {
                // Released in finally so an exception from the platform call cannot leave later
                // Start and Stop calls waiting forever.
                _semaphore.Release();
            }
            return success;
        }

        /// <summary>
        /// Returns true only when listening was active and has now been stopped; the interval timer
        /// is stopped in every case, including when nothing was listening.
        /// </summary>
        public async Task<bool> Stop()
        {
            bool success = false;
            await _semaphore.WaitAsync();
            try
            {
                if (Microsoft.Maui.Devices.Sensors.Geolocation.IsListeningForeground)
                {
                    // Stop listening
                    Microsoft.Maui.Devices.Sensors.Geolocation.LocationChanged -= EssentialsGeolocation_OnLocationChanged;
                    Microsoft.Maui.Devices.Sensors.Geolocation.ListeningFailed -= EssentialsGeolocation_OnListeningFailed;
                    Microsoft.Maui.Devices.Sensors.Geolocation.StopListeningForeground();
                    success = true;
                }
                StopTimer();
            }
            finally
            {
                _semaphore.Release();
            }
            return success;
        }

        /// <summary>
        /// Reads the platform state directly, without the semaphore, so a Start or Stop in progress
        /// can change it right after it returns.
        /// </summary>
        public bool IsStarted()
        {
            return Microsoft.Maui.Devices.Sensors.Geolocation.IsListeningForeground;
        }

        public bool IsGeolocationAvailable()
        {
            return true;
        }

        public bool IsGeolocationEnabled()
        {
            return true;
        }

        /// <summary>
        /// Ignores events without a location, so this handler never overwrites CurrentPosition with
        /// null.
        /// </summary>
        private void EssentialsGeolocation_OnLocationChanged(object? sender, 
                                                             Microsoft.Maui.Devices.Sensors.GeolocationLocationChangedEventArgs e)
        {
            if ((e != null) && (e.Location != null))
            {
                CurrentPosition = new GeolocatorPosition(e.Location);
            }
        }
        private void EssentialsGeolocation_OnListeningFailed(object? sender, 
                                                             Microsoft.Maui.Devices.Sensors.GeolocationListeningFailedEventArgs e)
        {
        }

        #endregion

        #region Service Methods

        /// <summary>
        /// Issues its own best-accuracy request bounded by the timeout; any exception, or no
        /// location, yields null.
        /// </summary>
        public async Task<IPosition> GetPosition(TimeSpan timeout)
        {
            IPosition result = null;

            try
            {
                var request = new Microsoft.Maui.Devices.Sensors.GeolocationRequest(Microsoft.Maui.Devices.Sensors.GeolocationAccuracy.Best)
                {
                    Timeout = timeout
                };

                Microsoft.Maui.Devices.Sensors.Location? position = await Microsoft.Maui.Devices.Sensors.Geolocation.GetLocationAsync(request);

                if (position != null)
                {
                    result = new GeolocatorPosition(position);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        #endregion


        #region Timer Methods

        /// <summary>
        /// Stops the previous timer first, so calling it twice leaves only one timer; a span of
        /// zero or less starts nothing and returns false.
        /// </summary>
        protected bool StartTimer(TimeSpan ts)
        {
            bool started = false;

            StopTimer();

            if (ts.TotalSeconds > 0)
            {
                // The final argument makes the timer one-shot: it fires once, after ts, and its
                // callback stops listening.
                _timer = _timerService.CreatePortableTimer(ts, TimerExpired, true);
                _timer.Start();
                started = true;
            }

            return started;
        }

        protected void StopTimer()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
                _timer = null;
            }
        }

        /// <summary>
        /// Runs on the timer's thread and goes through Stop, which takes the semaphore and disposes
        /// this same timer; the timer then finds its field already cleared and skips its own
        /// dispose.
        /// </summary>
        protected async Task TimerExpired()
        {
            await Stop();
        }

        #endregion


        #region Attributes

        private readonly ITimerService _timerService;

        // Timer for Geolocator
        IPortableTimer _timer = null;

        /// <summary>
        /// A count of one lets at most one Start or Stop body run at a time.
        /// </summary>
        SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        #endregion
    }
}
