/*
 * Creates timers backed by System.Threading.Timer that run an async callback once or repeatedly.
 * TimerService only constructs them, returning null when no callback is given; SystemPortableTimer
 * restarts on each Start, clears itself when stopped or when a one-shot fires, and swallows
 * callback exceptions.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Timers
{
	/// <summary>
	/// The portable platform timer. Can be used as one-shot or repeating timers.
	/// </summary>
	internal class TimerService : ServiceBase, ITimerService
    {
        public TimerService()
        {
        }

        public IPortableTimer CreatePortableTimer(TimeSpan interval, Func<Task> callback, bool oneShot = false)
        {
            IPortableTimer timer = null;

            if (callback != null)
            {
                timer = new SystemPortableTimer(interval, callback, oneShot);
            }

            return timer;
        }
    }

    public class SystemPortableTimer : IPortableTimer
    {
        Func<Task> Callback { get; set; }
        TimeSpan Interval { get; set; }
        bool OneShot { get; set; }

        Timer _timer = null;

        public SystemPortableTimer(TimeSpan interval, Func<Task> callback, bool oneShot = false)
        {
            this.Interval = interval;
            this.Callback = callback;
            this.OneShot = oneShot;
        }

        public bool IsRunning()
        {
            return _timer != null;
        }

        public void Start()
        {
            Stop();
            Timer timer = null;
            // The local copy lets the callback know which Timer fired. A period of -1 means no
            // repeat; otherwise the timer fires every interval even if the previous callback is
            // still running.
            _timer = timer = new Timer(async state => await TimerExpired(timer), null, (int)Interval.TotalMilliseconds,
                                                                          OneShot ? -1 : (int)Interval.TotalMilliseconds);
        }

        async Task TimerExpired(Timer timer)
        {
            try
            {
                await Callback?.Invoke();
            }
            catch (Exception)
            {
                // A failing callback must not end the process from the timer's thread.
            }
            // Clears the field only if it still holds the timer that fired, so a Start made during
            // the callback keeps its new timer.
            if (this.OneShot == true && Interlocked.CompareExchange(ref _timer, null, timer) == timer)
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Halts and then disposes, leaving IsRunning false.
        /// </summary>
        public void Stop()
        {
            _timer?.Change(-1, -1); // if disposed (previously cancelled) this will not throw.
            Dispose();
        }

        public void Dispose()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
