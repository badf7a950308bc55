namespace MineNex.Printer.Device
{
    /// <summary>
    /// common device methods
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// property to get the name of the device
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// property to get the type of the device
        /// </summary>
        PortIdentifier Type { get; }

        /// <summary>
        /// property to get the status of the device
        /// </summary>
        bool Open { get; }

        /// <summary>
        /// method to open the device
        /// </summary>
        bool OpenDevice();

        /// <summary>
        /// method to close the device
        /// </summary>
        bool CloseDevice();

        /// <summary>
        /// method to send messages to the device
        /// </summary>
        bool Write(string message);

        /// <summary>
        /// method to flush send buffer
        /// </summary>
        void FlushWrite();
    }
}
