/*
 * Starts a Grapevine REST server once per test class through a fixture and sends HttpClient GET
 * requests to /logUpload. Each request carries a file name and Brotli-compressed, Base64-encoded
 * log text in the query string. The tests expect "Success" and the unpacked file in the folder
 * named by androidLog.config. They expect a reply starting with "Error: " for oversized or
 * non-Base64 data and a 404 for an unknown path. The fixture owns the server and client, and its
 * Dispose shuts both down after the class's tests.
 */
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Grapevine.Server;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>The REST server started as src/quaridex.cs starts it, on a free port, serving src/rest/AndroidLog.cs.</summary>
    public sealed class RestServerFixture : IDisposable
    {
        public readonly RestServer Server;
        public readonly HttpClient Client;

        public RestServerFixture()
        {
            System.Reflection.Assembly.Load("quaridex"); // routes are found in the loaded assemblies
            // Binding to port 0 makes the OS pick a free port, and the probe is stopped so the
            // server can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new RestServer(new ServerSettings { Host = "localhost", Port = port.ToString() });
            // Only fatal server log entries reach the console during tests.
            Server.LogToConsole(Grapevine.Interfaces.Shared.LogLevel.Fatal);
            Server.Start();
            Client = new HttpClient { BaseAddress = new Uri("http://localhost:" + port) };
        }

        public void Dispose() { Client.Dispose(); Server.Stop(); }
    }

    public class LogUploadTests : IClassFixture<RestServerFixture>
    {
        private readonly HttpClient client;
        /// <summary>
        /// xUnit builds one fixture for the whole class, so every test shares this client and
        /// server.
        /// </summary>
        public LogUploadTests(RestServerFixture fixture) { client = fixture.Client; }

        [Fact]
        public async Task UploadWritesTheDecompressedFileToTheConfiguredFolder()
        {
            var content = "2026-12-13 10:00 terminal 3: printer offline\n";
            var packed = new MemoryStream();
            // leaveOpen keeps packed usable after the Brotli stream is disposed, and the disposal
            // writes the final block, so ToArray must come after this block.
            using (var brotli = new BrotliStream(packed, CompressionLevel.Optimal, true))
                brotli.Write(Encoding.UTF8.GetBytes(content));
            // The "N" format gives 32 hex digits with no hyphens, so each run writes a new file
            // and never overwrites an existing one.
            var name = "pos-" + Guid.NewGuid().ToString("N") + ".log";

            // Base64 text can hold '+', '/' and '=', which would change meaning in a query string
            // unless escaped.
            var reply = await client.GetStringAsync("/logUpload?name=" + Uri.EscapeDataString(name)
                + "&data=" + Uri.EscapeDataString(Convert.ToBase64String(packed.ToArray())));

            Assert.Equal("Success", reply);
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "androidLog.config" };
            // The expected folder is read from the same androidLog.config, under the "path" app
            // setting, in the test's base directory.
            var folder = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["path"].Value;
            var file = Path.Combine(folder, name);
            Assert.Equal(content, File.ReadAllText(file));
            // The file is deleted only when the content assertion passes, so a failed run leaves
            // it in place for inspection.
            File.Delete(file);
        }

        [Fact] // a few hundred bytes of request unpacked to any size in memory
        public async Task UploadLargerThanAnyTerminalLogGivesAnErrorReply()
        {
            var line = Encoding.UTF8.GetBytes("2026-12-13 10:00 terminal 3: printer offline\n");
            var packed = new MemoryStream();
            using (var brotli = new BrotliStream(packed, CompressionLevel.Optimal, true))
                for (var n = 0; n <= 101 * 1024 * 1024; n += line.Length) brotli.Write(line);

            var reply = await client.GetStringAsync("/logUpload?name=pos-" + Guid.NewGuid().ToString("N") + ".log&data="
                + Uri.EscapeDataString(Convert.ToBase64String(packed.ToArray())));

            // GetStringAsync throws on a non-success status, so this test also requires the error
            // to come back with a success status.
            Assert.StartsWith("Error: ", reply);
        }

        [Theory]
        [InlineData("/logUpload?name=a.log&data=not%20base64!", HttpStatusCode.OK, "Error: ")]
        [InlineData("/noSuchRoute", HttpStatusCode.NotFound, "Not Found")]
        public async Task BadDataGivesAnErrorReplyAndAnUnknownPathGives404(string url, HttpStatusCode status, string replyStart)
        {
            // GetAsync does not throw on 404, unlike GetStringAsync, which lets both the status
            // and the body be checked.
            var response = await client.GetAsync(url);
            Assert.Equal(status, response.StatusCode);
            Assert.StartsWith(replyStart, await response.Content.ReadAsStringAsync());
        }
    }
}
