// Stand-in for MvvmCross (not served here): navigation constructs the view model through the IoC container, runs its
// Prepare and Initialize, and hands it to the platform's view presenter registered in the container.

using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>(CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel;

        Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public async Task<bool> Navigate<TViewModel>(CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
        {
            IMvxViewModel viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            viewModel.Prepare();
            // Awaited before the view is shown, unlike MvvmCross, which runs Initialize as the
            // view model's InitializeTask without waiting.
            await viewModel.Initialize();

            return await Mvx.IoCProvider.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest(typeof(TViewModel), viewModel));
        }

        public Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            return Mvx.IoCProvider.Resolve<IMvxViewPresenter>().Close(viewModel);
        }
    }
}

namespace MvvmCross.Presenters
{
    /// <summary>
    /// Shows and closes the views of view models; implemented by the platform.
    /// </summary>
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);

        Task<bool> Close(IMvxViewModel viewModel);
    }
}
