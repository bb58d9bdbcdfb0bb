// Stand-in for .NET for Android (Mono.Android): android.content.Intent, an explicit (component) or implicit
// (action, data, categories) request to start an activity, with its extras.

using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        #region Constants

        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string ExtraBcc = "android.intent.extra.BCC";
        public const string ExtraCc = "android.intent.extra.CC";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        #endregion

        #region Constructors

        public Intent()
        {
        }

        public Intent(string? action)
        {
            Action = action;
        }

        public Intent(string? action, Net.Uri? uri) : this(action)
        {
            Data = uri;
        }

        public Intent(Context packageContext, System.Type type)
        {
            Component = new ComponentName(packageContext, type);
        }

        #endregion

        #region Properties

        public string? Action { get; private set; }

        /// <summary>
        /// Empty when no category was added, whereas Android's Intent gives null then.
        /// </summary>
        public ICollection<string> Categories { get; } = new List<string>();

        public ComponentName? Component { get; }

        public Net.Uri? Data { get; private set; }

        /// <summary>
        /// Gives the intent's own bundle, so changes to it change the intent; Android returns a
        /// copy of the extras.
        /// </summary>
        public OS.Bundle? Extras { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public string? Package { get; private set; }

        public string? Type { get; private set; }

        #endregion

        #region Methods

        public Intent AddCategory(string? category)
        {
            Categories.Add(category!);
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent SetAction(string? action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Net.Uri? data)
        {
            Data = data;
            return this;
        }

        public Intent SetPackage(string? packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetType(string? type)
        {
            Type = type;
            return this;
        }

        public Intent PutExtra(string? name, string? value)
        {
            return PutExtra(name, (object?)value);
        }

        public Intent PutExtra(string? name, string[]? value)
        {
            return PutExtra(name, (object?)value);
        }

        public string? GetStringExtra(string? name)
        {
            return Extras?.Get(name) as string;
        }

        public Java.Lang.Object? GetParcelableExtra(string? name)
        {
            return Extras?.Get(name) as Java.Lang.Object;
        }

        /// <summary>
        /// The activity of the app that handles this intent, null if none does.
        /// </summary>
        public ComponentName? ResolveActivity(PM.PackageManager pm)
        {
            // The pm argument is unused; Android's version can name an activity of any installed
            // app, but this one names only the app's own.
            return PM.PackageManager.ResolveActivityType(this) is { } type ? new ComponentName(App.Application.Context, type) : null;
        }

        private Intent PutExtra(string? name, object? value)
        {
            Extras ??= new OS.Bundle();
            Extras.Put(name!, value);
            return this;
        }

        #endregion
    }
}
