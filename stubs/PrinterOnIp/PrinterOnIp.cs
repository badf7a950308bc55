// Stand-in for a receipt printer on IP (replaces an ESC/POS printer such as the Epson TM-T88 on
// its raw TCP port). Every connection is one print job; its bytes are written unchanged to a new
// file <folder>/job-<n>.prn.
// Run: dotnet run --project stubs/PrinterOnIp -- [port=9100] [folder=printed]
using System.Net;
using System.Net.Sockets;

namespace Stubs.PrinterOnIp
{
    public class PrinterOnIp
    {
        readonly TcpListener _listener;
        readonly string _folder;
        int _jobs;

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public PrinterOnIp(int port, string folder)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _folder = folder;
            Directory.CreateDirectory(folder);
        }

        public static void Main(string[] args)
        {
            var printer = new PrinterOnIp(args.Length > 0 ? int.Parse(args[0]) : 9100, args.Length > 1 ? args[1] : "printed");
            printer.Start();
            Console.WriteLine("printer stand-in on port " + printer.Port + ", jobs go to " + Path.GetFullPath(printer._folder) + " (end of input stops it)");
            while (Console.ReadLine() != null) { }
            printer.Stop();
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = _listener.AcceptTcpClient();
                        var file = Path.Combine(_folder, "job-" + Interlocked.Increment(ref _jobs) + ".prn");
                        new Thread(() =>
                        {
                            using (client)
                            using (var output = File.Create(file))
                                client.GetStream().CopyTo(output);
                        }) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => _listener.Stop();
    }
}
