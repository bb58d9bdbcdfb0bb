namespace GarlaVik.Shared.Core.ViewModels
{
    /// <summary>
    /// Base class of the view models whose view shows one group of sub-views at a time.
    /// </summary>
    /// <typeparam name="TViewCoordinator">The enum naming the groups of sub-views.</typeparam>
    public abstract class ViewModelBase<TViewCoordinator> : ViewModelBase
        where TViewCoordinator : System.Enum
    {
        #region Fields

        private TViewCoordinator _viewType;

        #endregion

        #region Properties

        /// <summary>
        /// The group of sub-views the view shows.
        /// </summary>
        public TViewCoordinator ViewType
        {
            get => _viewType;
            set => SetProperty(ref _viewType, value);
        }

        #endregion
    }
}
