namespace quaridex.interfaces.devices {
    public interface IDevice {

        /// <summary>
        /// Id and serial number identify the device.
        /// </summary>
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

        // Ersetzt den Type
        void SetDeviceTypeName( string deviceName );
    }
}
