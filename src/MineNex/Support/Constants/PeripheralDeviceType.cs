namespace MineNex.Support.Constants
{
    /// <summary>
    /// types of peripherals
    /// </summary>
    public enum PeripheralDeviceType
    {
        /// <summary>
        /// Values are implicit from 0; keep this order if they are persisted.
        /// </summary>
        PRINTER,
        DrinkDispenser
    }
}
