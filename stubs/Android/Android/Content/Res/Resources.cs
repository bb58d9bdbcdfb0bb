// Stand-in for .NET for Android (Mono.Android): android.content.res.Resources, the app's resources (see ResourceTable).

using System.Reflection;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        #region Fields

        private readonly Assembly _app;

        #endregion

        #region Constructors

        internal Resources(Assembly app)
        {
            _app = app;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The id of the named resource of the type (string, layout, id…), 0 if there is none.
        /// </summary>
        public int GetIdentifier(string? name, string? defType, string? defPackage)
        {
            return ResourceTable.IdOf(_app, char.ToUpperInvariant(defType![0]) + defType[1..], name!);
        }

        public string GetString(int id)
        {
            string name = ResourceTable.NameOf(_app, "String", id) ?? throw new NotFoundException();
            return ResourceTable.Value(_app, "@string/" + name)!;
        }

        #endregion

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.Exception
        {
        }
    }
}
