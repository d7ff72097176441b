// SQL Server stand-in: entry point; listens for TDS clients and serves them from SQLite files in the data folder.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

public static class Program
{
    public static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

    public static int Main(string[] args)
    {
        int port = 14330;
        string data = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
            else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
        }
        if (string.IsNullOrEmpty(data))
        {
            Console.Error.WriteLine("usage: SqlServer --port <port> --data <folder>");
            return 2;
        }
        var server = new Server(Path.GetFullPath(data));
        server.Init();
        // Binds to loopback only and defaults to port 14330, not SQL Server's 1433, so remote
        // clients cannot connect.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{port}, data in {server.DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var session = new Session(server, client);
            var thread = new Thread(session.Run) { IsBackground = true };
            thread.Start();
        }
    }
}
