using System;

namespace quaridex.Printer.Device {
    /// <summary>
    /// The interface for all devices. A device is anything, that i.e. an printer or a tap.
    /// </summary>
    public interface IDevice {
        /// <summary>
        /// Name which should appear on all admin interfaces. Localization? Maybe in the dto, first check
        /// where to appear -> guess on a client
        /// </summary>
        public string DeviceName { get; }

        /// <summary>
        /// RS_232, USB or Lan/WiFi
        /// </summary>
        PortIdentifier Type { get; }

        /// <summary>
        /// Is the connection open?
        /// </summary>
        bool Open { get; }

        /// <summary>
        /// Creates a connection to the device, it optimistically expects it to work
        /// </summary>
        /// <remarks>
        /// 	a call "OpenDevicee" shouldn't fail. It shouldn't assume that it can send any commands... It only
        /// knows that its 
        /// </remarks>
        bool OpenDevice();

        /// <summary>
        /// Closes the connection to the device.
        /// </summary>
        bool CloseDevice();

        /// <summary>
        /// lasse bei bedarf dieses ignorieren......
        /// Shells must only know about TReceive (printer=byte) for the serial!!!
        /// BENUTZE DAS NICHT; IST NUR FUER TESTS, DAS GERAET SOLLTE SELBST WISSEN; WAS MAN AN DIE AUSWERTEN SCHICKT
        /// </summary>
        bool Write<T>(T nachricht);

        /// <summary>
        /// Flushes the write buffer . Use it. 
        /// </summary>
        void FlushWrite();

    }

}
