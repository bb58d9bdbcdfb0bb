namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Activation
{
    /// <summary>
    /// The views of <see cref="ActivationViewModel"/>; the second names are those ActivationView registers.
    /// </summary>
    public enum ActivationViewCoordinatorType
    {
        Activity,
        Success,
        Failure,

        ActivityIndicator = Activity,

        /// <summary>
        /// The pump is activated: fuel, see the result, or cancel.
        /// </summary>
        Activate = Success,

        /// <summary>
        /// Activation is over without a pump: try again.
        /// </summary>
        Complete = Failure
    }
}
