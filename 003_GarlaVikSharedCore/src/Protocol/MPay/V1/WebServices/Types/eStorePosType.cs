/*
 * Point-of-sale system kinds coded 0 to 8. Other is 4, between vendor-named members, and is not
 * last.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum eStorePosType {

        Unknown = 0,
        Verifone_SFC = 1,
        Verifone_Commander_AboveSite = 2,
        Verifone_Commander_SiteLevel = 3,
        Other = 4,
        NCR_RLM = 5,
        NCR_MRD = 6,
        Gilbarco_Passport = 7,
        NCR_SPMI = 8,
    }
}
