/*
 * Starts the MPay server process for the job-test classes that share it as a class fixture, waits
 * until it answers, and kills it on dispose. A free port comes from binding a loopback listener to
 * port 0 and releasing it. The server dll is found relative to the test output folder. The
 * constructor tries Ping up to 100 times, 100 ms apart, so it waits about ten seconds before it
 * throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace GarlaVik.Tests
{
    /// <summary>Starts the MPay stand-in server (stubs/MPayServer) on a free loopback port for the job tests.</summary>
    public sealed class MPayServerFixture : IDisposable
    {
        public const string MerchantId = "GV1001";

        private readonly Process _process;

        public string RootUrl { get; }

        public MPayServerFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string dll = Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/MPayServer/bin/Debug/net10.0/MPayServer.dll");
            _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:{port} --FuelingSeconds 1")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            })!;
            // The tests use this as the root URL, and the service's endpoint names are appended to
            // its /mpay path.
            RootUrl = $"http://127.0.0.1:{port}/mpay";

            using var client = new HttpClient();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // Any HTTP reply counts as started, even an error status, because PostAsync
                    // does not throw for status codes; only a failed connection, wrapped in
                    // AggregateException by Wait, leads to a retry.
                    client.PostAsync(RootUrl + "/Ping", new StringContent("{}")).Wait();
                    return;
                }
                catch (AggregateException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The MPay stand-in did not start.");
        }

        public void Dispose()
        {
            // Kill before Dispose ends the server; Dispose alone would release only the handle.
            _process.Kill();
            _process.Dispose();
        }
    }
}
