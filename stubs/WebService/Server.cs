// Stands in for the restaurant's PHP web service: the HTTP side (listener, PHP-style query, JSON replies, placeholder image).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace WebService
{
    public sealed class Server : IDisposable
    {
        // A 1x1 white PNG: the placeholder served for every image URL.
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg==");
        static readonly JsonSerializerSettings Json = new JsonSerializerSettings { Converters = { new IntAsString() } };
        readonly HttpListener listener = new HttpListener();
        readonly List<string> log = new List<string>();
        readonly Endpoints endpoints;
        readonly string statePath;

        public string BaseUrl { get; }
        public string ServiceUrl => BaseUrl + "app/webservice/";
        public Store Data { get; }
        public IReadOnlyList<string> Log { get { lock (log) return log.ToArray(); } }
        /// <summary>Requests (names without ".php", e.g. "call_waiter") answered 500, as a failing server does.</summary>
        public string[] Failing { get; set; } = Array.Empty<string>();

        Server(int port, string seedPath, string statePath)
        {
            this.statePath = statePath;
            Data = Store.Load(statePath != null && File.Exists(statePath) ? statePath : seedPath);
            BaseUrl = "http://127.0.0.1:" + port + "/";
            endpoints = new Endpoints(Data, BaseUrl, Print);
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            Accept();
        }

        /// <summary>With a state file, the live state is loaded from it when it exists and saved to it after each request.</summary>
        public static Server Start(int port = 0, string seedPath = null, string statePath = null)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            return new Server(port, seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"), statePath);
        }

        public void Dispose() => listener.Close();

        void Print(string line)
        {
            lock (log) log.Add(line);
            Console.WriteLine(line);
        }

        async void Accept()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(c));
            }
        }

        void Handle(HttpListenerContext c)
        {
            var path = c.Request.Url.AbsolutePath;
            var res = c.Response;
            byte[] body;
            if (path.StartsWith("/images/"))
            {
                res.ContentType = "image/png";
                body = Png;
            }
            else
            {
                object reply;
                var name = path.StartsWith("/app/webservice/") && path.EndsWith(".php") ? path[16..^4] : path.StartsWith("/staff/") ? "staff_" + path[7..] : "";
                var method = c.Request.HttpMethod == "GET" && !Failing.Contains(name) ? typeof(Endpoints).GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) : null;
                lock (Data)
                {
                    try
                    {
                        reply = method?.Invoke(endpoints, new object[] { new Query(c.Request.RawUrl) });
                        if (method == null)
                        {
                            res.StatusCode = Failing.Contains(name) ? 500 : 404;
                            reply = new { error = "unknown request " + c.Request.HttpMethod + " " + path };
                        }
                        body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply, Json));
                        if (statePath != null) File.WriteAllText(statePath, JsonConvert.SerializeObject(Data));
                    }
                    catch (Exception e)
                    {
                        var error = (e as TargetInvocationException)?.InnerException ?? e;
                        res.StatusCode = 500;
                        body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { error = error.Message }));
                        Print("Error in " + path + ": " + error);
                    }
                }
                res.ContentType = "application/json; charset=utf-8";
            }
            res.ContentLength64 = body.Length;
            res.OutputStream.Write(body, 0, body.Length);
            res.Close();
        }

        sealed class IntAsString : JsonConverter<int>
        {
            public override bool CanRead => false;
            public override void WriteJson(JsonWriter w, int v, JsonSerializer s) => w.WriteValue(v.ToString(CultureInfo.InvariantCulture));
            public override int ReadJson(JsonReader r, Type t, int existing, bool has, JsonSerializer s) => existing;
        }
    }

    // The query string read the way PHP reads it: "+" is a space, an empty value counts as absent.
    internal sealed class Query
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public Query(string rawUrl)
        {
            int q = rawUrl.IndexOf('?');
            if (q < 0) return;
            foreach (var pair in rawUrl[(q + 1)..].Split('&'))
            {
                int eq = pair.IndexOf('=');
                // Unlike PHP, which turns dots and spaces in key names into underscores and makes
                // "[]" keys arrays, keys here stay as decoded.
                var key = WebUtility.UrlDecode(eq < 0 ? pair : pair[..eq]);
                if (key.Length > 0) values[key] = WebUtility.UrlDecode(eq < 0 ? "" : pair[(eq + 1)..]).Trim();
            }
        }

        public string this[string key] => values.TryGetValue(key, out var v) && v.Length > 0 ? v : null;
        public int Int(string key) => ToInt(this[key]);
        // Lists come joined with ",,": split on commas and drop the empty parts.
        public List<string> List(string key) => (this[key] ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        public static int ToInt(string s) => int.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out var i) ? i : 0;
    }
}
