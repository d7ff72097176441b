// Stand-in for the bank master data web service: an HTTP server that answers GET with the bank master file given to
// it (JSON: validOn, entries) and HEAD with its status, at any path. The file is read at every request, so it can be
// replaced while the server runs.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace BankMasterServer
{
    public class BankMasterServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _file;

        /// <summary>Listens on http://127.0.0.1:<paramref name="port"/>/ and serves <paramref name="file"/>.</summary>
        public BankMasterServer(int port, string file)
        {
            _file = Path.GetFullPath(file);
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public static void Main(string[] args)
        {
            int port = 9600;
            string file = "bankmaster.json";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--file") file = args[i + 1];
            }
            using (var server = new BankMasterServer(port, file))
            {
                server.Start();
                Console.WriteLine($"Bank master stand-in listening on http://127.0.0.1:{port}/, serving {Path.GetFullPath(file)}");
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
            var response = context.Response;
            try
            {
                if (!File.Exists(_file))
                {
                    response.StatusCode = 503;
                }
                else if (context.Request.HttpMethod == "GET" || context.Request.HttpMethod == "HEAD")
                {
                    var bytes = File.ReadAllBytes(_file);
                    response.StatusCode = 200;
                    response.ContentType = "application/json; charset=utf-8";
                    response.ContentLength64 = bytes.Length;
                    if (context.Request.HttpMethod == "GET")
                        response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                else
                {
                    response.StatusCode = 405;
                }
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                var bytes = Encoding.UTF8.GetBytes(ex.Message);
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                response.Close();
            }
        }

        public void Dispose()
        {
            try { _listener.Close(); } catch (ObjectDisposedException) { }
        }
    }
}
