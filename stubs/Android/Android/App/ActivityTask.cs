// Stand-in for the Android device's task of the app (no Java type): the back stack of its activities, which
// Context.StartActivity and Activity.Finish change as Android does, with the life cycle calls in Android's
// order. An intent that no activity of the app handles would open another app: it is reported through
// StartedOutside. The device host starts the app with StartApplication and reads Top, BackStack, OptionsMenu.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
    public static class ActivityTask
    {
        #region Fields

        private static readonly List<Activity> _backStack = new();

        #endregion

        #region Events

        /// <summary>
        /// An intent that leaves the app (another app would handle it).
        /// </summary>
        public static event Action<Intent>? StartedOutside;

        #endregion

        #region Properties

        public static Activity? Top
        {
            get
            {
                lock (_backStack)
                {
                    return _backStack.LastOrDefault();
                }
            }
        }

        /// <summary>
        /// The activities of the task, the bottom one first.
        /// </summary>
        public static IReadOnlyList<Activity> BackStack
        {
            get
            {
                lock (_backStack)
                {
                    return _backStack.ToArray();
                }
            }
        }

        /// <summary>
        /// The options menu that the top activity shows.
        /// </summary>
        public static IMenu? OptionsMenu => Top?.OptionsMenu;

        /// <summary>
        /// The app's UI lock: held while the task changes and while the main looper runs a message.
        /// </summary>
        internal static object UiLock => _backStack;

        #endregion

        #region Methods

        /// <summary>
        /// Starts the app's process: creates its Application, which becomes Application.Context, and runs its OnCreate.
        /// </summary>
        public static TApplication StartApplication<TApplication>() where TApplication : Application, new()
        {
            lock (_backStack)
            {
                _backStack.Clear();
            }

            TApplication application = new();
            Application.Context = application;
            application.OnCreate();
            return application;
        }

        internal static void StartActivity(Intent intent)
        {
            Type? type = PackageManager.ResolveActivityType(intent);
            if (type is null)
            {
                StartedOutside?.Invoke(intent);
                return;
            }

            lock (_backStack)
            {
                Activity? below = _backStack.LastOrDefault();
                below?.PerformPause();

                if (intent.Flags.HasFlag(ActivityFlags.ClearTask | ActivityFlags.NewTask))
                {
                    while (_backStack.Count > 0)
                    {
                        Pop().PerformDestroy();
                    }
                }

                LaunchMode launchMode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
                bool reuse = (intent.Flags & (ActivityFlags.SingleTop | ActivityFlags.ClearTop)) != 0 || launchMode != LaunchMode.Multiple;
                Activity? existing = reuse ? _backStack.LastOrDefault(a => a.GetType() == type) : null;
                if (existing is not null)
                {
                    while (_backStack[^1] != existing)
                    {
                        Pop().PerformDestroy();
                    }

                    existing.PerformNewIntent(intent);
                    existing.PerformResume();
                    return;
                }

                Activity activity = (Activity)Activator.CreateInstance(type)!;
                _backStack.Add(activity);
                activity.PerformCreate(intent);
                if (_backStack.LastOrDefault() == activity)
                {
                    activity.PerformResume();
                }

                if (_backStack.LastOrDefault() != below)
                {
                    below?.PerformStop();
                }
            }
        }

        internal static void Finish(Activity activity)
        {
            lock (_backStack)
            {
                bool wasTop = _backStack.LastOrDefault() == activity;
                if (!_backStack.Remove(activity))
                {
                    return;
                }

                activity.PerformPause();
                if (wasTop)
                {
                    _backStack.LastOrDefault()?.PerformResume();
                }

                activity.PerformDestroy();
            }
        }

        private static Activity Pop()
        {
            Activity top = _backStack[^1];
            _backStack.RemoveAt(_backStack.Count - 1);
            return top;
        }

        #endregion
    }
}
