using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dorretor.Tests
{
    /// <summary>The server stand-in, started once for all the tests on their own data file.</summary>
    static class Server
    {
        static readonly List<string> output = new List<string>();
        static JObject seed;
        static Process server;
        public static string Url { get; private set; }

        public static void Start()
        {
            if (Url != null)
                return;
            // Port 0 lets the system pick a free port, which is released again so the server can
            // bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string here = Path.GetDirectoryName(typeof(Server).Assembly.Location), root = here;
            // Climbs from the test assembly's folder to the first parent folder that holds
            // stubs/DorretorServer.
            while (!Directory.Exists(Path.Combine(root, "stubs", "DorretorServer")))
                root = Path.GetDirectoryName(root);
            seed = JObject.Parse(File.ReadAllText(Path.Combine(root, "stubs", "DorretorServer", "seed.json")));
            // Arrays in data.json replace the seed's arrays whole rather than being merged item by
            // item.
            seed.Merge(JObject.Parse(File.ReadAllText(Path.Combine(root, "tests", "Dorretor.Tests", "data.json"))), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            string data = Path.Combine(Path.GetTempPath(), "dorretor-tests-data.json");
            File.WriteAllText(data, seed.ToString());
            server = new Process
            {
                StartInfo = new ProcessStartInfo("dotnet", $"\"{Path.Combine(here, "server", "DorretorServer.dll")}\" --urls {Url} --seed \"{data}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                },
            };
            var listening = new ManualResetEventSlim();
            // Every line is kept, including the null that ends the stream, which is why Mail skips
            // nulls.
            server.OutputDataReceived += (s, e) =>
            {
                lock (output)
                    output.Add(e.Data);
                // ASP.NET Core prints this line once it accepts requests, so the tests start only
                // after that.
                if (e.Data != null && e.Data.Contains("Now listening on"))
                    listening.Set();
            };
            server.Start();
            server.BeginOutputReadLine();
            if (!listening.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("the server stand-in did not start");
        }

        /// <summary>
        /// Called once, when the phone collection ends.
        /// </summary>
        public static void Stop() => server?.Kill();

        /// <summary>What the server printed.</summary>
        public static string Output
        {
            get { lock (output) return string.Join("\n", output); }
        }

        /// <summary>The last temporary password the server mailed for this IC.</summary>
        public static string Mail(string ic)
        {
            // Last throws if no mail line names this IC.
            lock (output)
                return output.Where(l => l != null && l.StartsWith("[mail]") && l.Contains($" for {ic} is "))
                    .Select(l => Regex.Match(l, " is (\\S+)$").Groups[1].Value).Last();
        }
    
        /// <summary>The right option of each question of a paper in the server's data: 1 for "ans_desc_1", ...</summary>
        public static int[] Answers(string paper) => seed["papers"][paper].Select(q => (int)char.GetNumericValue(((string)q["true_ans"]).Last())).ToArray();
    }

    /// <summary>All the tests run in one collection; when it ends, the server stand-in is stopped.</summary>
    [CollectionDefinition("phone")]
    public class PhoneCollection : ICollectionFixture<ServerStop> { }

    /// <summary>
    /// xUnit creates this for the phone collection and disposes it after the collection's last
    /// test, which stops the server.
    /// </summary>
    public class ServerStop : IDisposable
    {
        public void Dispose() => Server.Stop();
    }
}
