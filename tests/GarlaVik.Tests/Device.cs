using System;
using System.IO;
using System.Linq;
using GarlaVik.Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarlaVik.Tests
{
    /// <summary>Starts the program on the device host, as <c>example/</c> does, and plays a script to it.</summary>
    internal static class Device
    {
        /// <summary>Runs the script (one input or dialog answer per line) and returns what the device printed.</summary>
        public static string Run(params string[] script) => Run(() => { }, script);

        /// <summary>Starts the device, lets <paramref name="started"/> change it, then runs the script as above.</summary>
        public static string Run(Action started, params string[] script)
        {
            // Console is process-wide. This is why the assembly turns off parallel tests, and why
            // both streams are put back in finally even when the host throws.
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            var output = new StringWriter();
            var input = new StringReader(string.Join("\n", script));
            Console.SetIn(input);
            Console.SetOut(output);
            try
            {
                var host = new DeviceHost();
                host.Start();
                started();
                // The host reads dialog answers from the same Console.In. A line it consumes as an
                // answer is therefore never executed as a command.
                while (input.ReadLine() is { } line)
                {
                    host.Execute(line);
                }
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            return output.ToString();
        }

        /// <summary>Points the app at the MPay stand-in as a new install (no registration kept), then plays the script.</summary>
        public static string RunNewInstall(string rootUrl, params string[] script) =>
            Run(PointAt(rootUrl).Append("pref pref_bt_payment_registration_id 0").Concat(script).ToArray());

        /// <summary>The preferences that point the app at the MPay stand-in.</summary>
        public static string[] PointAt(string rootUrl) => new[]
        {
            "pref pref_host_option custom",
            $"pref pref_webservice_custom_root_url {rootUrl}",
            $"pref pref_auth_merchantid {MPayServerFixture.MerchantId}"
        };
    }
}
