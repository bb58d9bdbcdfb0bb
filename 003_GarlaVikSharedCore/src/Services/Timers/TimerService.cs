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
            _timer = new Timer(async state => await TimerExpired(), null, (int)Interval.TotalMilliseconds,
                                                                          OneShot ? -1 : (int)Interval.TotalMilliseconds);
        }

        async Task TimerExpired()
        {
            await Callback?.Invoke();
            if (this.OneShot == true)
            {
                this.Dispose();
            }
        }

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
