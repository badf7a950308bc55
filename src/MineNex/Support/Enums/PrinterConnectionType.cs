namespace MineNex.Support.Enums
{
    /// <summary>
    /// enumeration of the printer connection types
    /// </summary>
    public enum PrinterConnectionType
    {
        /// <summary>
        /// Numbering starts at 1, so a default of 0 matches neither member.
        /// </summary>
        COM = 1,
        USB = 2
    }
}
