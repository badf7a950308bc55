/*
 * Port kinds that IDevice.Type reports, numbered 0 to 3 in declaration order.
 */
namespace MineNex.Printer.Device
{
    public enum PortIdentifier
    {
        SERIAL,
        USB,
        IPDEVICE,
        UDPDEVICE
    }
}
