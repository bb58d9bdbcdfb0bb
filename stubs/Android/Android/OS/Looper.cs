// Stand-in for .NET for Android (Mono.Android): android.os.Looper, the main thread's message loop, with the main
// thread's SynchronizationContext (Android's SyncContext), which posts await continuations to it and counts the
// async void operations started on it. The device host runs the app on the thread that prepared the main looper
// and, after each input, runs the messages until the app is idle: the input's task is done, no async void
// operation of the main thread is outstanding and no message is queued. A message runs under the app's UI lock,
// so another thread that starts or finishes an activity does it between two messages.

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;

namespace Android.OS
{
    public sealed class Looper
    {
        #region Fields

        private readonly Queue<Action> _messages = new();
        private int _operations;

        #endregion

        #region Constructors

        private Looper()
        {
            Thread = Thread.CurrentThread;
        }

        #endregion

        #region Properties

        public static Looper? MainLooper { get; private set; }

        public Thread Thread { get; }

        public bool IsCurrentThread => Thread.CurrentThread == Thread;

        #endregion

        #region Methods

        /// <summary>
        /// Makes the current thread the app's main thread.
        /// </summary>
        public static void PrepareMainLooper()
        {
            MainLooper = new Looper();
            SynchronizationContext.SetSynchronizationContext(new MainThreadSynchronizationContext(MainLooper));
        }

        public void Post(Action action)
        {
            lock (_messages)
            {
                _messages.Enqueue(action);
                Monitor.PulseAll(_messages);
            }
        }

        /// <summary>
        /// Runs the action as a message, then the messages until the app is idle, calling afterEachMessage after
        /// each. False if it is not idle within the timeout; an exception of the action's task or of a message is thrown.
        /// </summary>
        public bool RunUntilIdle(Func<Task> action, TimeSpan timeout, Action? afterEachMessage = null)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            Task? task = null;
            Post(() =>
            {
                task = action();
                task.ContinueWith(_ => Wake(), TaskScheduler.Default);
            });

            while (true)
            {
                Action? message = null;
                lock (_messages)
                {
                    if (_messages.Count > 0)
                    {
                        message = _messages.Dequeue();
                    }
                    else if (task is { IsCompleted: true } && Volatile.Read(ref _operations) == 0)
                    {
                        task.GetAwaiter().GetResult();
                        return true;
                    }
                    else if (!Monitor.Wait(_messages, Remaining(deadline)))
                    {
                        return false;
                    }
                }

                if (message is not null)
                {
                    lock (ActivityTask.UiLock)
                    {
                        message();
                    }

                    afterEachMessage?.Invoke();
                }
            }
        }

        private void Wake()
        {
            lock (_messages)
            {
                Monitor.PulseAll(_messages);
            }
        }

        private static TimeSpan Remaining(DateTime deadline)
        {
            TimeSpan remaining = deadline - DateTime.UtcNow;
            return remaining > TimeSpan.Zero ? remaining : TimeSpan.Zero;
        }

        #endregion

        private sealed class MainThreadSynchronizationContext : SynchronizationContext
        {
            private readonly Looper _looper;

            public MainThreadSynchronizationContext(Looper looper)
            {
                _looper = looper;
            }

            public override void Post(SendOrPostCallback d, object? state)
            {
                _looper.Post(() => d(state));
            }

            public override void OperationStarted()
            {
                Interlocked.Increment(ref _looper._operations);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref _looper._operations);
                _looper.Wake();
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
