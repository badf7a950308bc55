/*
 * Holds the printer control tokens as constant strings, each an upper-case word between
 * ampersands; for example, Newline is "&NEWLINE&". Because they are const, their text is compiled
 * into every assembly that uses them. Changing a value therefore needs those assemblies rebuilt.
 */
namespace MineNex.Support.Commands
{
    public static class AmadeusPrinterCommands
    {
        public const string TextUnderGraphic = "&TEXTUNDERGRAPHIC&";
        public const string Graphic = "&GRAPHIC&";
        public const string GraphicPrint = "&GRAPHICPRINT&";
        public const string QrGraphic = "&QRGRAPHIC&";
        public const string QrGraphicPrint = "&QRGRAPHICPRINT&";
        public const string Status = "&STATUS&";
        public const string GetId = "&GETID&";
        public const string NewPage = "&NEWPAGE&";
        public const string Init = "&INIT&";
        public const string Terminate = "&TERMINATE&";
        public const string Newline = "&NEWLINE&";
        /// <summary>
        /// Logo has the same text as Logo1, so code that looks for either token matches both.
        /// </summary>
        public const string Logo = "&LOGO1&";
        public const string Logo1 = "&LOGO1&";
        public const string Logo2 = "&LOGO2&";
        public const string Logo3 = "&LOGO3&";
        public const string Logo4 = "&LOGO4&";
        public const string Logo5 = "&LOGO5&";
        public const string FullCut = "&FULLCUT&";
        public const string Drawer1 = "&DRAWER1&";
        public const string Drawer2 = "&DRAWER2&";
        public const string Double = "&DOUBLE&";
        public const string Font1 = "&FONT1&";
        public const string Font2 = "&FONT2&";
        public const string Font3 = "&FONT3&";
        public const string Font4 = "&FONT4&";
        public const string Font5 = "&FONT5&";
        public const string Font6 = "&FONT6&";
        public const string Font7 = "&FONT7&";
        public const string Font8 = "&FONT8&";
        public const string ColorOn = "&COLORON&";
        public const string ColorOff = "&COLOROFF&";
        public const string Underline = "&UNDERLINE&";
        public const string Ean8 = "&EAN8&";
        public const string Ean13 = "&EAN13&";
        /// <summary>
        /// The token text differs from the member name here: Ean39 is "&amp;EANCODE39&amp;" and
        /// EanOff is "&amp;EANTERMINATE&amp;", so match on the value.
        /// </summary>
        public const string Ean39 = "&EANCODE39&";
        public const string EanOff = "&EANTERMINATE&";
        public const string LineCenter = "&LINECENTER&";
        public const string LineRight = "&LINERIGHT&";
        public const string Printer1 = "&PRINTER1&";
        public const string Printer2 = "&PRINTER2&";
    }
}
