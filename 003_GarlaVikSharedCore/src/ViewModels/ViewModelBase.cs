#region Using Directives

using MvvmCross.ViewModels;

#endregion

namespace GarlaVik.Shared.Core.ViewModels
{
    /// <summary>
    /// Base class of the view models.
    /// </summary>
    public abstract class ViewModelBase : MvxViewModel
    {
        #region Fields

        private string? _title;

        #endregion

        #region Properties

        /// <summary>
        /// The title shown by the view.
        /// </summary>
        public string? Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// Ignores commands that fire again too soon.
        /// </summary>
        public EventLimiter EventLimiter { get; } = new EventLimiter();

        #endregion
    }
}
