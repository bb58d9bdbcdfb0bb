namespace GarlaVik.Shared.Core.Models.Switching
{
    /// <summary>
    /// Interface <c>IAppSwitchResult</c>
    /// What the platform hands back when the user returns from a payment app or browser (e.g. PayPal, Venmo).
    /// </summary>
    public interface IAppSwitchResult
    {
    }
}
