// Stand-in for .NET for Android (Mono.Android): android.view.MenuInflater, which adds the items of a menu
// resource (menu/<name>.xml of the app's Resources) to a menu.

using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/MenuInflater", DoNotGenerateAcw = true)]
    public class MenuInflater : Java.Lang.Object
    {
        #region Fields

        private readonly Assembly _app;

        #endregion

        #region Constructors

        public MenuInflater(Context context)
        {
            _app = context.GetType().Assembly;
        }

        #endregion

        #region Methods

        public void Inflate(int menuRes, IMenu? menu)
        {
            string name = ResourceTable.NameOf(_app, "Menu", menuRes) ?? throw new Resources.NotFoundException();
            foreach (string id in ResourceTable.Load(_app, "menu", name).Descendants().Where(e => e.Name.LocalName == "item").Select(e => ResourceTable.Attribute(e, "id")!))
            {
                ((MenuBuilder)menu!).Add(ResourceTable.IdOf(_app, "Id", id[(id.IndexOf('/') + 1)..]));
            }
        }

        #endregion
    }
}
