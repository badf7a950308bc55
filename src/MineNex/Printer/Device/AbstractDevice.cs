/*
 * Base class for devices: it holds the device name, the port kind and the peripheral type, and
 * wraps the subclass hooks OpenDev and Close in the public OpenDevice and CloseDevice. OpenDevice
 * stores the hook's result in Open. CloseDevice leaves Open to the subclass, so each Close
 * override has to clear it itself.
 */
using System;
using MineNex.Support.Constants;

namespace MineNex.Printer.Device
{
    public abstract class AbstractDevice : IDevice
    {
        public PeripheralDeviceType PeripheralDeviceType { get; set; }
        public string DeviceName { get; set; }
        public PortIdentifier Type { get; set; }
        public bool Open { get; set; }

        /// <summary>
        /// Returns the result of the subclass Close and does not change Open.
        /// </summary>
        public bool CloseDevice()
        {
            if (!Close())
                return false;

            return true;
        }

        public bool OpenDevice()
        {
            // Open is overwritten with OpenDev's result, so a failed open also sets Open back to
            // false.
            Open = OpenDev();
            return Open;
        }

        public AbstractDevice(string name, PortIdentifier type, PeripheralDeviceType peripheralDeviceType)
        {
            DeviceName = name;
            Type = type;
            PeripheralDeviceType = peripheralDeviceType;
        }

        public abstract void FlushWrite();
        public abstract bool Write(string message);
        public abstract bool Write(byte[] message, int length);
        protected abstract bool OpenDev();
        protected abstract bool Close();
        protected abstract void ReadData();
    }
}
