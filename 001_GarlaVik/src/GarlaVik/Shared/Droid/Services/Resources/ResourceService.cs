/*
 * Looks up an Android string resource by its name at run time, using the application context
 * passed in at construction.
 */
using Android.Content;
using System.Text;
using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Resources;

namespace GarlaVik.Shared.Droid.Services.Resources
{
    internal sealed class ResourceService : ServiceBase, IResourceService
    {
        #region Fields
        private Context _appContext = null;
        #endregion Fields

        #region Constructors

        public ResourceService(Context appContext) : base()
        {
            _appContext = appContext;
        }

        #endregion Constructors

        #region IResourceService Implmentation

        public string GetString(string name)
        {
            string resourceValue = "";

            if (!string.IsNullOrEmpty(name))
            {
                // GetIdentifier returns 0 when the package has no string resource with that name,
                // and GetString then throws, which this method does not catch.
                int nameID = _appContext.Resources.GetIdentifier(name, "string", _appContext.PackageName);
                resourceValue = _appContext.Resources.GetString(nameID);
            }
            else
                resourceValue = "INVALID RESOURCE NAME";

            return resourceValue;
        }

        #endregion IResourceService Implmentation

    }
}
