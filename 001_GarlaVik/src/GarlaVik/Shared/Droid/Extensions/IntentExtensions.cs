/*
 * Builds a debug JSON view of an Android Intent. Each extra is copied into a string dictionary,
 * with values via ToString and null kept as null. A wrapper holding the intent and that dictionary
 * is then serialized. A null intent gives a wrapper with a null Intent and an empty dictionary.
 */
using Android.Content;
using GarlaVik.Shared.Core.Extensions;

namespace GarlaVik.Shared.Droid.Extensions
{
    public static class IntentExtensions
    {
        #region Public Methods

        public static string? ToDebugJson(this Intent? intent)
        {
            ExtendedIntent extendedIntent = new(intent);
            Dictionary<string, string?> extrasAsDictionary = new();
            if (intent?.Extras is not null && intent.Extras.KeySet() is not null)
            {
                foreach (string key in intent.Extras.KeySet().OrEmptyIfNull())
                {
                    // KeySet holds unique keys, so Add cannot hit a duplicate.
                    extrasAsDictionary.Add(key, intent.Extras.Get(key)?.ToString());
                }
            }
            extendedIntent.ExtrasAsDictionary = extrasAsDictionary;
            // Resolves to the general ToDebugJson from the core extensions, not to this method,
            // because ExtendedIntent is not an Intent.
            return extendedIntent.ToDebugJson();
        }

        #endregion Public Methods

        #region Private Classes

        private class ExtendedIntent
        {
            #region Public Properties

            public Intent? Intent { get; set; }

            public Dictionary<string, string?>? ExtrasAsDictionary { get; set; }

            #endregion Public Properties

            #region Public Constructors

            public ExtendedIntent(Intent? intent)
            {
                Intent = intent;
            }

            #endregion Public Constructors
        }

        #endregion Private Classes
    }
}
