/*
 * Customer request payload that must be built with a DebugInfo. Every other member keeps its
 * default, so the strings and CustomerLocation stay null and the flags stay false until they are
 * set.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Services.Environment;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class Customer : Request
{
    /* Constructors */
    public Customer(DebugInfo debugInfo)
    {
        // The argument is stored as given, and a null argument is kept as null.
        DebugInfo = debugInfo;
    }

    /* Public properties */

    public string Email { get; set; }
    public string PIN { get; set; }
    public string MerchantID { get; set; }
    public CustomerLocation CustomerLocation { get; set; }
    public int SiteAuthorizationType { get; set; }

    public bool ReturnPseudoCardNumber { get; set; }

    public bool ReturnLoyaltyCardNumber { get; set; }

    public DebugInfo DebugInfo { get; set; }
}
