/*
 * Turns a Base64-encoded image into column-ordered 8-dot graphics bytes and writes them out as
 * printer command strings. The constructor decodes and loads the bitmap. CreateBitMap then sizes
 * the buffers from the image and the printer's limits, and sets one bit for each pure-black pixel
 * through SetPixel, which also copies each column byte into a needle line for its band. The
 * remaining members serialize the whole buffer (GsSizeXSizeY, GetGsStartPrinterCodes), the buffer
 * band by band (EscStar9Nadel) or the needle lines (createBitMapNeedle). getEscSmiley9Nadel is
 * static and builds a fixed pattern without using any of this state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace MineNex.Printer.Device
{
    public sealed class SyrotecPrinterBitMap
    {
        private readonly IAmadeusPrinter _gartaroPrinter;
        private readonly System.Drawing.Bitmap _image;
        private int _widthPoints;
        /// <summary>
        /// Holds one char array per 8-dot band, each as long as the image is wide. Entry x holds
        /// the same byte as column x of that band in _graphBytes, and columns with no black dot
        /// stay '\0'.
        /// </summary>
        private IList<IList<char>> _needleLines;
        /// <summary>
        /// Image width and height in 8-dot units, rounded up.
        /// </summary>
        private int _bytesX;
        private int _bytesY;
        /// <summary>
        /// Column-major graphics buffer. Each pixel column owns _bytesY consecutive bytes, top band
        /// first, and the top dot of each band is bit 7.
        /// </summary>
        private char[] _graphBytes;

        public string GsSizeXSizeY
        {
            get
            {
                var sb = new StringBuilder();
                // Width and height are written as little-endian 16-bit pairs, so _bytesX = 300
                // gives 0x2C, 0x01. Every buffer byte follows, including the zero columns that pad
                // the width up to 8 * _bytesX.
                sb.Append((char) ((0xFF & _bytesX) >> 0));
                sb.Append((char) ((0xFF00 & _bytesX) >> 8));
                sb.Append((char) ((0xFF & _bytesY) >> 0));
                sb.Append((char) ((0xFF00 & _bytesY) >> 8));

                for (var i = 0; i < _graphBytes.Length; i++)
                    sb.Append((char) ((0xFF & _graphBytes[i]) >> 0));

                return sb.ToString();
            }
        }

        public string EscStar9Nadel
        {
            get
            {
                var sb = new StringBuilder();
                // Columns per band equal 8 * _bytesX. A 20-pixel-wide image gives _bytesX = 3 and
                // 24 columns; the four columns past the image edge stay zero.
                var length = _graphBytes.Length / _bytesY;

                for (var i = 0; i < _bytesY; i++)
                {
                    var counter = i; // band i of column j is byte j * _bytesY + i
                    // Each band opens with a zero char, the column count and another zero char.
                    sb.Append('\0');
                    sb.Append((char) length);
                    sb.Append('\0');

                    for (var j = 0; j < length; j++)
                    {
                        if (_graphBytes[counter] > '\0')
                            System.Console.WriteLine("Index" + counter + " Zeile " + i + " spalte " + j +
                                                      " Wert " + (int) _graphBytes[counter]);
                        sb.Append(_graphBytes[counter]);
                        counter += _bytesY;
                    }

                    // Each band closes with a carriage return and ESC 'J' with argument 0x18.
                    sb.Append('\r');
                    sb.Append("\u001BJ\u0018");
                }

                return sb.ToString();
            }
        }

        public SyrotecPrinterBitMap(string base64, IAmadeusPrinter printer)
        {
            _gartaroPrinter = printer;
            // Invalid Base64 makes Convert.FromBase64String throw FormatException before any image
            // is loaded.
            using var ms = new MemoryStream(Convert.FromBase64String(base64));
            using (Image.FromStream(ms))
            {
                _image = new System.Drawing.Bitmap(ms);
                CreateBitMap();
            }
        }

        private void SetPixel(int x, int y)
        {
            // Example with _bytesY = 3: pixel (5, 10) lands in byte 5 * 3 + 1 = 16 at bit index 2,
            // with mask 1 << 5 = 0x20. The shift binds more loosely than the subtraction, so this
            // reads as 1 << (7 - ibit).
            var pos = x * _bytesY + y / 8;
            var ibit = y % 8;
            var bitMask = (char) (1 << 7 - ibit);

            var line = y / 8;

            _graphBytes[pos] = (char) (_graphBytes[pos] | bitMask);

            IList<char> lineChars = _needleLines[line];
            // The needle line takes the byte as it stands after this bit is set, so once all
            // pixels are done it equals the final column byte.
            lineChars[x] = _graphBytes[pos];
        }

        public string GetGsStartPrinterCodes()
        {
            var sb = new StringBuilder();
            // Only the low byte of each size is written, unlike in GsSizeXSizeY, so _bytesX = 300
            // is sent as 0x2C alone.
            sb.Append((char) ((0xFF & _bytesX) >> 0));
            sb.Append((char) ((0xFF & _bytesY) >> 0));

            foreach (var g in _graphBytes)
                sb.Append((char) ((0xFF & g) >> 0));

            return sb.ToString();
        }

        private string Print_Bitmap()
        {
            return "";
        }

        private void CreateBitMap()
        {
            _widthPoints = _image.Width;
            var height = _image.Height;
            // Example: width 20 and height 17 give _bytesX = 3 and _bytesY = 3.
            _bytesX = _widthPoints / 8 + (_widthPoints % 8 == 0 ? 0 : 1);
            _bytesY = height / 8 + (height % 8 == 0 ? 0 : 1);

            // The sizes are compared with the printer limits in these 8-dot units, and an image
            // that is too large throws.
            if (_bytesX > _gartaroPrinter.GetMaxGraphikWidth() || _bytesY > _gartaroPrinter.GetMaxGraphikHeight())
                throw new NotImplementedException();

            // Eight bytes per width unit and band are enough for every SetPixel index. The largest
            // index, (8 * _bytesX - 1) * _bytesY + _bytesY - 1, equals graphsize - 1.
            var graphsize = _bytesX * _bytesY * 8; //Vorgabe des Gerätes
            _graphBytes = new char[graphsize];
            _needleLines = new List<IList<char>>();
            for (var line = 0; line < _bytesY; line++) // one needle line per 8-dot band, blank ones too
                _needleLines.Add(new char[_widthPoints]);

            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < _widthPoints; x++)
                {
                    // A dot is set only on an exact ARGB match with opaque black, so dark grey or
                    // transparent pixels stay blank.
                    if (_image.GetPixel(x, y).ToArgb() == Color.Black.ToArgb())
                        SetPixel(x, y);
                }
            }
        }

        /// <summary>
        /// Builds three fixed graphics rows. Each row opens with ESC '*' followed by 0, 0x18 and 0,
        /// then gives its fixed column bytes, and ends with a carriage return and ESC 'J' with
        /// newlinesize appended as one char.
        /// </summary>
        public static string getEscSmiley9Nadel(int newlinesize)
        {
            var sb = new StringBuilder();
            //è Nullpunkt links oben
            sb.Append('\u001B');
            sb.Append('*');
            sb.Append('\0');
            sb.Append('\u0018');
            sb.Append('\0');

            //Augen
            sb.Append("");
            sb.Append("ñáààààáñ");
            sb.Append("");
            sb.Append('\r');
            sb.Append("\u001BJ" + (char) newlinesize);

            sb.Append('\u001B');
            sb.Append('*');
            sb.Append('\0');
            sb.Append('\u0018');
            sb.Append('\0');

            //Augenbrauen
            sb.Append("ÿÿÿ\u0081\0\0\0Ã");
            sb.Append("");
            sb.Append("Ã\0\0\0\u0081ÿÿÿ");
            sb.Append('\r');
            sb.Append("\u001BJ" + (char) newlinesize);


            //Mund
            sb.Append('\u001B');
            sb.Append('*');
            sb.Append('\0');
            sb.Append('\u0018');
            sb.Append('\0');
            sb.Append("\0àðø|>\u001E\u008E");
            sb.Append("\u008FÇÇÇÇÇÇ\u008F");
            sb.Append("\u008E\u001E>|øðà\0");
            sb.Append('\r');
            sb.Append("\u001BJ" + (char) newlinesize);


            return sb.ToString();
        }


        /// <summary>
        /// Returns one command string per band, built from the needle lines. Each string opens with
        /// m, the column count and a zero char, and ends with a carriage return and ESC 'J' with
        /// the printer's graphics newline spacing.
        /// </summary>
        public string[] createBitMapNeedle(char m)
        {
            var needles = new List<string>();

            for (var i = 0; i < _needleLines.Count; i++)
            {
                var needleChars = _needleLines[i];
                var sb = new StringBuilder();

                // Limits each row to 255 columns, so the count char fits in one byte. A
                // 300-pixel-wide image gives z = 45, and columns 255 to 299 are dropped.
                var z = needleChars.Count > 255 ? needleChars.Count - 255 : 0;

                //Control startpoint
                sb.Append(m);
                sb.Append((char) (needleChars.Count - z));
                sb.Append('\0');

                for (var j = 0; j < needleChars.Count - z; j++)
                {
                    sb.Append(needleChars[j]);
                }


                sb.Append('\r');
                sb.Append("\u001BJ" + (char) _gartaroPrinter.GetGraphikNewlineSpace());

                needles.Add(sb.ToString());
                sb = null;
            }


            return needles.ToArray();
        }
    }
}
