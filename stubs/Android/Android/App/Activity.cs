// Stand-in for .NET for Android (Mono.Android): android.app.Activity. ActivityTask drives its life cycle;
// SetContentView inflates the views of a layout of the app's Resources (one View object per id, of the
// layout's view class) and the options menu is built when the device first shows it.

using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Context
    {
        #region Fields

        private readonly Dictionary<int, View> _views = new();
        private IMenu? _optionsMenu;
        private bool _started;
        private bool _stopped;

        #endregion

        #region Properties

        public Application? Application => Android.App.Application.Context as Application;

        public FragmentManager? FragmentManager { get; } = new FragmentManager();

        public Intent? Intent { get; set; }

        public MenuInflater MenuInflater => new MenuInflater(this);

        public string? Title { get; set; }

        internal bool IsResumed { get; private set; }

        /// <summary>
        /// The options menu as the device shows it, built on first display and after InvalidateOptionsMenu.
        /// </summary>
        internal IMenu OptionsMenu
        {
            get
            {
                if (_optionsMenu is null)
                {
                    MenuBuilder menu = new();
                    _optionsMenu = OnCreateOptionsMenu(menu) ? menu : new MenuBuilder();
                }

                return _optionsMenu;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the layout, which must be one of the app's Resource.Layout ids.
        /// </summary>
        public virtual void SetContentView(int layoutResID)
        {
            Assembly app = GetType().Assembly;
            string name = ResourceTable.NameOf(app, "Layout", layoutResID) ?? throw new Resources.NotFoundException();
            _views.Clear();
            LayoutInflater.Inflate(app, name, _views);
        }

        public View? FindViewById(int id)
        {
            return _views.GetValueOrDefault(id);
        }

        public T? FindViewById<T>(int id) where T : View
        {
            return (T?)FindViewById(id);
        }

        public void Finish()
        {
            ActivityTask.Finish(this);
        }

        public void InvalidateOptionsMenu()
        {
            _optionsMenu = null;
        }

        public void RunOnUiThread(Action action)
        {
            // Runs the action at once on the calling thread, whereas Android does so only on the
            // UI thread and otherwise posts it to that thread's queue.
            action();
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu? menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        protected virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent? intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
        {
        }

        internal void PerformCreate(Intent intent)
        {
            Intent = intent;
            // Always passes null, unlike Android, which hands a saved-state bundle to an activity
            // that is recreated after being destroyed.
            OnCreate(null);
        }

        internal void PerformNewIntent(Intent intent)
        {
            OnNewIntent(intent);
        }

        internal void PerformResume()
        {
            if (IsResumed)
            {
                return;
            }

            if (!_started)
            {
                if (_stopped)
                {
                    OnRestart();
                }

                OnStart();
                _started = true;
            }

            OnResume();
            IsResumed = true;
        }

        internal void PerformPause()
        {
            if (IsResumed)
            {
                IsResumed = false;
                OnPause();
            }
        }

        internal void PerformStop()
        {
            PerformPause();
            if (_started)
            {
                _started = false;
                _stopped = true;
                OnStop();
            }
        }

        internal void PerformDestroy()
        {
            PerformStop();
            OnDestroy();
        }

        #endregion
    }
}
