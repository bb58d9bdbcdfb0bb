/*
 * Wraps an Android View so the shared view coordinator can show, hide and compare it; Show and
 * Hide return false when no View is set.
 */
using Android.Views;
using GarlaVik.Shared.Core.ViewCoordination;

namespace GarlaVik.Shared.Droid.ViewCoordination
{
    public class AndroidView : IPlatformView
    {
        public View View { get; set; }

        #region ISupportNavigationWorkflow

        public bool Show()
        {
            bool success = false;

            if (View != null)
            {
                // Make visible
                View.Visibility = ViewStates.Visible;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Gone removes the view from the layout as well as hiding it, so surrounding views take up
        /// its space.
        /// </summary>
        public bool Hide()
        {
            bool success = false;

            if (View != null)
            {
                // Make invisible
                View.Visibility = ViewStates.Gone;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Two wrappers match when they hold the same View instance, including when both hold null.
        /// Any other IPlatformView type gives false.
        /// </summary>
        public bool SamePlatformView(IPlatformView oView)
        {
            bool bResult = false;

            if (oView is AndroidView)
            {
                bResult = this.View == ((AndroidView)oView).View;
            }

            return bResult;
        }

        #endregion ISupportNavigationWorkflow
    }
}
