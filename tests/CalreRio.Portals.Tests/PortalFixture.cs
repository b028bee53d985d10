using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace CalreRio.Portals.Tests
{
    /// <summary>
    /// Starts the portal with the project's start command on its own port and a fresh database, once
    /// for every test class in the "Portal" collection.
    /// </summary>
    public sealed class PortalFixture : IDisposable
    {
        public const int Port = 18080;
        public static readonly string Root = FindRoot();
        public readonly string BaseUrl = "http://127.0.0.1:" + Port;
        public readonly string Database;
        private readonly Process process;
        private readonly string data;

        public PortalFixture()
        {
            data = Path.Combine(Path.GetTempPath(), "calrerio-test-" + Guid.NewGuid().ToString("N"));
            Database = Path.Combine(data, "portal.db");
            var start = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["PORT"] = Port.ToString();
            start.EnvironmentVariables["DATA_DIR"] = data;
            start.EnvironmentVariables["CALRERIO_DB"] = Database;
            start.EnvironmentVariables["NO_BUILD"] = "1";
            process = Process.Start(start);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            for (int i = 0; i < 240 && !process.HasExited; i++)
            {
                try
                {
                    using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
                    {
                        if (client.GetAsync(BaseUrl + "/Pages/Login").Result.StatusCode == HttpStatusCode.OK)
                            return;
                    }
                }
                catch (AggregateException) { }
                Thread.Sleep(500);
            }
            Dispose();
            throw new InvalidOperationException("The portal did not start.");
        }

        /// <summary>Runs SQL on the instance's database with the sqlite3 command; answers what it prints.</summary>
        public string Sql(string sql)
        {
            var info = new ProcessStartInfo("sqlite3", Database + " \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process run = Process.Start(info))
            {
                string output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
                return output.Trim();
            }
        }

        public Browser NewBrowser()
        {
            return new Browser(BaseUrl);
        }

        public void Dispose()
        {
            // nginx and fastcgi-mono-server4 name the data folder; the start command ends with nginx.
            Process.Start("pkill", "-f " + data).WaitForExit();
            process.WaitForExit(10000);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    [CollectionDefinition("Portal")]
    public class PortalCollection : ICollectionFixture<PortalFixture> { }

    /// <summary>
    /// One user's session: cookies, the last page and its Web Forms hidden fields.
    /// </summary>
    public sealed class Browser
    {
        private readonly HttpClient client;
        public string Html { get; private set; }
        public Uri Url { get; private set; }

        public Browser(string baseUrl)
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri(baseUrl),
                Timeout = TimeSpan.FromSeconds(120),
            };
        }

        public string Get(string path)
        {
            return Read(client.GetAsync(path).Result);
        }

        /// <summary>Posts the last page's form to its action, as a browser does, with its hidden fields and the given fields.</summary>
        public string PostBack(IDictionary<string, string> fields)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"hidden\"[^>]*>"))
            {
                string name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                form[name] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            foreach (var field in fields)
                form[field.Key] = field.Value;
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Read(client.PostAsync(new Uri(Url, action), new FormUrlEncodedContent(form)).Result);
        }

        /// <summary>Clicks the last page's LinkButton whose id ends with the given one (a postback).</summary>
        public string Click(string id, IDictionary<string, string> fields = null)
        {
            string target = Regex.Match(Html, @"__doPostBack\(&#39;([^&]*\$" + id + ")&#39;").Groups[1].Value;
            var form = new Dictionary<string, string>(fields ?? new Dictionary<string, string>());
            form["__EVENTTARGET"] = target.Length > 0 ? target : id;
            return PostBack(form);
        }

        /// <summary>Calls a page's [WebMethod] as the pages' scripts do; answers the JSON text.</summary>
        public string CallPageMethod(string pageAndMethod, string json)
        {
            var response = client.PostAsync(pageAndMethod, new StringContent(json, Encoding.UTF8, "application/json")).Result;
            return response.Content.ReadAsStringAsync().Result;
        }

        public Browser Login(string user, string password, string from = "/Pages/Login")
        {
            Get(from);
            PostBack(new Dictionary<string, string> { { "txtUsername", user }, { "txtPassword", password } });
            return this;
        }

        /// <summary>The text a reader sees in the html: no tags or scripts, blanks folded.</summary>
        public static string TextOf(string html)
        {
            string text = Regex.Replace(html, "<script.*?</script>|<[^>]+>", " ", RegexOptions.Singleline);
            return Regex.Replace(WebUtility.HtmlDecode(text), "\\s+", " ");
        }

        private string Read(HttpResponseMessage response)
        {
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            return Html;
        }
    }
}
