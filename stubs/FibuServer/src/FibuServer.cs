// Stand-in for the accounting program (Finanzbuchhaltung): not the program itself, only the HTTP interface the payroll
// program uses to reach it. It serves the data of its file <data>/fibu.json (clients with fiscal years, number ranges,
// accounts, cost centres, views, VAT codes, users) and keeps the documents (salary postings) it receives in that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FibuServer
{
    public class FibuServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _file;
        private readonly object _lock = new object();
        private JObject _data;

        /// <summary>Listens on http://127.0.0.1:<paramref name="port"/>/ and keeps its data in <paramref name="dataDir"/>/fibu.json.</summary>
        public FibuServer(int port, string dataDir)
        {
            Directory.CreateDirectory(dataDir);
            _file = Path.Combine(dataDir, "fibu.json");
            _data = File.Exists(_file) ? JObject.Parse(File.ReadAllText(_file)) : new JObject { ["Users"] = new JArray(), ["Clients"] = new JArray() };
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public static void Main(string[] args)
        {
            int port = 9500;
            string data = ".";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--data") data = args[i + 1];
            }
            using (var server = new FibuServer(port, data))
            {
                server.Start();
                Console.WriteLine($"Accounting program stand-in listening on http://127.0.0.1:{port}/api/, data {Path.GetFullPath(Path.Combine(data, "fibu.json"))}");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(OnContext, null);
            }
            catch (Exception) { return; }
            try
            {
                lock (_lock)
                    Handle(context);
            }
            catch (Exception ex)
            {
                Reply(context, 500, new JObject { ["error"] = ex.Message });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            if (!Authorized(request))
            {
                Reply(context, 401, new JObject { ["error"] = "login refused" });
                return;
            }
            var parts = request.Url.AbsolutePath.Trim('/').Split('/');
            if (parts.Length < 2 || parts[0] != "api" || parts[1] != "clients")
            {
                Reply(context, 404, new JObject { ["error"] = "unknown path" });
                return;
            }
            var clients = (JArray)_data["Clients"];
            if (parts.Length == 2)
            {
                Reply(context, 200, new JArray(clients.Select(c => new JObject { ["ID"] = c["ID"], ["GUID"] = c["GUID"], ["Name"] = c["Name"] })));
                return;
            }
            var client = clients.FirstOrDefault(c => string.Equals((string)c["GUID"], parts[2], StringComparison.OrdinalIgnoreCase));
            if (client == null)
            {
                Reply(context, 404, new JObject { ["error"] = $"client {parts[2]} not found" });
                return;
            }
            var rest = parts.Skip(3).ToArray();
            if (rest.Length >= 3 && rest[0] == "years" && request.HttpMethod == "GET")
            {
                var year = Year(client, int.Parse(rest[1]));
                if (year == null)
                {
                    Reply(context, 404, new JObject { ["error"] = $"fiscal year {rest[1]} not found" });
                    return;
                }
                var list = rest[2] == "numranges" ? year["NumRanges"] : rest[2] == "accounts" ? year["Accounts"]
                    : rest[2] == "costcenters" ? year["CostCenters"] : rest[2] == "views" && rest.Length == 4 ? year["Views"]?[rest[3]] : null;
                Reply(context, 200, list ?? new JArray());
            }
            else if (rest.Length == 1 && rest[0] == "vatcodes")
                Reply(context, 200, client["VatCodes"] ?? new JArray());
            else if (rest.Length == 1 && rest[0] == "documents" && request.HttpMethod == "GET")
                Reply(context, 200, client["Documents"] ?? new JArray());
            else if (rest.Length == 1 && rest[0] == "documents" && request.HttpMethod == "POST")
                Post(context, client);
            else if (rest.Length == 2 && rest[0] == "documents" && request.HttpMethod == "DELETE")
            {
                var documents = (JArray)client["Documents"] ?? new JArray();
                var document = documents.FirstOrDefault(d => (string)d["ID"] == rest[1]);
                if (document == null)
                {
                    Reply(context, 404, new JObject { ["error"] = $"document {rest[1]} not found" });
                    return;
                }
                document.Remove();
                Save();
                Reply(context, 200, new JObject { ["ID"] = document["ID"] });
            }
            else
                Reply(context, 404, new JObject { ["error"] = "unknown path" });
        }

        /// <summary>Books a document: its fiscal year, number range and accounts must exist and debit must equal credit.</summary>
        private void Post(HttpListenerContext context, JToken client)
        {
            JObject document;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                document = JObject.Parse(reader.ReadToEnd());
            var date = (DateTime)document["Date"];
            var year = Year(client, date.Year);
            if (year == null)
            {
                Reply(context, 404, new JObject { ["error"] = $"fiscal year {date.Year} not found" });
                return;
            }
            var errors = new List<string>();
            if (!(year["NumRanges"] ?? new JArray()).Any(n => (int)n["ID"] == (int)document["NumRangeID"]))
                errors.Add($"number range {document["NumRangeID"]} not found");
            var accounts = new HashSet<string>((year["Accounts"] ?? new JArray()).Select(a => (string)a["Number"]));
            var lines = (JArray)document["Lines"] ?? new JArray();
            foreach (var line in lines.Where(l => !accounts.Contains((string)l["Account"])))
                errors.Add($"account {line["Account"]} not found");
            var debit = lines.Where(l => (string)l["Side"] == "S").Sum(l => (decimal)l["Amount"]);
            var credit = lines.Where(l => (string)l["Side"] == "H").Sum(l => (decimal)l["Amount"]);
            if (lines.Count == 0)
                errors.Add("document without lines");
            if (Math.Round(debit - credit, 2) != 0)
                errors.Add($"document not balanced: debit {debit} credit {credit}");
            if (errors.Any())
            {
                Reply(context, 400, new JObject { ["error"] = string.Join("; ", errors.Distinct()) });
                return;
            }
            var documents = (JArray)client["Documents"];
            if (documents == null)
                ((JObject)client)["Documents"] = documents = new JArray();
            document["ID"] = documents.Select(d => (int)d["ID"]).DefaultIfEmpty(0).Max() + 1;
            document["Received"] = DateTime.Now;
            documents.Add(document);
            Save();
            Reply(context, 201, new JObject { ["ID"] = document["ID"] });
        }

        private static JToken Year(JToken client, int year) =>
            (client["FiscalYears"] ?? new JArray()).FirstOrDefault(y => (int)y["Year"] == year);

        private bool Authorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            return pair.Length == 2 && ((JArray)_data["Users"] ?? new JArray()).Any(u => (string)u["Login"] == pair[0] && (string)u["Password"] == pair[1]);
        }

        private void Save() => File.WriteAllText(_file, _data.ToString(Formatting.Indented));

        private static void Reply(HttpListenerContext context, int status, JToken body)
        {
            var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            try { _listener.Close(); } catch (ObjectDisposedException) { }
        }
    }
}
