/*
 * Names four view states: content, activity, success and failure.
 */
namespace GarlaVik.Shared.Core.ViewCoordination
{
    public enum CoordinatedViewType
    {
        Content,
        Activity,
        Success,
        Failure
    }
}
