namespace quaridex.Printer.Device {
    /// <summary>
    /// Enumeration all struct data annotations are pointing to.
    /// </summary>
    public enum PortIdentifier {
        /// <summary>
        /// Connection kind of a device, as reported by IDevice.Type.
        /// </summary>
        SERIAL,
        USB,
        IPDEVICE,
        UDPDEVICE
    }
}
