using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>Starts the built panel through serve.sh on free ports with its own copy of the data, and talks HTTP to it.</summary>
    public sealed class PanelFixture : IDisposable
    {
        private readonly string root;
        private readonly string runDir;
        private readonly Dictionary<string, string> environment;

        public HttpClient Client { get; }
        public string DataFile { get; }

        public PanelFixture()
        {
            root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "serve.sh")))
                root = Path.GetDirectoryName(root);
            runDir = Path.Combine(Path.GetTempPath(), "brarenex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(runDir);
            DataFile = Path.Combine(runDir, "hc.json");
            File.Copy(Path.Combine(root, "BRARENEX.Web", "App_Data", "hc.json"), DataFile);
            var port = FreePort();
            environment = new Dictionary<string, string>
            {
                ["PORT"] = port.ToString(),
                ["FASTCGI_PORT"] = FreePort().ToString(),
                ["RUN_DIR"] = runDir,
                ["BRARENEX_DATA"] = DataFile
            };
            if (Serve("start") != 0)
                throw new InvalidOperationException("the panel did not start: " + File.ReadAllText(Path.Combine(runDir, "mono.log")));
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = true, CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri("http://127.0.0.1:" + port + "/"),
                Timeout = TimeSpan.FromMinutes(2)
            };
        }

        public async Task<string> Get(string url)
        {
            var response = await Client.GetAsync(url);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.IsSuccessStatusCode, url + " answered " + (int)response.StatusCode + ": " + body);
            return body;
        }

        public async Task<(HttpStatusCode Status, string Body)> Post(string url, IEnumerable<KeyValuePair<string, string>> form)
        {
            var response = await Client.PostAsync(url, new FormUrlEncodedContent(form));
            return (response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        /// <summary>The anti-forgery token of a form page (its cookie is kept by the client).</summary>
        public static string AntiForgeryToken(string page)
        {
            return Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        /// <summary>The test's copy of the panel's data, as it stands now.</summary>
        public JsonNode Data()
        {
            return JsonNode.Parse(File.ReadAllText(DataFile));
        }

        public void Dispose()
        {
            Client?.Dispose();
            Serve("stop");
            try { Directory.Delete(runDir, true); } catch (IOException) { }
        }

        private int Serve(string command)
        {
            var start = new ProcessStartInfo("bash", new[] { Path.Combine(root, "serve.sh"), command }) { UseShellExecute = false };
            foreach (var pair in environment)
                start.Environment[pair.Key] = pair.Value;
            using var process = Process.Start(start);
            process.WaitForExit();
            return process.ExitCode;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    [CollectionDefinition("panel")]
    public class PanelCollection : ICollectionFixture<PanelFixture>
    {
    }
}
