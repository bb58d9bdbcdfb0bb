/*
 * A prompt answer. NotSet, which is zero, is the value of an unassigned field.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum ePromptResultType {

        NotSet = 0,
        No = 1,
        Yes = 2,

    }
}
