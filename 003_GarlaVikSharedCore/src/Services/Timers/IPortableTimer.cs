namespace GarlaVik.Shared.Core.Services.Timers
{
    /// <summary>
    /// Interface <c>IPortableTimer</c>
    /// </summary>
    public interface IPortableTimer
    {
        /// <summary>
        /// Method <c>IsRunning</c>
        /// </summary>
        /// <returns></returns>
        bool IsRunning();

        /// <summary>
        /// Method <c>Start</c>
        /// </summary>
        void Start();

        /// <summary>
        /// Method <c>Stop</c>
        /// </summary>
        void Stop();

        /// <summary>
        /// Method <c>Dispose</c>
        /// </summary>
        void Dispose();
    }
}
