/*
 * Abstract base for V2 replies; each response carries an Error, which is null unless set.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

public abstract class ResponseBase : JsonObjectBase
{
	public Error Error { get; set; }
}
