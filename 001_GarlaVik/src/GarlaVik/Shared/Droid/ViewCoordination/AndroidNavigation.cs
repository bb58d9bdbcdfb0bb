/*
 * Lets the shared view coordinator enable or disable back navigation in an activity by setting its
 * flag and invalidating its options menu so the menu is rebuilt. It returns true even when no
 * activity is set.
 */
using GarlaVik.Shared.Core.ViewCoordination;

namespace GarlaVik.Shared.Droid.ViewCoordination
{
    public class AndroidNavigation : IPlatformNavigation
    {
        #region Properties
        public IBackNavigable Activity { get; set; }
        #endregion Properties

        #region "Back" Button

        public bool EnableBackwardNavigation(bool bEnabled)
        {
            bool bResult = true;

            if (Activity != null)
            {
                Activity.BackButtonEnabled = bEnabled;
                Activity.InvalidateOptionsMenu();
            }

            return bResult;
        }

        #endregion "Back" Button
    }
}
