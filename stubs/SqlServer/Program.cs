// Stand-in for SQL Server used by the tests and the example: a TDS 7.4 server (the part Mono's
// SqlClient uses) that runs each statement on SQLite.
// Usage: SqlServer SCRIPT.sql [port]. Listens on 127.0.0.1 only; the script is loaded into a fresh
// in-memory database at start. Set STANDIN_LOG=1 to print each statement to stderr.
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

static class Program
{
    public static readonly object Gate = new();
    public static readonly bool Log = Environment.GetEnvironmentVariable("STANDIN_LOG") != null;

    static int Main(string[] args)
    {
        if (args.Length < 1) { Console.Error.WriteLine("usage: SqlServer SCRIPT.sql [port]"); return 2; }
        int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
        var keep = Sql.Open(); // keeps the shared in-memory database alive
        foreach (var st in Sql.Statements(File.ReadAllText(args[0])))
            try { Sql.Run(keep, st); }
            catch (Exception e) { Console.Error.WriteLine($"{args[0]}: {e.Message} in: {st}"); return 1; }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        for (int spid = 51; ; spid++)
        {
            var client = listener.AcceptTcpClient();
            var session = new Session(client, spid);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}
