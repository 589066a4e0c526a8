/*
 * Runs one live instance of the panel for the tests. The constructor finds the repository root,
 * copies the seed data file into a fresh temporary run directory and picks two free loopback
 * ports. It then starts the server through serve.sh with those values as environment variables and
 * builds an HttpClient aimed at it. Tests use Get, Post and the data-file helpers against that
 * instance, and Dispose stops the server with the same environment and deletes the run directory.
 * PanelCollection lets xUnit create the fixture once and hand it to every class in the "panel"
 * collection.
 */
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
    public sealed class PanelFixture : IDisposable
    {
        public string Root { get; }
        private readonly string runDir;
        private readonly Dictionary<string, string> environment;

        public HttpClient Client { get; }
        public string DataFile { get; }

        public PanelFixture()
        {
            Root = AppContext.BaseDirectory;
            // Climbs from the test output folder to the first folder holding serve.sh; past the
            // file-system root GetDirectoryName returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(Root, "serve.sh")))
                Root = Path.GetDirectoryName(Root);
            runDir = Path.Combine(Path.GetTempPath(), "brarenex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(runDir);
            DataFile = Path.Combine(runDir, "hc.json");
            // Tests write only to this copy, so the seed file in App_Data stays unchanged.
            File.Copy(Path.Combine(Root, "BRARENEX.Web", "App_Data", "hc.json"), DataFile);
            var port = FreePort();
            environment = new Dictionary<string, string>
            {
                ["PORT"] = port.ToString(),
                ["FASTCGI_PORT"] = FreePort().ToString(),
                ["RUN_DIR"] = runDir,
                ["BRARENEX_DATA"] = DataFile
            };
            // A nonzero exit from the start command aborts setup, with the server log from the run
            // directory in the message.
            if (Serve("start") != 0)
                throw new InvalidOperationException("the panel did not start: " + File.ReadAllText(Path.Combine(runDir, "mono.log")));
            // Redirects are not followed, so tests see the redirect status itself. Cookies are
            // kept so an antiforgery token matches across a form fetch and its post.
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
            // Any non-2xx status fails the calling test with the URL, code and body, so tests that
            // expect an error status call Client directly.
            Assert.True(response.IsSuccessStatusCode, url + " answered " + (int)response.StatusCode + ": " + body);
            return body;
        }

        public async Task<(HttpStatusCode Status, string Body)> Post(string url, IEnumerable<KeyValuePair<string, string>> form)
        {
            var response = await Client.PostAsync(url, new FormUrlEncodedContent(form));
            return (response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        public static string AntiForgeryToken(string page)
        {
            // Needs the three attributes in exactly this order; a page without such an input gives
            // an empty string.
            return Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        public JsonNode Data()
        {
            // Parses the file anew on each call, so it sees whatever the server has written since.
            return JsonNode.Parse(File.ReadAllText(DataFile));
        }

        // Runs a request against the data changed for it, then puts the data back.
        public async Task<string> WithData(Action<JsonObject> change, Func<Task<string>> request)
        {
            var original = File.ReadAllText(DataFile);
            var data = JsonNode.Parse(original).AsObject();
            change(data);
            File.WriteAllText(DataFile, data.ToJsonString());
            try
            {
                return await request();
            }
            finally
            {
                // Restores the original text even when the request throws, so the change never
                // carries into other tests.
                File.WriteAllText(DataFile, original);
            }
        }

        public void Dispose()
        {
            Client?.Dispose();
            Serve("stop");
            try { Directory.Delete(runDir, true); } catch (IOException) { }
        }

        private int Serve(string command)
        {
            // UseShellExecute must be false for the Environment entries to take effect. The same
            // values go to both start and stop, so stop reaches this run.
            var start = new ProcessStartInfo("bash", new[] { Path.Combine(Root, "serve.sh"), command }) { UseShellExecute = false };
            foreach (var pair in environment)
                start.Environment[pair.Key] = pair.Value;
            using var process = Process.Start(start);
            process.WaitForExit();
            return process.ExitCode;
        }

        /// <summary>
        /// Binding port 0 lets the OS pick a free port, which is released at once for the server to
        /// take.
        /// </summary>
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
