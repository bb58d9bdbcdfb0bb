/*
 * Service base whose service segment is empty, so FullUrl is the method name.
 */
using System;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public class Service : BaseService
    {
        public Service(String sMethodUrlSegment, Request? oRequest = null)
            : base("", sMethodUrlSegment, oRequest)
        {

        }
    }
}
