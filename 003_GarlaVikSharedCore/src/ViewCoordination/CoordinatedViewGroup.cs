#region Using Directives

using System.Collections.Generic;

#endregion

namespace GarlaVik.Shared.Core.ViewCoordination
{
    /// <summary>
    /// A group of platform views that a <see cref="ViewCoordinator{TViewCoordinator}"/> shows and hides together.
    /// </summary>
    /// <typeparam name="TViewCoordinator">The enum naming the groups.</typeparam>
    public class CoordinatedViewGroup<TViewCoordinator>
        where TViewCoordinator : System.Enum
    {
        #region Properties

        public TViewCoordinator ID { get; }

        public List<IPlatformView> PlatformViews { get; }

        /// <summary>
        /// Whether the user may navigate back while this group is shown.
        /// </summary>
        public bool IsBackNavigationAllowed { get; }

        /// <summary>
        /// Whether the group is only shown or hidden when it is itself asked for, never hidden because another group is shown.
        /// </summary>
        public bool ManualToggleOnly { get; }

        #endregion

        #region Constructors

        public CoordinatedViewGroup(TViewCoordinator id, List<IPlatformView> platformViews, bool isBackNavigationAllowed = true, bool manualToggleOnly = false)
        {
            ID = id;
            PlatformViews = platformViews ?? new List<IPlatformView>();
            IsBackNavigationAllowed = isBackNavigationAllowed;
            ManualToggleOnly = manualToggleOnly;
        }

        #endregion

        #region Methods

        public bool Contains(IPlatformView platformView) =>
            PlatformViews.Exists(view => view.SamePlatformView(platformView));

        #endregion
    }
}
