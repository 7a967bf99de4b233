// Stand-in for Microsoft SQL Server: listens on 127.0.0.1:<port>, speaks TDS 7.4 to System.Data.SqlClient
// and runs the statements on SQLite, one file <dataFolder>/<database>.db per database.
// Usage: dotnet run --project stubs/SqlServer -- <port> <dataFolder>
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int porta))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <dataFolder>");
            return 2;
        }
        Bases.Pasta = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(Bases.Pasta);
        Bases.Criar("master", seExistir: false);
        var escuta = new TcpListener(IPAddress.Loopback, porta);
        escuta.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{porta}, databases in {Bases.Pasta}");
        Console.Out.Flush();
        int spid = 50;
        while (true)
        {
            var cliente = escuta.AcceptTcpClient();
            cliente.NoDelay = true;
            int id = Interlocked.Increment(ref spid);
            var t = new Thread(() => new Sessao(cliente, id).Rodar()) { IsBackground = true };
            t.Start();
        }
    }
}
