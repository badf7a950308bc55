using quaridex.Printer.Device;
using System;

namespace quaridex.Printer
{
    /// <summary>
    /// Interface describing a Syrotec based Printer.
    /// It is high level specified to make it easy to implement the communication over any protocol.
    /// See IImmerprint from the Printserver.
    /// </summary>
    public interface ISyrotecPrinter {
        /// <summary>
        /// Graphic limits used to lay out images on the slip.
        /// </summary>
        int GetMaxGraphikHeight();
        int GetMaxGraphikWidth();
        int GetGraphikNewlineSpace();
        IDevice GetDevice();
        /// <summary>
        /// Prints a slip given as a base64 string and returns whether it worked.
        /// </summary>
        bool PrintSlip(String base64);
    }
}
