/*
 * Wraps the app's default shared preferences and a single editor made from them, so one object can
 * both read values and stage writes. Reads, All and listener registration go to the preferences;
 * puts, removes, clears, Apply and Commit go to the editor. Edit returns that same stored editor
 * every time, so changes staged by any caller pile up in one place until someone calls Apply or
 * Commit.
 */
using Android.Content;
using Android.Preferences;
using Android.Runtime;
using System;
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace DeviceID
{
    public class AppPreferences : Object, ISharedPreferences, ISharedPreferencesEditor
    {
        private readonly ISharedPreferences _mSharedPrefs;
        private readonly ISharedPreferencesEditor _mPrefsEditor;

        public IDictionary<string, object> All => _mSharedPrefs.All;

        /// <summary>
        /// Reports the handle of the wrapped preferences, not the one given to the base
        /// constructor, which is IntPtr.Zero.
        /// </summary>
        public IntPtr Handle => _mSharedPrefs.Handle;

        /// <summary>
        /// Activation constructor for the Xamarin runtime; it sets neither wrapped field.
        /// </summary>
        protected AppPreferences(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// The base gets a zero handle with no ownership transfer; the preferences actually used
        /// are the context's default file.
        /// </summary>
        public AppPreferences(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            _mSharedPrefs = PreferenceManager.GetDefaultSharedPreferences(context);
            _mPrefsEditor = _mSharedPrefs.Edit();
        }
        public bool Contains(string key)
        {
            return _mSharedPrefs.Contains(key);
        }
        public ISharedPreferencesEditor Edit()
        {
            // Hands back the shared editor rather than a fresh one, so a later Edit().Commit()
            // from one caller also writes what another caller staged.
            return _mPrefsEditor;
        }
        public string GetString(string key, string defValue)
        {
            return _mSharedPrefs.GetString(key, defValue);
        }
        public bool GetBoolean(string key, bool defValue)
        {
            return _mSharedPrefs.GetBoolean(key, defValue);
        }
        public float GetFloat(string key, float defValue)
        {
            return _mSharedPrefs.GetFloat(key, defValue);
        }
        public int GetInt(string key, int defValue)
        {
            return _mSharedPrefs.GetInt(key, defValue);
        }
        public long GetLong(string key, long defValue)
        {
            return _mSharedPrefs.GetLong(key, defValue);
        }
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues)
        {
            return _mSharedPrefs.GetStringSet(key, defValues);
        }
        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            _mSharedPrefs.RegisterOnSharedPreferenceChangeListener(listener);
        }
        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            _mSharedPrefs.UnregisterOnSharedPreferenceChangeListener(listener);
        }
        /// <summary>
        /// Only the wrapped preferences are disposed; the editor is left as is.
        /// </summary>
        public void Dispose()
        {
            _mSharedPrefs.Dispose();
        }
        /// <summary>
        /// Apply writes asynchronously with no result, while Commit writes synchronously and
        /// returns whether it worked.
        /// </summary>
        public void Apply()
        {
            _mPrefsEditor.Apply();
        }
        public ISharedPreferencesEditor Clear()
        {
            return _mPrefsEditor.Clear();
        }
        public bool Commit()
        {
            return _mPrefsEditor.Commit();
        }
        /// <summary>
        /// Returns the inner editor, so chained calls such as PutBoolean(...).Commit() continue on
        /// it rather than on this wrapper, which reaches the same editor anyway.
        /// </summary>
        public ISharedPreferencesEditor PutBoolean(string key, bool value)
        {
            return _mPrefsEditor.PutBoolean(key, value);
        }
        public ISharedPreferencesEditor PutFloat(string key, float value)
        {
            return _mPrefsEditor.PutFloat(key, value);
        }
        public ISharedPreferencesEditor PutInt(string key, int value)
        {
            return _mPrefsEditor.PutInt(key, value);
        }
        public ISharedPreferencesEditor PutLong(string key, long value)
        {
            return _mPrefsEditor.PutLong(key, value);
        }
        public ISharedPreferencesEditor PutString(string key, string value)
        {
            return _mPrefsEditor.PutString(key, value);
        }
        public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values)
        {
            return _mPrefsEditor.PutStringSet(key, values);
        }
        public ISharedPreferencesEditor Remove(string key)
        {
            return _mPrefsEditor.Remove(key);
        }
    }
}
