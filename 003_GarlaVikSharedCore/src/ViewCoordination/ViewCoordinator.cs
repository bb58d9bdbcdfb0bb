#region Using Directives

using System.Collections.Generic;

#endregion

namespace GarlaVik.Shared.Core.ViewCoordination
{
    /// <summary>
    /// Shows one group of platform views at a time and hides the views of the other groups.
    /// </summary>
    /// <typeparam name="TViewCoordinator">The enum naming the groups.</typeparam>
    public class ViewCoordinator<TViewCoordinator>
        where TViewCoordinator : System.Enum
    {
        #region Fields

        /// <summary>
        /// Groups are kept in the order they were added. With a duplicate ID, ShowGroup shows only
        /// the first such group and hides the others.
        /// </summary>
        private readonly List<CoordinatedViewGroup<TViewCoordinator>> _groups = new List<CoordinatedViewGroup<TViewCoordinator>>();

        #endregion

        #region Properties

        /// <summary>
        /// Enables or disables back navigation as the shown group allows.
        /// </summary>
        public IPlatformNavigation? PlatformNavigation { get; set; }

        /// <summary>
        /// The group shown last.
        /// </summary>
        public TViewCoordinator CurrentID { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a group whose views are hidden whenever another group is shown (unless the group is manual-toggle-only).
        /// </summary>
        public void AddInferHidden(CoordinatedViewGroup<TViewCoordinator> group)
        {
            _groups.Add(group);
        }

        /// <summary>
        /// Shows the views of the group <paramref name="id"/> and hides the views of every other group,
        /// except those that are manual-toggle-only and views that also belong to the shown group.
        /// </summary>
        public void ShowGroup(TViewCoordinator id)
        {
            // This is set even when no group has this id.
            CurrentID = id;

            // This is null when no group has the id. Then the views of every group are hidden,
            // except manual-toggle-only ones, and none are shown.
            var shownGroup = _groups.Find(group => group.ID.Equals(id));

            foreach (var group in _groups)
            {
                if (group == shownGroup || group.ManualToggleOnly)
                {
                    continue;
                }

                foreach (var platformView in group.PlatformViews)
                {
                    // Views shared with the shown group are left alone here, since they are shown
                    // below.
                    if (shownGroup == null || !shownGroup.Contains(platformView))
                    {
                        platformView.Hide();
                    }
                }
            }

            shownGroup?.PlatformViews.ForEach(platformView => platformView.Show());

            // When no group matches, back navigation stays enabled.
            PlatformNavigation?.EnableBackwardNavigation(shownGroup?.IsBackNavigationAllowed ?? true);
        }

        #endregion
    }
}
