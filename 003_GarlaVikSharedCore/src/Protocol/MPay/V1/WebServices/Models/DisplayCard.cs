/*
 * Card number string paired with the barcode format, an eBarCodeFormatType value, in which it is
 * to be rendered.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class DisplayCard : BaseJsonObject
{
    /* Public properties */

    public string CardNumber { get; set; }
    public eBarCodeFormatType BarCodeFormat { get; set; }
}
