/*
 * Tests MPayService against a one-shot HTTP listener that plays the server's reply, checking how
 * the HTTP status and the Error object in the body become the result. Exchange sets up in-memory
 * settings with a custom root URL and merchant ID, starts the call, and answers its single
 * request. It returns the result together with the path, Authorization header and body the service
 * sent. The call starts before GetContextAsync is awaited, so the request is already on its way
 * when the listener waits.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Services.Settings;
using Xunit;

namespace GarlaVik.Tests
{
    public class MPayServiceTests
    {
        /// <summary>Answers one request on loopback with the given status and body, and returns what was asked.</summary>
        private static async Task<(T Result, string Path, string Auth, string Body)> Exchange<T>(int status, string body, Func<MPayService, Task<T>> call)
        {
            // Port 0 makes the OS pick a free port; the listener is stopped so that HttpListener
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using var http = new HttpListener();
            http.Prefixes.Add($"http://127.0.0.1:{port}/");
            http.Start();

            var settings = new MemorySettingsService();
            // The custom host option makes the configuration use the root URL set on the next
            // line.
            settings.Set(CommonSettings.PREF_HOST_OPTION, MPayConfigurationService.HOST_OPTION_CUSTOM);
            settings.Set(CommonSettings.PREF_WEBSERVICE_CUSTOM_ROOT_URL, $"http://127.0.0.1:{port}/mpay");
            settings.Set(CommonSettings.PREF_AUTH_MERCHANTID, "M42");
            var service = new MPayService(null, new MPayConfigurationService(settings), settings);

            Task<T> pending = call(service);
            var context = await http.GetContextAsync();
            string requestBody = await new System.IO.StreamReader(context.Request.InputStream).ReadToEndAsync();
            context.Response.StatusCode = status;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
            // The pending call is awaited only after the response is closed, so the service has a
            // complete reply to read.
            return (await pending, context.Request.Url.AbsolutePath, context.Request.Headers["Authorization"], requestBody);
        }

        [Fact]
        public async Task Error_id_zero_is_success_with_payload_posted_to_the_configured_url()
        {
            var x = await Exchange(200, "{\"AuthAmounts\":[20.0,50.0],\"Error\":{\"ID\":0,\"Message\":\"\"}}", s => s.GetAuthAmountList());

            Assert.True(x.Result.Success);
            Assert.Equal(new[] { 20m, 50m }, x.Result.Payload.AuthAmounts);
            Assert.Equal("/mpay/GetAuthAmountList", x.Path);
            // Basic auth carries the merchant ID with an empty password: the base64 of "M42:".
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("M42:")), x.Auth);
            Assert.Contains("\"MerchantID\":\"M42\"", x.Body);
        }

        [Fact]
        public async Task Nonzero_error_id_is_failure_with_its_code_and_message()
        {
            // Status 200 with Error.ID 2405: the HTTP exchange succeeded, but the result is a
            // failure that carries that ID and message.
            var x = await Exchange(200, "{\"Error\":{\"ID\":2405,\"Message\":\"Inactive\"}}", s => s.GetAuthAmountList());

            Assert.False(x.Result.Success);
            Assert.Equal(2405, x.Result.ErrorCode);
            Assert.Equal("Inactive", x.Result.ErrorMessage);
        }

        [Fact]
        public async Task Non_2xx_reply_is_a_communication_failure()
        {
            // The body's Error.ID of 0 would mean success, yet status 500 yields the communication
            // failure.
            var x = await Exchange(500, "{\"Error\":{\"ID\":0}}", s => s.GetAuthAmountList());

            Assert.False(x.Result.Success);
            Assert.Equal("Communication Failure", x.Result.ErrorMessage);
        }
    }
}
