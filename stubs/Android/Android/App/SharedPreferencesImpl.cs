// Stand-in for Android's android.app.SharedPreferencesImpl: the app's default preferences, in memory. Values keep
// their type, and a getter of another type throws ClassCastException, as on Android. A commit notifies the
// registered listeners of each key whose value changed.

using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    internal sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
    {
        #region Fields

        private readonly Dictionary<string, object> _values = new();
        /// <summary>
        /// Holds listeners strongly and can hold one twice, which notifies it twice per key;
        /// Android keeps them in a weak map, one entry each.
        /// </summary>
        private readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> _listeners = new();

        #endregion

        #region Properties

        public IDictionary<string, object>? All
        {
            get
            {
                lock (_values)
                {
                    return new Dictionary<string, object>(_values);
                }
            }
        }

        #endregion

        #region Methods

        public bool Contains(string? key)
        {
            lock (_values)
            {
                return _values.ContainsKey(key!);
            }
        }

        public ISharedPreferencesEditor? Edit()
        {
            return new Editor(this);
        }

        public bool GetBoolean(string? key, bool defValue)
        {
            return Get(key, defValue);
        }

        public int GetInt(string? key, int defValue)
        {
            return Get(key, defValue);
        }

        public string? GetString(string? key, string? defValue)
        {
            return Get(key, defValue);
        }

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener? listener)
        {
            lock (_listeners)
            {
                _listeners.Add(listener!);
            }
        }

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener? listener)
        {
            lock (_listeners)
            {
                _listeners.Remove(listener!);
            }
        }

        private T Get<T>(string? key, T defValue)
        {
            lock (_values)
            {
                if (!_values.TryGetValue(key!, out object? value))
                {
                    return defValue;
                }

                return value is T typed ? typed : throw new Java.Lang.ClassCastException();
            }
        }

        /// <summary>
        /// Stores the changes (a null value removes the key) and notifies the listeners of the keys that changed.
        /// </summary>
        private void Commit(Dictionary<string, object?> changes)
        {
            List<string> changed = new();
            lock (_values)
            {
                foreach ((string key, object? value) in changes)
                {
                    if (Equals(_values.GetValueOrDefault(key), value))
                    {
                        continue;
                    }

                    if (value is null)
                    {
                        _values.Remove(key);
                    }
                    else
                    {
                        _values[key] = value;
                    }

                    changed.Add(key);
                }
            }

            ISharedPreferencesOnSharedPreferenceChangeListener[] listeners;
            lock (_listeners)
            {
                listeners = _listeners.ToArray();
            }

            foreach (string key in changed)
            {
                foreach (ISharedPreferencesOnSharedPreferenceChangeListener listener in listeners)
                {
                    // Called on the committing thread, whereas Android delivers these calls on the
                    // main thread.
                    listener.OnSharedPreferenceChanged(this, key);
                }
            }
        }

        #endregion

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferencesImpl _preferences;
            private readonly Dictionary<string, object?> _changes = new();

            public Editor(SharedPreferencesImpl preferences)
            {
                _preferences = preferences;
            }

            public ISharedPreferencesEditor? PutBoolean(string? key, bool value)
            {
                _changes[key!] = value;
                return this;
            }

            public ISharedPreferencesEditor? PutInt(string? key, int value)
            {
                _changes[key!] = value;
                return this;
            }

            public ISharedPreferencesEditor? PutString(string? key, string? value)
            {
                _changes[key!] = value;
                return this;
            }

            public bool Commit()
            {
                _preferences.Commit(_changes);
                // Always true here, whereas Android returns false when writing the preferences
                // file fails.
                return true;
            }

            public void Apply()
            {
                Commit();
            }
        }
    }
}
