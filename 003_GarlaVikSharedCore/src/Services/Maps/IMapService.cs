using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Maps
{
    public enum MapProvider
    {
        /// <summary>
        /// Automatic is the first member, value 0, so it is what an unset MapProvider field holds.
        /// </summary>
        Automatic,
        XamarinEssentials,
        /// <summary>
        /// Append new providers after this one; inserting a member earlier shifts the numeric
        /// values of those after it.
        /// </summary>
        GoogleWeb
    };

    /// <summary>
    /// Interface <c>IMapService</c>
    /// </summary>
    public interface IMapService
    {
        /// <summary>
        /// Method <c>ShowLocation</c>
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="label"></param>
        /// <returns></returns>
        Task<bool> ShowLocation(string latitude, string longitude, string label);

        /// <summary>
        /// Method <c>ShowLocation</c>
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="label"></param>
        /// <returns></returns>
        Task<bool> ShowLocation(double latitude, double longitude, string label);

        /// <summary>
        /// Method <c>ShowNavigation</c>
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="label"></param>
        /// <returns></returns>
        Task<bool> ShowNavigation(string latitude, string longitude, string label);

        /// <summary>
        /// Method <c>ShowNavigation</c>
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="label"></param>
        /// <returns></returns>
        Task<bool> ShowNavigation(double latitude, double longitude, string label);
    }
}
