/*
 * String helpers for substring extraction, a line-based key=value format that ToParamMap reads
 * back from DictionaryExtensions.ToParamString, Y/N and enum-name comparisons, hashing,
 * compression, Base64 and number parsing. Many methods turn missing or unparsable input into null,
 * an empty string or an empty array. Several still throw on a null source, and FromSyrotecBool and
 * SplitStringAndParseByComma also throw on bad content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using MineNex.Support.Extensions;
using Org.BouncyCastle.Utilities.Encoders;

namespace Support.Extensions
{
    public static class StringExtensions
    {
        public static IEnumerable<string> GetSubStrings(this string text, string start, string end)
        {
            // Start and end are matched literally. The lazy group with Singleline stops at the
            // nearest end, even across newlines, and matches do not overlap: "[a][b]" with "[" and
            // "]" yields a and b.
            var pattern = Regex.Escape(start) + "(.*?)" + Regex.Escape(end);
            return Regex.Matches(text, pattern, RegexOptions.Singleline).Select(match => match.Groups[1].Value);
        }

        public static string SubstringBetween(this string source, string open, string close)
        {
            if (open == null || close == null) return null;

            var startOpen = source.IndexOf(open, StringComparison.Ordinal);
            if (startOpen == -1) return null;
            var endOpen = startOpen + open.Length;

            // The close marker is searched for only after the end of the first open marker, so
            // "x(a)(b)" with "(" and ")" gives a. If either marker is missing, the result is null.
            var startClose = source.IndexOf(close, endOpen, StringComparison.Ordinal);
            if (startClose == -1) return null;

            return source.Substring(endOpen, startClose - endOpen);
        }

        public static string ReplaceFirst(this string source, string original, string replace)
        {
            // The search text is escaped, but Regex.Replace still reads the replacement, so a '$'
            // in replace is treated as a substitution.
            var regex = new Regex(Regex.Escape(original));
            return regex.Replace(source, replace, 1); //REPLACEMENTS START AT THE FIRST MATCH, REPLACING ONLY THE 1st OCCURRENCE
        }
        
        public static bool EqualsIgnoreCase(this string source, string toCheck)
        {
            // Both sides are lower-cased with the current culture. A null toCheck returns false.
            return source.ToLower().Equals(toCheck?.ToLower());
        }

        public static Dictionary<string, string> ToParamMap(this string source)
        {
            var paramMap = new Dictionary<string, string>();

            foreach (var paramLine in source.Split('\n'))
            {
                // Splits at the first '=' only, so "a=b=c" gives key a and value b=c. Lines
                // without '=' are skipped, and a repeated key keeps its last value.
                var keyValue = paramLine.Split(new[] {'='}, 2);
                if (keyValue.Length < 2)
                    continue;

                var key = keyValue[0];
                var value = keyValue[1];
                paramMap[key] = value.Replace("backslashn", "\n");
            }

            return paramMap;
        }

        public static string TrimToNull(this string source)
        {
            // Null, empty and whitespace-only input all return null.
            source = source?.Trim();
            return string.IsNullOrEmpty(source) ? null : source;
        }

        public static bool FromSyrotecBool(this string source, bool? defaultIfUndefined = null)
        {
            // Matching is exact and case-sensitive. "y" or null falls through to
            // defaultIfUndefined, and throws when no default is given.
            return source switch
            {
                "Y" => true,
                "N" => false,
                _ => defaultIfUndefined ?? throw new Exception($"'{source}' is not a valid SyrotecBool (Y / N)!")
            };
        }

        public static bool EqualsAnyEnum(this string source, params Enum[] targets)
        {
            // Compares the source with each enum's ToString name through EqualsAny, which calls
            // Equals on the names, so a null source returns false.
            return source.EqualsAny(targets.Select(x => x.ToString()).ToArray());
        }

        public static bool EqualsEnum(this string source, Enum target)
        {
            return source.Equals(target.ToString());
        }

        public static bool EqualsUpperEnum(this string source, Enum target)
        {
            return source.Equals(target.ToUpperString());
        }

        public static bool EqualsLowerEnum(this string source, Enum target)
        {
            return source.Equals(target.ToLowerString());
        }

        public static string SubstringAfter(this string source, string delimiter)
        {
            // A null or empty source is returned as it is. A null or absent delimiter gives "",
            // and only the first occurrence counts: "k:v:x" after ":" gives "v:x".
            if (source.IsEmpty()) return source;
            if (delimiter == null) return "";

            var index = source.IndexOf(delimiter, StringComparison.Ordinal);
            return index == -1 ? "" : source.Substring(index + delimiter.Length);
        }

        public static bool IsEmpty(this string source)
        {
            return string.IsNullOrEmpty(source);
        }

        public static string ToMd5Hash(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return string.Empty;

            using var md5 = new MD5CryptoServiceProvider();
            var builder = new StringBuilder();
            // Returns 32 lowercase hex characters of the MD5 of the UTF-8 bytes.
            foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(input))) builder.Append(b.ToString("x2"));
            return builder.ToString();
        }

        public static string ToSha256Hash(this string source)
        {
            if (string.IsNullOrEmpty(source))
                return string.Empty;

            using var sha256 = SHA256.Create();
            // Unlike ToMd5Hash, this returns Base64 (44 characters) instead of hex.
            return Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(source)));
        }

        public static byte[] ToBrotliCompressedBytes(this string source)
        {
            if (string.IsNullOrEmpty(source))
                return null;

            var stringBytes = Encoding.UTF8.GetBytes(source);
            using var stream = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable after the compressor is disposed. Disposing
            // the compressor flushes the last block, so ToArray has to come after this using
            // block.
            using (var brotliStream = new BrotliStream(stream, CompressionMode.Compress, true))
                brotliStream.Write(stringBytes, 0, stringBytes.Length);
            return stream.ToArray();
        }

        public static byte[] ToGzipCompressedBytes(this string source)
        {
            if (string.IsNullOrEmpty(source))
                return null;

            var stringBytes = Encoding.UTF8.GetBytes(source);
            using var stream = new MemoryStream();
            // The same ordering rule applies as in ToBrotliCompressedBytes.
            using (var gzipStream = new GZipStream(stream, CompressionMode.Compress, true))
                gzipStream.Write(stringBytes, 0, stringBytes.Length);
            return stream.ToArray();
        }

        public static int? ToIntOrNull(this string source)
        {
            // Null or unparsable input returns null instead of throwing.
            return int.TryParse(source, out var x) ? x : (int?) null;
        }

        public static long? ToLongOrNull(this string source)
        {
            return long.TryParse(source, out var x) ? x : (long?) null;
        }

        public static decimal? ToDecimalOrNull(this string source)
        {
            return decimal.TryParse(source, out var x) ? x : (decimal?) null;
        }

        public static string TryBase64Decode(this string source)
        {
            try
            {
                // Any exception from decoding returns null.
                var bytes = Base64.Decode(source);
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string TryBase64Encode(this string source)
        {
            try
            {
                // A null source makes GetBytes throw, and that exception is caught and turned into
                // null.
                var bytes = Base64.Encode(Encoding.UTF8.GetBytes(source));
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string ToBase64String(this string source)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(source));
        }
        
        public static string PadCenter(this string source, int size, char? padChar = null)
        {
            if (string.IsNullOrEmpty(source) || source.Length >= size)
                return source;

            padChar ??= ' ';

            // "ab" padded to 5 gives leftOver 3, so one char goes on the left and two on the
            // right: " ab  ". An odd remainder always goes to the right.
            var leftOver = size - source.Length;

            source = source.PadLeft(source.Length + leftOver / 2, padChar.Value);
            source = source.PadRight(size, padChar.Value);

            return source;
        }
        
        public static string[] SplitStringByComma(this string source)
        {
            // Only plain spaces are removed. Null gives an empty array, while "" gives an array
            // with one empty element.
            return source?.Replace(" ", "").Split(',') ?? new string[0];
        }
        
        public static int[] SplitStringAndParseByComma(this string source)
        {
            // Any empty or non-numeric part, as in "1,,2", makes int.Parse throw FormatException.
            return source?.Replace(" ", "").Split(',').Select(int.Parse).ToArray() ?? new int[0];
        }
        
        public static int GetCountIndex(this string amount)
        {
            // The markers are searched in the order 'x', then '*', then 'X', whatever their
            // positions: "2X3x" gives 3, "3*2" gives 1, and no marker gives -1.
            var countIndex = amount.IndexOf('x');

            if (countIndex == -1)
                countIndex = amount.IndexOf('*');

            if (countIndex == -1)
                countIndex = amount.IndexOf('X');

            return countIndex;
        }
    }
}
