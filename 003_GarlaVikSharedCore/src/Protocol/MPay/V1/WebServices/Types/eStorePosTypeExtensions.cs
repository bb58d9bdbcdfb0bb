/*
 * Extension that reports receipt support for a POS type: true for the three listed types and false
 * for every other value, Unknown included.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

public static class eStorePosTypeExtensions
{
    public static bool IsReceiptSupported(this eStorePosType ePosType)
    {
        return ePosType switch
        {
            eStorePosType.Verifone_Commander_AboveSite or eStorePosType.Gilbarco_Passport or eStorePosType.NCR_SPMI => true,
            _ => false,
        };
    }
}
