#region Using Directives

using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace GarlaVik.Shared.Core.Tasks
{
    /// <summary>
    /// Waits for a callback-driven operation that ends one of three ways: with a result, with an exception,
    /// or cancelled (through <see cref="CancellationTokenSource"/> or the <see cref="TaskCompletionSource"/>).
    /// </summary>
    /// <typeparam name="T">Type of the result.</typeparam>
    public class AsyncThreeWayCompletion<T>
    {
        #region Properties

        public CancellationTokenSource CancellationTokenSource { get; set; }

        public TaskCompletionSource<T> TaskCompletionSource { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Method <c>WaitForCompletion</c>
        /// </summary>
        /// <returns>The result; <c>default</c> when cancelled. An exception set on the task is rethrown.</returns>
        public async Task<T> WaitForCompletion()
        {
            var cancellationToken = CancellationTokenSource?.Token ?? CancellationToken.None;

            using (cancellationToken.Register(() => TaskCompletionSource.TrySetCanceled()))
            {
                try
                {
                    return await TaskCompletionSource.Task;
                }
                catch (OperationCanceledException)
                {
                    return default;
                }
            }
        }

        #endregion
    }
}
