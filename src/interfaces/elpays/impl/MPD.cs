/*
 * Decodes a byte list into a sequence of tag-length-value records, alongside a class that only
 * holds one shared instance of itself. DecodeMany walks the list and hands each start offset to
 * decode, which reads a one- or three-byte tag and a short or long-form length and records where
 * the value begins. Value bytes are not copied: each record keeps the whole list plus the value's
 * index and length. Malformed or truncated headers print "Fehler" and yield null, which ends the
 * walk.
 */
using System;
using System.Collections.Generic;

using NLog;

namespace quaridex.interfaces.elpays.impl
{
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// One instance is created in the static initializer and returned by GetInstance; the private
    /// constructor blocks any other, and the class has no further members.
    /// </summary>
    class MPD
#pragma warning restore IDE1006 // Naming Styles
    {

        private static readonly MPD _instance = new MPD();

        private MPD() { }

        public static MPD GetInstance()
        {
            return _instance;
        }

    }
    class SimpleTlv
    {

        /// <summary>
        /// Tag number with its flag bit (0x80 for one-byte tags, 0x8000 for two-byte tags) already
        /// cleared; _mCr holds that bit.
        /// </summary>
        public int _mTag { get; }
        public bool _mCr { get; }
        public int _mLength { get; }
        public int _mValueIndex { get; }
        public List<byte> _mRawValue { get; }

        protected SimpleTlv(int tag, bool cr, int length, List<byte> readbytes, int valueIndex)
        {
            _mTag = tag;
            _mCr = cr;
            _mLength = length;
            _mValueIndex = valueIndex;
            _mRawValue = readbytes;
        }

        /// <summary>
        /// Records follow back to back: the next header starts at _mValueIndex + _mLength. With
        /// bytes 01 02 AA BB from index 0, one record (tag 1, length 2, value at index 2) is
        /// returned and the walk stops at 4. A null from decode stops the walk, so records before a
        /// bad header are still returned.
        /// </summary>
        public static List<SimpleTlv> DecodeMany(List<byte> readbytes, int startIndex)
        {
            List<SimpleTlv> simpleTlvs = new List<SimpleTlv>();
            int dataSize = readbytes.Count;

            while (startIndex < dataSize)
            {
                SimpleTlv tlv = decode(readbytes, startIndex);
                if (tlv == null)
                {
                    break;
                }
                simpleTlvs.Add(tlv);

                startIndex = tlv._mValueIndex + tlv._mLength;
            }

            return simpleTlvs;
        }

        public static SimpleTlv decode(List<byte> readbytes, int startIndex)
        {
            try
            {
                int index_proc = startIndex;
                int tag;
                bool cr;
                // Header bytes 0x00, 0x80 and 0xFF are rejected; 0x7F announces a tag in the next
                // two bytes, e.g. 7F 80 05 gives tag 5 with _mCr true.
                int bt = readbytes[index_proc++] & 0xFF;
                switch (bt)
                {
                    case 0x00:
                    case 0x80:
                    case 0xFF:
                        Console.WriteLine("Fehler");
                        return null;
                    case 0x7F: // 2-Byte Tag
                        tag = ((readbytes[index_proc] & 0xFF) << 8) | (readbytes[index_proc + 1] & 0xFF);
                        cr = (tag & 0x8000) != 0;
                        tag &= ~0x8000;
                        index_proc += 2;
                        break;
                    default: // Single-byte tag
                        tag = bt;
                        cr = (tag & 0x80) != 0;
                        tag &= ~0x80;
                        break;

                }

                bt = readbytes[index_proc++] & 0xFF;
                int _length;

                // Lengths below 0x80 sit in this byte; 0x81 to 0x83 give the count of following
                // big-endian length bytes, and each long form must exceed the previous form's
                // range, e.g. 81 7F is refused.
                if (bt < 0x80)
                {
                    _length = bt;
                }
                else if (bt == 0x81)
                {
                    _length = readbytes[index_proc++] & 0xFF;
                    if (_length < 0x80) { Console.WriteLine("Fehler"); return null; }
                }
                else if (bt == 0x82)
                {
                    _length = ((readbytes[index_proc] & 0xFF) << 8) | (readbytes[index_proc + 1] & 0xFF);
                    index_proc += 2;
                    if (_length < 0x100) { Console.WriteLine("Fehler"); return null; }
                }
                else if (bt == 0x83)
                {
                    _length = ((readbytes[index_proc] & 0xFF) << 16) | ((readbytes[index_proc + 1]) << 8) | ((readbytes[index_proc + 2]) & 0xFF);
                    index_proc += 3;
                    if (_length < 0x10000) { Console.WriteLine("Fehler"); return null; }
                }
                else { Console.WriteLine("Fehler"); return null; }

                // The value's extent is not checked against the list size here.
                return new SimpleTlv(tag, cr, _length, readbytes, index_proc);
            }
            catch (ArgumentOutOfRangeException)
            {
                Console.WriteLine("Fehler");
                return null;
            }
        }

    }
}
