namespace GarlaVik.Shared.Core.ViewCoordination
{
    /// <summary>
    /// Coordinator type of the views that have a single group of sub-views.
    /// </summary>
    public enum NoCoordinatedViewType
    {
        /// <summary>
        /// The only value: it is the group id for views that have a single group.
        /// </summary>
        None
    }
}
