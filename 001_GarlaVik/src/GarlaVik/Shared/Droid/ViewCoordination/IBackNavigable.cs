namespace GarlaVik.Shared.Droid.ViewCoordination
{
    /// <summary>
    /// A screen whose "Back" navigation can be switched on and off (see <see cref="AndroidNavigation"/>).
    /// </summary>
    public interface IBackNavigable
    {
        #region Properties

        /// <summary>
        /// When false, back navigation is off. After changing it, call InvalidateOptionsMenu so the
        /// action bar matches.
        /// </summary>
        bool BackButtonEnabled { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Has the action bar menu built again, so that it reflects <see cref="BackButtonEnabled"/>.
        /// </summary>
        void InvalidateOptionsMenu();

        #endregion Methods
    }
}
