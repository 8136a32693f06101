// Stand-in for SQL Server Express for this project: the SQL Browser answer, the TDS listeners
// (loopback TCP for the first login, a Unix socket for the user instance) and the settings.
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;

namespace SqlServerStandIn;

sealed class Config
{
    public string Instance { get; set; } = "SQLEXPRESS";
    public int BrowserPort { get; set; } = 1434;
    public int TcpPort { get; set; } = 1433;
    /// <summary>Unix socket of the user instance; the client is sent `\\.\pipe\` + this path with backslashes.</summary>
    public string Pipe { get; set; } = "/tmp/campus-sqlexpress";
    public string MariaDbSocket { get; set; } = "/run/mysqld/mysqld.sock";
    public string Database { get; set; } = "campus";
    public string User { get; set; } = "campus";
    public string Password { get; set; } = "campus";
    public string DumpBinary { get; set; } = "mariadb-dump";
    public string ClientBinary { get; set; } = "mariadb";
    public bool Verbose { get; set; }

    public string PipeName => @"\\.\pipe\" + Pipe.Replace('/', '\\');

    public static Config Load(string[] args)
    {
        var file = Path.Combine(AppContext.BaseDirectory, "sqlserver.json");
        var cfg = File.Exists(file)
            ? JsonSerializer.Deserialize<Config>(File.ReadAllText(file),
                  new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip })
            : new Config();
        for (int i = 0; i < args.Length; i++)
        {
            string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException($"{args[i]} needs a value");
            switch (args[i])
            {
                case "--instance": cfg.Instance = Next(); break;
                case "--browser-port": cfg.BrowserPort = int.Parse(Next()); break;
                case "--tcp-port": cfg.TcpPort = int.Parse(Next()); break;
                case "--pipe": cfg.Pipe = Next(); break;
                case "--mariadb-socket": cfg.MariaDbSocket = Next(); break;
                case "--database": cfg.Database = Next(); break;
                case "--user": cfg.User = Next(); break;
                case "--password": cfg.Password = Next(); break;
                case "--dump": cfg.DumpBinary = Next(); break;
                case "--client": cfg.ClientBinary = Next(); break;
                case "--verbose": cfg.Verbose = true; break;
                default: throw new ArgumentException($"unknown option {args[i]}");
            }
        }
        return cfg;
    }
}

static class Program
{
    static int sessions;

    static async Task Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var cfg = Config.Load(args);
        var bridge = new MariaBridge(cfg);
        // `stubs/sqlserver.sh reload` sends SIGHUP: forget the cached procedure parameter lists.
        using var hup = PosixSignalRegistration.Create(PosixSignal.SIGHUP, c => { c.Cancel = true; bridge.ClearCache(); Log("parameter cache cleared"); });

        // Only loopback is bound here, for both TDS and the Browser reply, so only clients on this
        // machine can connect, whereas SQL Server with TCP enabled and SQL Browser listen on all
        // of the machine's addresses by default.
        var tcp = new TcpListener(IPAddress.Loopback, cfg.TcpPort);
        tcp.Start(128);
        File.Delete(cfg.Pipe);
        var unix = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
        unix.Bind(new UnixDomainSocketEndPoint(cfg.Pipe));
        unix.Listen(128);
        File.SetUnixFileMode(cfg.Pipe, (UnixFileMode)0x1FF);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => File.Delete(cfg.Pipe);
        var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, cfg.BrowserPort));

        _ = Task.Run(() => BrowserAsync(udp, cfg));
        _ = Task.Run(() => AcceptAsync(() => tcp.AcceptSocketAsync(), false, cfg, bridge));
        _ = Task.Run(() => AcceptAsync(() => unix.AcceptAsync(), true, cfg, bridge));
        Console.WriteLine($"ready: SQL Browser udp 127.0.0.1:{cfg.BrowserPort} ({cfg.Instance}), tds tcp 127.0.0.1:{cfg.TcpPort}, " +
                          $"user instance {cfg.Pipe}, MariaDB {cfg.MariaDbSocket} database {cfg.Database}");
        await Task.Delay(Timeout.Infinite);
    }

    public static void Log(string msg) => Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {msg}");

    /// <summary>SQL Browser: any instance query gets the reply that points to the TCP port.</summary>
    static async Task BrowserAsync(UdpClient udp, Config cfg)
    {
        var text = $"ServerName;{Environment.MachineName};InstanceName;{cfg.Instance};IsClustered;No;Version;15.0.2000.5;tcp;{cfg.TcpPort};;";
        var body = Encoding.ASCII.GetBytes(text);
        var reply = new byte[3 + body.Length];
        reply[0] = 0x05;
        reply[1] = (byte)body.Length;
        reply[2] = (byte)(body.Length >> 8);
        body.CopyTo(reply, 3);
        while (true)
        {
            try
            {
                var req = await udp.ReceiveAsync();
                if (req.Buffer.Length > 0 && req.Buffer[0] is 0x02 or 0x03 or 0x04)
                    await udp.SendAsync(reply, reply.Length, req.RemoteEndPoint);
            }
            catch (SocketException) { }
        }
    }

    static async Task AcceptAsync(Func<Task<Socket>> accept, bool userInstance, Config cfg, MariaBridge bridge)
    {
        while (true)
        {
            var sock = await accept();
            if (sock.AddressFamily != AddressFamily.Unix) sock.NoDelay = true;
            int id = Interlocked.Increment(ref sessions);
            _ = Task.Run(() => new TdsSession(new NetworkStream(sock, true), userInstance, id, cfg, bridge).RunAsync());
        }
    }
}
