// Stand-in for MvvmCross (not served here): asynchronous commands that views bind and the device host taps;
// ExecuteAsync lets the caller wait until the command has finished.

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    /// <summary>
    /// Declares only Execute(), unlike MvvmCross, whose IMvxCommand also has CanExecute() and
    /// RaiseCanExecuteChanged.
    /// </summary>
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxCommand<T> : IMvxCommand
    {
    }

    /// <summary>
    /// No cancellation here: unlike MvvmCross, there is no Cancel, no IsRunning and no token passed
    /// to the work, so a started execution runs until its task ends.
    /// </summary>
    public abstract class MvxAsyncCommandBase : IMvxCommand
    {
        private readonly bool _allowConcurrentExecutions;
        private int _runningExecutions;

        public event EventHandler? CanExecuteChanged;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
        {
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        protected abstract bool CanExecuteCommand(object? parameter);

        protected abstract Task ExecuteCommand(object? parameter);

        /// <summary>
        /// False while an execution runs, unless concurrent executions are allowed.
        /// </summary>
        public bool CanExecute(object? parameter)
        {
            return (_allowConcurrentExecutions || _runningExecutions == 0) && CanExecuteCommand(parameter);
        }

        public async void Execute(object? parameter)
        {
            await ExecuteAsync(parameter);
        }

        public void Execute()
        {
            Execute(null);
        }

        public async Task ExecuteAsync(object? parameter = null)
        {
            if (!CanExecute(parameter))
            {
                return;
            }

            Interlocked.Increment(ref _runningExecutions);
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try
            {
                await ExecuteCommand(parameter);
            }
            finally
            {
                Interlocked.Decrement(ref _runningExecutions);
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool>? _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool>? canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        protected override bool CanExecuteCommand(object? parameter)
        {
            return _canExecute?.Invoke() ?? true;
        }

        protected override Task ExecuteCommand(object? parameter)
        {
            return _execute();
        }
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool>? _canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool>? canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        protected override bool CanExecuteCommand(object? parameter)
        {
            return _canExecute?.Invoke((T)parameter!) ?? true;
        }

        protected override Task ExecuteCommand(object? parameter)
        {
            return _execute((T)parameter!);
        }
    }
}
