namespace quaridex.Printer.Device {
    // We need all USED device types
    // do not delete old DeviceType ... because of prev defined cfg
    public enum DeviceType {
        /// <summary>
        /// Values are stored in configurations, so existing entries keep their place and none may
        /// be removed or reordered.
        /// </summary>
        PRINTER, //218891 prev: Printer
        DrinkDispenser
    };
}
