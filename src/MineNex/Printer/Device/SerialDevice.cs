/*
 * Sends slip bytes to a printer on a serial port. OpenDev builds and opens the port from
 * DeviceName, Baudrate and Dtr, the Write overloads send only while that port is open, and Close
 * drops the port so the next open builds a new one. Set Baudrate and Dtr before opening, since
 * they are read only there.
 */
using System;
using System.IO.Ports;
using MineNex.Support.Constants;

namespace MineNex.Printer.Device
{
    /// <summary>
    /// A printer on a serial port (name as "COM1" or "/dev/ttyS0"), 8N1, with the baud rate and DTR the
    /// printer configuration gives.
    /// </summary>
    public class SerialDevice : AbstractDevice
    {
        private SerialPort _port;

        public int Baudrate { get; set; } = 9600;
        public bool Dtr { get; set; }

        public SerialDevice(PeripheralDeviceType devtype, string name)
            : base(name, PortIdentifier.SERIAL, devtype)
        {
        }

        public override void FlushWrite()
        {
            _port?.BaseStream.Flush();
        }

        /// <summary>
        /// Each char keeps only its low byte, so 'é' (U+00E9) goes out as 0xE9 and '€' (U+20AC) as
        /// 0xAC.
        /// </summary>
        public override bool Write(string message)
        {
            var bytes = new byte[message.Length];
            for (var i = 0; i < message.Length; i++)
                bytes[i] = (byte)(0xFF & message[i]);
            return Write(bytes, bytes.Length);
        }

        public override bool Write(byte[] message, int length)
        {
            if (_port == null || !_port.IsOpen)
                return false;
            _port.Write(message, 0, length);
            return true;
        }

        protected override bool OpenDev()
        {
            if (Open)
                return true;
            try
            {
                // Eight data bits, no parity and one stop bit; a write that blocks longer than
                // 5000 ms throws TimeoutException out of Write.
                _port = new SerialPort(DeviceName, Baudrate, Parity.None, 8, StopBits.One) { DtrEnable = Dtr, WriteTimeout = 5000 };
                _port.Open();
                return true;
            }
            catch (Exception e)
            {
                // A failure is printed to the console and returned as false, with no port kept.
                Console.WriteLine(e.ToString());
                _port = null;
                return false;
            }
        }

        protected override bool Close()
        {
            _port?.Close();
            _port = null;
            Open = false;
            return true;
        }

        protected override void ReadData()
        {
            throw new NotSupportedException();
        }
    }
}
