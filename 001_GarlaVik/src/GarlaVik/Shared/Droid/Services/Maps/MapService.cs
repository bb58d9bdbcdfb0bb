/*
 * Tells the shared map service whether the Google Maps app can be launched. It asks the package
 * manager whether a view intent restricted to that app's package resolves.
 */
using System;
using Android.Content;
using Android.Net;
using GarlaVik.Shared.Core.Services.Maps;

namespace GarlaVik.Shared.Droid.Services.Maps
{
    internal sealed class MapService : MapServiceBase
    {
        #region Constructors

        public MapService()  { }

        #endregion Constructors

        #region Check for Available Map Application(s)

        protected override bool IsGoogleMapsInstalled()
        {
            bool success = false;


            // The geo URI only serves as a probe, because the intent is resolved and never
            // started.
            Android.Net.Uri gmmIntentUri = Android.Net.Uri.Parse("geo:37.7749,-122.4194");
            Intent mapIntent = new Intent(Intent.ActionView, gmmIntentUri);

            mapIntent.SetPackage("com.google.android.apps.maps");

            // A null result means no activity in that package handles the intent, so false is
            // returned.
            if (mapIntent.ResolveActivity(Android.App.Application.Context.PackageManager) != null)
            {
                success = true;
            }

            return success;
        }

        #endregion Check for Available Map Application(s)
    }
}
