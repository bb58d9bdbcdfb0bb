/*
 * Empty abstract base from which the V2 request, response and model types derive.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

public abstract class JsonObjectBase
{
}
