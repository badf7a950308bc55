// Stand-in for Greensoft.TlvLib (a BER-TLV library, not served here): only TlvEncoding.WriteTlv, which
// src/HelperClasses/TSECheckQR.cs calls to rebuild the data a TSE signed: tag, DER length, value.
using System.IO;

namespace Greensoft.TlvLib
{
    public static class TlvEncoding
    {
        /// <summary>Writes one TLV: the tag's bytes (high first), the length in DER form, the value (null is empty).</summary>
        public static void WriteTlv(Stream stream, int tag, byte[] value)
        {
            value = value ?? new byte[0];
            for (int shift = 24; shift > 0; shift -= 8)
                if ((tag >> shift) != 0) stream.WriteByte((byte)(tag >> shift));
            stream.WriteByte((byte)tag);
            int len = value.Length;
            if (len < 0x80)
                stream.WriteByte((byte)len);
            else
            {
                int n = len > 0xFFFFFF ? 4 : len > 0xFFFF ? 3 : len > 0xFF ? 2 : 1;
                stream.WriteByte((byte)(0x80 | n));
                for (int i = n - 1; i >= 0; i--) stream.WriteByte((byte)(len >> (8 * i)));
            }
            stream.Write(value, 0, len);
        }
    }
}
