/*
 * Connects over an IPv4 TCP socket to the address held in DeviceName, after a ping check, and
 * sends text to it as one byte per character. OpenDev has to succeed before Write, because Write
 * wraps the socket that OpenDev creates. Close releases that socket and clears Open. Raw byte
 * writes and reading throw NotSupportedException.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using MineNex.Support.Constants;

namespace MineNex.Printer.Device
{
    public class IPDevice : AbstractDevice
    {
        private static readonly Encoding ENCODING = Encoding.ASCII;
        /// <summary>
        /// The remote TCP port. The two-argument constructor leaves it at 0.
        /// </summary>
        private readonly int _port;
        private Socket _socket;

        public IPDevice(PeripheralDeviceType devtype, string name)
            : base(name, PortIdentifier.IPDEVICE, devtype)
        {
        }

        public IPDevice(PeripheralDeviceType devtype, string name, int port)
            : this(devtype, name)
        {
            _port = port;
        }


        public override void FlushWrite()
        {
        }

        public override bool Write(string message)
        {
            // A new NetworkStream wraps _socket on every call and is disposed when the method
            // returns. A stream built with this constructor does not own the socket, so the
            // connection stays open in _socket. If _socket is null, the constructor throws.
            using var stream = new NetworkStream(_socket);


            // Each character is cut to its low 8 bits: 'A' (0x41) goes out as 0x41, and '€'
            // (U+20AC) goes out as 0xAC.
            foreach (var c in message)
                stream.WriteByte((byte) ((0xFF & c) >> 0));

            stream.Flush();
            return true;
        }
        
        public override bool Write(byte[] message, int length)
        {
            throw new NotSupportedException();
        }

        protected override bool Close()
        {
            // With no socket, the device counts as closed and the call succeeds. An IOException
            // while closing is logged, Open keeps its value and the method returns false.
            if (_socket != null)
            {
                try
                {
                    _socket.Close();
                    _socket = null;
                    Open = false;
                    return true;
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.ToString());
                    Console.Write(e.StackTrace);
                }
            }
            else
            {
                Open = false;
                return true;
            }

            return false;
        }

        protected override bool OpenDev()
        {
            // A device that is already open is reported as open and is not reconnected.
            if (!Open)
            {
                try
                {
                    // The host has to answer one ping within 100 ms before a connection is
                    // attempted.
                    if (!PingIP())
                        return false;

                    // NoDelay turns off Nagle buffering, so small writes are sent at once.
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) {NoDelay = true};
                    // DeviceName has to be a literal IP address. A host name makes IPAddress.Parse
                    // throw FormatException, which is logged and turned into false.
                    var ep = new IPEndPoint(IPAddress.Parse(DeviceName), _port);
                    _socket.Connect(ep);
                    Open = true;
                    return true;
                }
                catch (FormatException e)
                {
                    Console.WriteLine(e.ToString());
                    Console.Write(e.StackTrace);
                    return false;
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.ToString());
                    Console.Write(e.StackTrace);
                    return false;
                }
                catch (NullReferenceException e)
                {
                    Console.WriteLine(e.ToString());
                    Console.Write(e.StackTrace);
                    return false;
                }
                catch (Exception e)
                {
                    // Any other failure, such as a refused connection or a ping error, is also
                    // logged and returns false, and Open stays false.
                    Console.WriteLine(e.ToString());
                    Console.Write(e.StackTrace);
                    return false;
                }
            }

            return Open;
        }

        protected override void ReadData()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sends one ICMP echo to DeviceName with a 100 ms timeout and returns true only for a
        /// Success reply. Exceptions from Send go to the caller; OpenDev catches them.
        /// </summary>
        public bool PingIP()
        {
            var pingSenderClass = new System.Net.NetworkInformation.Ping();
            var reply = pingSenderClass.Send(DeviceName, 100);

            if (reply.Status == IPStatus.Success)
                return true;

            return false;
        }
    }
}
