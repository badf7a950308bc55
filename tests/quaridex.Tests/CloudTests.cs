using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using quaridex.interfaces.Synchro;
using quaridex.interfaces.Synchro.SocketIO;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>The cloud stand-in (stubs/cloud) on a free port, stammdaten.config pointed at it, and the POS's socket link.</summary>
    public sealed class CloudFixture : IDisposable
    {
        public const string User = "cloudtest", Password = "secret";
        public readonly HttpClient Admin;
        public readonly string OutDir = Path.Combine(Path.GetTempPath(), "cloud-" + Guid.NewGuid().ToString("N"));
        private readonly Process node;

        public CloudFixture()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "cloud", "server.js"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            dir = Path.Combine(dir, "stubs", "cloud");
            if (!Directory.Exists(Path.Combine(dir, "node_modules"))) Run("npm", "ci --no-audit --no-fund", dir);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            node = Process.Start(new ProcessStartInfo("node", $"server.js --port {port} --out {OutDir} --user {User} --pass {Password}") { WorkingDirectory = dir, RedirectStandardOutput = true });
            node.BeginOutputReadLine();
            Admin = new HttpClient { BaseAddress = new Uri("http://localhost:" + port) };
            var config = Cloud.GetConfig();
            config.AppSettings.Settings["base_url"].Value = "http://localhost:" + port;
            config.AppSettings.Settings["socketio"].Value = "http://localhost:" + port + "/synchro";
            config.Save();
            new SyrotecSocketIO(User + " " + Password, config.AppSettings.Settings["socketio"].Value).Connect();
        }

        /// <summary>Sends the event from the stand-in (waiting until the POS has authenticated) and returns the POS's reply.</summary>
        public JObject Emit(string name, string argument)
        {
            for (var i = 0; ; i++)
            {
                var response = Admin.PostAsync("/admin/emit/" + name, new StringContent(argument)).Result;
                if (response.IsSuccessStatusCode || i == 100) return (JObject)JArray.Parse(response.Content.ReadAsStringAsync().Result)[0]["reply"];
                Thread.Sleep(100);
            }
        }

        private static void Run(string file, string args, string dir)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir })) p.WaitForExit();
        }

        public void Dispose() { node.Kill(); node.WaitForExit(); Admin.Dispose(); }
    }

    public class CloudSocketTests : IClassFixture<CloudFixture>
    {
        private readonly CloudFixture cloud;
        public CloudSocketTests(CloudFixture fixture) { cloud = fixture; }

        [Fact]
        public void GetConfigAndSetConfigReadAndReplaceTheStammdatenConfig()
        {
            var path = Cloud.GetConfig().FilePath;
            var original = File.ReadAllText(path);
            Assert.Equal(original, (string)cloud.Emit("GetConfig", "")["Message"]);

            var changed = original.Replace("<add key=\"debug\" value=\"\" />", "<add key=\"debug\" value=\"1\" />");
            Assert.Equal("success", (string)cloud.Emit("SetConfig", changed)["Status"]);
            Assert.Equal(changed, File.ReadAllText(path));
            Assert.Equal("1", Cloud.GetConfig().AppSettings.Settings["debug"].Value);
            File.WriteAllText(path, original);
        }

        [Theory]
        [InlineData("GetValues", "{\"table\":\"waiter\",\"ids\":[1],\"cols\":[\"id\"]}", "Tabelle waiter kann nicht gelesen werden, da sie unbekannt ist!")]
        [InlineData("SetValue", "{\"table\":\"waiter\",\"id\":1,\"data\":{}}", "Tabelle waiter kann nicht upgedated werden, da sie unbekannt ist!")]
        [InlineData("GetValues", "{\"table\":\"article\",\"ids\":[1]}", null)]
        [InlineData("SetValue", "{\"table\":\"article\",\"id\":1,\"data\":{},\"extra\":1}", null)]
        public void MalformedOrUnknownRequestsAreAnsweredWithAnError(string name, string request, string message)
        {
            var reply = cloud.Emit(name, request);
            Assert.Equal("error", (string)reply["Status"]);
            if (message != null) Assert.Equal(message, (string)reply["Message"]);
        }
    }
}
