/*
 * Sends one JSON web-service call and turns the reply into a typed response. A subclass supplies
 * the URL segments and the request. ExecuteAsync serializes the request, builds a fresh
 * HttpClient, and asks the overridable Set hooks for the auth header, extra headers, timeout, POST
 * body and JSON settings. It then sends a GET or POST to FullUrl. The body is read only when
 * SetResponseIsValid accepts the reply, and is then deserialized into T. Exceptions are caught
 * rather than thrown, and LogTransaction runs once at the end with whatever was gathered, so
 * callers see null for any failure.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public abstract class BaseService
    {
        public String ServiceUrlSegment { get; set; }
        public String MethodUrlSegment { get; set; }
        /// <summary>
        /// The two segments are joined with no separator, so ServiceUrlSegment must carry any
        /// trailing slash. Service passes an empty segment, so FullUrl equals the method name, e.g.
        /// "FindStores".
        /// </summary>
        public String FullUrl
        {
            get
            {
                return ServiceUrlSegment + MethodUrlSegment;
            }
        }
        public OperationType OperationType { get; set; }
        public AuthenticationType AuthenticationType { get; set; }

        /// <summary>
        /// Username and Password are used only to build the Basic header, and JsonIgnore keeps them
        /// out of JSON if this object is serialized.
        /// </summary>
        [JsonIgnore]
        public String Username { get; set; }

        [JsonIgnore]
        public String Password { get; set; }

        /// <summary>
        /// Request is the body used by the parameterless ExecuteAsync and may be null.
        /// </summary>
        public BaseRequest? Request { get; set; }
        
        /// <summary>
        /// Sets defaults (POST, no auth, empty strings, no request) that the public constructor
        /// then partly overwrites.
        /// </summary>
        private BaseService()
        {
            ServiceUrlSegment = "";
            MethodUrlSegment = "";
            OperationType = OperationType.Post;
            AuthenticationType = AuthenticationType.None;
            Username = "";
            Password = "";
            Request = null;
        }

        public BaseService(String sServiceUrlSegment, String sMethodUrlSegment, BaseRequest oRequest)
            : this()
        {
            ServiceUrlSegment = sServiceUrlSegment;
            MethodUrlSegment = sMethodUrlSegment;
            Request = oRequest;
        }

        /// <summary>
        /// Sends whatever the Request property holds at the time of the call.
        /// </summary>
        public virtual async Task<T> ExecuteAsync<T>() where T : BaseResponse, new()
        {
            return await ExecuteAsync<T>(Request);
        }
        public virtual async Task<T> ExecuteAsync<T>(BaseRequest? oRequest) where T : BaseResponse, new()
        {
            // Every local starts null so LogTransaction can report how far the call got.
            T oResponse = null;
            String sRequestJson = null;
            String sResponseJson = null;
            HttpResponseMessage? oHttpResponseMessage = null;
            Exception? oSavedException = null;

            try
            {
                // With no request, sRequestJson stays null.
                if (oRequest != null)
                {
                    Object oReadableRequest = oRequest;
                    // The default hook returns null, which Json.NET treats as its default
                    // settings.
                    Newtonsoft.Json.JsonSerializerSettings oReadableSerializerSettings = await SetRequestJsonSerializationSettings();
                    sRequestJson = JsonConvert.SerializeObject(oReadableRequest, oReadableSerializerSettings);
                }

                // A new client is made per call and is disposed in the finally below, even if a
                // hook throws.
                HttpClient oHttpClient = new HttpClient();

                try
                {
                    /*
                     * SET THE REQUEST HEADERS
                     */
                    HttpRequestHeaders? oRequestHeaders = oHttpClient.DefaultRequestHeaders;
                    // The default hook yields null for any AuthenticationType other than Basic, so
                    // no Authorization header is sent.
                    AuthenticationHeaderValue? oAuthenticationHeaderValue = await SetRequestAuthenticationHeader();
                    oRequestHeaders.Authorization = oAuthenticationHeaderValue;

                    await SetRequestHeaders(oHttpClient.DefaultRequestHeaders);

                    // The default is 30 seconds; a send that exceeds it throws and is caught
                    // below.
                    oHttpClient.Timeout = await SetRequestTimeout();

                    try
                    {
                        // A GET sends no body even though the request JSON was built; that JSON is
                        // still passed to LogTransaction.
                        if (OperationType == OperationType.Get)
                        {
                            oHttpResponseMessage = await oHttpClient.GetAsync(FullUrl);
                        }
                        else
                        {
                            //Assume everything else is a POST request type
                            HttpContent oHttpContentRequest = await SetRequestPostContent(sRequestJson);
                            oHttpResponseMessage = await oHttpClient.PostAsync(FullUrl, oHttpContentRequest);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Send failures are kept rather than rethrown; oHttpResponseMessage then
                        // stays null, so no body is read.
                        oSavedException = ex;
                    }

                    if (oHttpResponseMessage != null)
                    {
                        // Only an accepted reply has its body read. Otherwise sResponseJson stays
                        // null and the method returns null, while the reply itself still goes to
                        // LogTransaction.
                        Boolean bValidResponse = await SetResponseIsValid(oHttpResponseMessage);
                        if (bValidResponse == true)
                        {
                            sResponseJson = await oHttpResponseMessage.Content.ReadAsStringAsync();
                        }
                    }
                }
                finally
                {
                    oHttpClient.Dispose();
                    oHttpClient = null;
                }

                // Only bodies longer than 500 characters go to DumpJSON: a 501-character reply is
                // dumped, a 500-character one is not.
                if (sResponseJson != null && sResponseJson.Length > 500)
                {
                    DumpJSON(sResponseJson);
                }

                if (sResponseJson != null)
                {
                    Newtonsoft.Json.JsonSerializerSettings oSettings = await SetResponseJsonDeserializationSettings();
                    // Deserialization errors fall to the outer catch, which leaves oResponse null.
                    oResponse = JsonConvert.DeserializeObject<T>(sResponseJson, oSettings);
                }
            }
            catch (Exception ex)
            {
                // This catch also covers serialization and hook failures, so ExecuteAsync does not
                // throw for them.
                oSavedException = ex;
            }

            // LogTransaction runs once per call on every path, after the client has been disposed.
            await LogTransaction(MethodUrlSegment ?? "", FullUrl ?? "", sRequestJson, sResponseJson, oHttpResponseMessage, oSavedException);

            // The result is null when the send failed, the reply was rejected, or its JSON could
            // not be read.
            return oResponse;
        }

        protected virtual async Task<AuthenticationHeaderValue> SetRequestAuthenticationHeader()
        {
            AuthenticationHeaderValue oAuthenticationHeaderValue = null;

            switch (AuthenticationType)
            {
                case AuthenticationType.Basic:
                {
                    // The scheme text comes from the enum name. The parameter is Base64 of UTF-8
                    // "Username:Password"; for example, "a" and "b" give "a:b" and then "YTpi".
                    oAuthenticationHeaderValue = new AuthenticationHeaderValue(
                        MPay.V1.WebServices.Common.AuthenticationType.Basic.ToString(),
                        Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(
                        String.Format("{0}:{1}", Username, Password))));
                    break;
                }
            }

            return oAuthenticationHeaderValue;
        }
        protected virtual async Task SetRequestHeaders(HttpRequestHeaders oRequestHeaders)
        {

        }
        protected virtual async Task<TimeSpan> SetRequestTimeout()
        {
            return TimeSpan.FromSeconds(30);
        }
        protected virtual async Task<StringContent> SetRequestPostContent(String sRequestJSON)
        {
            return new StringContent(sRequestJSON, System.Text.Encoding.UTF8, "application/json");
        }
        protected virtual async Task<Newtonsoft.Json.JsonSerializerSettings> SetRequestJsonSerializationSettings()
        {
            Newtonsoft.Json.JsonSerializerSettings? oSettings = null;

            return oSettings;
        }
        protected virtual async Task<Newtonsoft.Json.JsonSerializerSettings> SetResponseJsonDeserializationSettings()
        {
            Newtonsoft.Json.JsonSerializerSettings? oSettings = null;

            return oSettings;
        }


        /// <summary>
        /// The default accepts only 2xx status codes; override this to accept others.
        /// </summary>
        protected virtual async Task<Boolean> SetResponseIsValid(HttpResponseMessage oHttpResponseMessage)
        {
            Boolean bValid = false;

            if (oHttpResponseMessage != null)
            {
                bValid = oHttpResponseMessage.IsSuccessStatusCode;
            }

            return bValid;
        }

        /// <summary>
        /// The default is empty. Overrides receive the method segment, the full URL, both JSON
        /// texts (either may be null), the reply, and any saved exception.
        /// </summary>
        protected virtual async Task LogTransaction(String sMethodUrl, String sFullUrl, String sRequestJson, String sResponseJson, HttpResponseMessage? oHttpResponseMessage, Exception? oException)
        {
        }

        public virtual void DumpJSON(String sJSON)
        {
        }
    }
}
