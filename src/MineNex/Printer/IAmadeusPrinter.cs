using MineNex.Printer.Device;

namespace MineNex.Printer
{
    /// <summary>
    /// common Printer methods
    /// </summary>
    public interface IAmadeusPrinter
    {
        /// <summary>
        /// property to get the pixel for a single line
        /// </summary>
        int LinePixel { get; }

        /// <summary>
        /// method to get the height and width of a font
        /// </summary>
        /// <returns>tupel height and width</returns>
        (int height, int width) GetFontPixel(int fontSize);

        /// <summary>
        /// property to get the maximum height of a logo
        /// </summary>
        /// <returns>integer with the pixel height of the logo</returns>
        int GetMaxGraphikHeight();

        /// <summary>
        /// property to get the maximum width of a logo
        /// </summary>
        /// <returns>integer with the pixel width of the logo</returns>
        int GetMaxGraphikWidth();

        /// <summary>
        /// method to get the printer newline space between logo and the following text
        /// </summary>
        /// <returns>integer with the newline space</returns>
        int GetGraphikNewlineSpace();

        /// <summary>
        /// method to get the device object for communication with the printer
        /// </summary>
        IDevice GetDevice();

        /// <summary>
        /// method to create a pdf from a base64 version and print it with the printer
        /// </summary>
        /// <param name="base64">string with the base64 from the pdf</param>
        bool PrintSlip(string base64);

        /// <summary>
        /// Maps a key through the printer's mapping table; callers should not assume a result for
        /// unknown keys.
        /// </summary>
        string GetFromMappingTable(string key);
    }
}
