using System;

namespace quaridex.Printer
{
    /// <summary>
    /// Some commands Syrotec uses in printing on Slip Printers.
    /// Syrotec uses some commands to simplify developing on Printer specific adaptions.
    /// All commands start with an AND-char (&). Make sure not using it beside a 
    /// command in IMMER-Documents
    /// </summary>
    public static class SyrotecPrinterCommands
    {
        /// <summary>
        /// Every command is a keyword wrapped in '&amp;' on both sides, so a stray '&amp;' in slip
        /// text can be read as a command.
        /// </summary>
        public const String GRAPHIK = "&GRAPHIK&";
        public const String GRAPHIKPRINT = "&GRAPHIKPRINT&";
        public const String QRGRAPHIK = "&QRGRAPHIK&";

        /// <summary>
        /// Command to draw a QR-Code from 35-120 Chars containing 
        /// numbers, uppercase characters and -./$*+%.
        /// </summary>
        public const String QRGRAPHIKPRINT = "&QRGRAPHIKPRINT&";
        /// <summary>
        /// Commands for printer state, identity, paging and the start and end of a print job.
        /// </summary>
        public const String STATUS = "&STATUS&";
        public const String GETID = "&GETID&";
        public const String NEWPAGE = "&NEWPAGE&";
        public const String INIT = "&INIT&";
        public const String TERMINATE = "&TERMINATE&";
        public const String NEWLINE = "&NEWLINE&";
        /// <summary>
        /// LOGO is the same string as LOGO1, so both select the first logo.
        /// </summary>
        public const String LOGO = "&LOGO1&";
        public const String LOGO1 = "&LOGO1&";
        public const String LOGO2 = "&LOGO2&";
        public const String LOGO3 = "&LOGO3&";
        public const String LOGO4 = "&LOGO4&";
        public const String LOGO5 = "&LOGO5&";
        /// <summary>
        /// FULLCUT cuts the paper; DRAWER1 and DRAWER2 address the two cash drawer outputs.
        /// </summary>
        public const String FULLCUT = "&FULLCUT&";
        public const String DRAWER1 = "&DRAWER1&";
        public const String DRAWER2 = "&DRAWER2&";
        /// <summary>
        /// The name says ON, but the string is &amp;DOUBLE&amp; and has no matching off command.
        /// </summary>
        public const String DOUBLEON = "&DOUBLE&";
        /// <summary>
        /// FONT1 to FONT8 select one of eight fonts.
        /// </summary>
        public const String FONT1 = "&FONT1&";
        public const String FONT2 = "&FONT2&";
        public const String FONT3 = "&FONT3&";
        public const String FONT4 = "&FONT4&";
        public const String FONT5 = "&FONT5&";
        public const String FONT6 = "&FONT6&";
        public const String FONT7 = "&FONT7&";
        public const String FONT8 = "&FONT8&";
        public const String COLORON = "&COLORON&";
        public const String COLOROFF = "&COLOROFF&";
        public const String UNDERLINE = "&UNDERLINE&";
        /// <summary>
        /// The barcode commands start a code; EANOFF sends &amp;EANTERMINATE&amp; to end it.
        /// </summary>
        public const String EAN8 = "&EAN8&";
        public const String EAN13 = "&EAN13&";
        /// <summary>
        /// EAN39 sends the string &amp;EANCODE39&amp;, not &amp;EAN39&amp;.
        /// </summary>
        public const String EAN39 = "&EANCODE39&";
        public const String EANOFF = "&EANTERMINATE&";
        public const String LINECENTER = "&LINECENTER&";
        public const String LINERIGHT = "&LINERIGHT&";
        /// <summary>
        /// PRINTER1 and PRINTER2 pick which of two printers the following text goes to.
        /// </summary>
        public const String PRINTER1 = "&PRINTER1&";
        public const String PRINTER2 = "&PRINTER2&";
    }
}
