// Stand-in for a ZVT card payment terminal on TCP (replaces the real terminal that
// src/interfaces/elpays/impl/zvt.cs talks to). It answers the APDUs the driver sends with
// positive completions: registration (06 00), status enquiry (05 01), authorisation (06 01),
// reversal (06 30), end-of-day (06 50), log-off (06 02) and abort (06 B0).
// Run: dotnet run --project stubs/ZvtTerminal -- [port=20007]
using System.Net;
using System.Net.Sockets;

namespace Stubs.ZvtTerminal
{
    public class ZvtTerminal
    {
        static readonly byte[] Ack = { 0x80, 0x00, 0x00 };
        static readonly byte[] Tid = { 0x12, 0x34, 0x56, 0x78 };
        readonly TcpListener _listener;
        long _totalCents, _trace;
        readonly Dictionary<long, long> _receipts = new Dictionary<long, long>();

        private readonly List<string> received = new List<string>();
        /// <summary>The APDUs received so far (a copy: the listener goes on adding while a caller reads).</summary>
        public List<string> Received { get { lock (received) return new List<string>(received); } }
        /// <summary>Told each APDU received (the console run prints them).</summary>
        public Action<string> Log { get; set; }
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public ZvtTerminal(int port) { _listener = new TcpListener(IPAddress.Loopback, port); }

        public static void Main(string[] args)
        {
            var terminal = new ZvtTerminal(args.Length > 0 ? int.Parse(args[0]) : 20007) { Log = apdu => Console.WriteLine("<-- " + apdu) };
            terminal.Start();
            Console.WriteLine("ZVT terminal stand-in on port " + terminal.Port + " (end of input stops it)");
            while (Console.ReadLine() != null) { }
            terminal.Stop();
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                try { while (true) { var c = _listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => _listener.Stop();

        void Serve(TcpClient client)
        {
            using (client)
            using (var s = client.GetStream())
                try
                {
                    byte[] apdu;
                    while ((apdu = ReadApdu(s)) != null)
                    {
                        lock (received) received.Add(BitConverter.ToString(apdu));
                        Log?.Invoke(BitConverter.ToString(apdu));
                        switch ((apdu[0] << 8) | apdu[1])
                        {
                            case 0x0600: // registration: completion with status byte, TID, currency EUR
                                Send(s, Ack); Reply(s, 0x06, 0x0F, 0x19, 0x00, 0x29, Tid[0], Tid[1], Tid[2], Tid[3], 0x49, 0x09, 0x78);
                                break;
                            case 0x0501: // status enquiry: software version (LLLVAR), terminal status 00, TID
                                Send(s, Ack); Reply(s, 0x06, 0x0F, 0xF0, 0xF0, 0xF4, (byte)'V', (byte)'1', (byte)'.', (byte)'0', 0x00, 0x29, Tid[0], Tid[1], Tid[2], Tid[3]);
                                break;
                            case 0x0601: // authorisation: BMP 04 amount (6 BCD bytes) is booked
                            case 0x0630: // reversal of the receipt number in BMP 87 (after the 3 password bytes)
                                var cents = apdu[1] == 0x01 ? long.Parse(Hex(Bmp(apdu, 0x04, 6, 3) ?? new byte[6]))
                                    : -_receipts.GetValueOrDefault(long.Parse(Hex(Bmp(apdu, 0x87, 2, 6) ?? new byte[2])));
                                _totalCents += cents;
                                _receipts[++_trace] = cents;
                                Send(s, Ack);
                                Reply(s, new byte[] { 0x04, 0x0F, 0x27, 0x00, 0x04 }.Concat(Bcd(cents, 6)).Concat(new byte[] { 0x0B }).Concat(Bcd(_trace, 3))
                                    .Concat(new byte[] { 0x87 }).Concat(Bcd(_trace, 2)).Concat(new byte[] { 0x29 }).Concat(Tid).Concat(new byte[] { 0x8A, 0x05 }).ToArray());
                                PrintLine(s, "KUNDENBELEG"); PrintLine(s, "girocard  EUR " + (Math.Abs(cents) / 100.0).ToString("0.00"));
                                Reply(s, 0x06, 0x0F, 0x27, 0x00);
                                break;
                            case 0x0650: // end-of-day: totals, a receipt, completion; the totals start anew
                                Send(s, Ack);
                                Reply(s, new byte[] { 0x04, 0x0F, 0x27, 0x00, 0x04 }.Concat(Bcd(_totalCents, 6)).ToArray());
                                PrintLine(s, "TAGESABSCHLUSS"); PrintLine(s, "SUMME EUR " + (_totalCents / 100.0).ToString("0.00"));
                                Reply(s, 0x06, 0x0F, 0x27, 0x00);
                                _totalCents = 0;
                                break;
                            case 0x0602: case 0x06B0: case 0x8000: // log-off, abort, a stray ack
                                if (apdu[0] != 0x80) Send(s, Ack);
                                break;
                            default: // command not possible
                                Send(s, new byte[] { 0x84, 0x83, 0x00 });
                                break;
                        }
                    }
                }
                catch (IOException) { }
        }

        // Sends one APDU and waits for the ECR's acknowledgement
        void Reply(NetworkStream s, params byte[] apdu)
        {
            var data = apdu.Skip(2).ToArray();
            Send(s, new[] { apdu[0], apdu[1] }.Concat(data.Length < 0xFF ? new[] { (byte)data.Length } : new byte[] { 0xFF, (byte)data.Length, (byte)(data.Length >> 8) }).Concat(data).ToArray());
            var ack = ReadApdu(s);
            if (ack != null) lock (received) received.Add(BitConverter.ToString(ack));
        }

        void PrintLine(NetworkStream s, string text) => Reply(s, new byte[] { 0x06, 0xD1, 0x00 }.Concat(text.Select(c => (byte)c)).ToArray());

        static void Send(NetworkStream s, byte[] b) => s.Write(b, 0, b.Length);

        static byte[] ReadApdu(NetworkStream s)
        {
            var head = ReadExactly(s, 3);
            if (head == null) return null;
            int len = head[2];
            var ext = len == 0xFF ? ReadExactly(s, 2) : null;
            if (ext != null) len = ext[0] | (ext[1] << 8);
            return head.Concat(ext ?? new byte[0]).Concat(ReadExactly(s, len) ?? new byte[0]).ToArray();
        }

        static byte[] ReadExactly(NetworkStream s, int n)
        {
            var b = new byte[n];
            for (int got = 0, r; got < n; got += r)
                if ((r = s.Read(b, got, n - got)) == 0) return null;
            return b;
        }

        // The value of a fixed-length BMP, searched from the given index of the APDU
        static byte[] Bmp(byte[] apdu, byte tag, int length, int from)
        {
            var i = from < apdu.Length ? Array.IndexOf(apdu, tag, from) : -1;
            return i < 0 || i + length >= apdu.Length ? null : apdu.Skip(i + 1).Take(length).ToArray();
        }

        static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "");

        static byte[] Bcd(long value, int bytes) => Enumerable.Range(0, bytes)
            .Select(i => Convert.ToByte(Math.Abs(value).ToString("D" + bytes * 2).Substring(i * 2, 2), 16)).ToArray();
    }
}
