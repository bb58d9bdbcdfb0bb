/*
 * Asynchronously supplies an HttpClient for a given host name and a list of pin strings.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.HttpClientFactory {
     public interface IHttpClientFactoryService {

        Task<HttpClient> GetHttpClient(string hostName, List<string> pins);
    }
}
