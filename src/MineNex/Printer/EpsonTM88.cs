using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MineNex.Printer.Device;
using MineNex.Support.Commands;
using NLog;

namespace MineNex.Printer
{
    /// <summary>
    /// Driver for an Epson TM-T88 (ESC/POS) on any device (IP or serial): turns the
    /// &amp;COMMAND&amp; tokens of a slip text into printer commands and sends them to the device.
    /// </summary>
    public class EpsonTM88 : AbstractSyrotecPrinterClass, IAmadeusPrinter
    {
        static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        const string ESC = "\x1b", GS = "\x1d";

        // 180 dpi, 72 mm print width; font A 12x24 dots, font B 9x17; default line feed 30 dots
        private static readonly Dictionary<string, string> _mapping = new Dictionary<string, string>
        {
            { AmadeusPrinterCommands.Init, ESC + "@" },
            { AmadeusPrinterCommands.Terminate, ESC + "@" },
            { AmadeusPrinterCommands.Newline, "\n" },
            { AmadeusPrinterCommands.NewPage, ESC + "d\x05" },
            { AmadeusPrinterCommands.FullCut, GS + "V\x41\x03" },
            { AmadeusPrinterCommands.Drawer1, ESC + "p\x00\x19\xfa" },
            { AmadeusPrinterCommands.Drawer2, ESC + "p\x01\x19\xfa" },
            { AmadeusPrinterCommands.Double, GS + "!\x11" },
            { AmadeusPrinterCommands.Font1, ESC + "!\x00" + GS + "!\x00" },
            { AmadeusPrinterCommands.Font2, ESC + "!\x08" },
            { AmadeusPrinterCommands.Font3, ESC + "!\x01" },
            { AmadeusPrinterCommands.Font4, ESC + "!\x10" },
            { AmadeusPrinterCommands.Font5, ESC + "!\x20" },
            { AmadeusPrinterCommands.Font6, ESC + "!\x30" },
            { AmadeusPrinterCommands.Font7, ESC + "!\x09" },
            { AmadeusPrinterCommands.Font8, ESC + "!\x38" },
            { AmadeusPrinterCommands.ColorOn, ESC + "r\x01" },
            { AmadeusPrinterCommands.ColorOff, ESC + "r\x00" },
            { AmadeusPrinterCommands.Underline, ESC + "-\x01" },
            { AmadeusPrinterCommands.LineCenter, ESC + "a\x01" },
            { AmadeusPrinterCommands.LineRight, ESC + "a\x02" },
        };

        private readonly IDevice _device;

        public EpsonTM88(IDevice device)
        {
            _device = device;
        }

        public int LinePixel => 30;

        public (int height, int width) GetFontPixel(int fontSize) => fontSize == 3 ? (17, 9) : (24, 12);

        public int GetMaxGraphikHeight() => 255;

        public int GetMaxGraphikWidth() => 512;

        public int GetGraphikNewlineSpace() => 30;

        public IDevice GetDevice() => _device;

        /// <summary>
        /// The known commands give their ESC/POS sequence; a token the printer has no command for
        /// (logos, graphics, barcodes) gives null.
        /// </summary>
        public string GetFromMappingTable(string key) => _mapping.TryGetValue(key, out var value) ? value : null;

        /// <summary>
        /// Prints a slip given as the push message's params ("text=..."), or as the text itself.
        /// Each slip goes out on its own connection: opened if needed, closed after sending.
        /// </summary>
        public bool PrintSlip(string base64)
        {
            if (base64 == null)
                return false;
            var text = base64.StartsWith("text=") ? base64.Substring(5) : base64;
            var output = Regex.Replace(text, "&[A-Z0-9]+&", m => GetFromMappingTable(m.Value) ?? "");
            lock (_device) // slips are printed from several threads; one job at a time per printer
                try
                {
                    if (!_device.Open && !_device.OpenDevice())
                        return false;
                    var ok = _device.Write(output);
                    _device.FlushWrite();
                    return ok;
                }
                catch (Exception e)
                {
                    _logger.Error("Error by Printer " + _device.DeviceName + ": " + e.Message);
                    return false;
                }
                finally
                {
                    _device.CloseDevice();
                }
        }
    }
}
