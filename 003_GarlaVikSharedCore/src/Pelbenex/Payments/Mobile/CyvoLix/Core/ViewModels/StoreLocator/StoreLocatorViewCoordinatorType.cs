namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.StoreLocator
{
    /// <summary>
    /// The views of <see cref="StoreLocatorViewModel"/>; the second names are those StoreLocatorView registers.
    /// </summary>
    public enum StoreLocatorViewCoordinatorType
    {
        Activity,
        Success,
        Failure,

        Spinner = Activity,

        /// <summary>
        /// The stores found.
        /// </summary>
        Get = Success,

        /// <summary>
        /// No store found, with the reason.
        /// </summary>
        NoBT = Failure
    }
}
