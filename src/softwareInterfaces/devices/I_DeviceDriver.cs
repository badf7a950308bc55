using System;

namespace quaridex.softwareInterfaces.devices
{
    /// <summary>
    /// Driver contract: call Init, then Open, and Close when done.
    /// </summary>
    internal interface I_DeviceDriver
    {
        /// <summary>
        /// Version of the driver.
        /// </summary>
        String GetVersion();
        string GetId();
        string GetSerialNumber();

        // Schnittstelle Initialisieren
        bool Init();

        // Schnittstelle öffnen
        bool Open();

        // Schnittstelle schliessen
        bool Close();
        
        // Mit dieser Funktion kann das Gesät Ausgaben machen.
        // Das kann zB. in einem Display angezeigt werden.
        void Output();

        // Prüft, ob die Schnittstelle i.O. ist
        bool Test();

        // Mit dieser Funktion weiss das Gerät, dass es aktiv sein sollte
        void Notify();

        // Ersetzt den Type
        void SetDeviceTypeName( String name );

        // Ease task management with only one process-register
        // May be it's wise to use EXTERN_USB_SERVING_USB_OR_SERIALPORT Pattern
        bool AddSubDevice();
        /// <summary>
        /// Reports whether the sub-device is open.
        /// </summary>
        bool GetSubDeviceOpen();
    }
}
