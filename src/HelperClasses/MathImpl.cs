/*
 * Does fixed-point arithmetic on long values that hold a number scaled by a power of ten. The
 * power comes from a format string such as ".2", which means two decimal places. Multiply and
 * Divide round half up at that scale. The Convert overloads move between scaled longs and doubles,
 * and the overloads without a format use a default read once from master data.
 */
using System;

using quaridex.DAL.daos.impl;

namespace quaridex.HelperClasses
{
    public static class MathImpl
    {
        private const int FIVE = 5;
        private const int TEN = 10;
        /// <summary>
        /// Scales a whole number to six decimals, the same as the ".6" fallback format.
        /// </summary>
        private const int SYROTECMULTIPLIER = 1000000;

        private static string INTERNAL_DECIMAL_PLACES = "Decimal Places";
        /// <summary>
        /// Holds the default format after its first lookup. It is never refreshed, so master-data
        /// changes after that are not seen.
        /// </summary>
        private static string format = null;

        /// <summary>
        /// The format is neither checked nor used here, because adding two values at the same scale
        /// keeps that scale.
        /// </summary>
        public static long Add(long firstOperand, long secondOperand, string format)
        {
            return firstOperand + secondOperand;
        }

        public static long ConvertInSyrotecLong(long value)
        {
            return value * SYROTECMULTIPLIER;
        }

        /// <summary>
        /// Turns ".N" into the decimal count N, so ".2" gives 2 and null gives 6. Text not starting
        /// with a dot, or with non-digits after it, raises SyrotecConfigurationException.
        /// </summary>
        private static int CheckFormat(string format)
        {
            if (format == null)
            {
                return 6;
            }
            if (format[0] != '.')
            {
                throw new SyrotecConfigurationException("Invald Floating-Point-Format: " + format);
            }
            string digits = format.Replace(".", "").Trim();
            try
            {
                return System.Convert.ToInt32(digits);
            }
            catch (FormatException ex)
            {
                throw new SyrotecConfigurationException("Invalid Floating-Point-Format: " + format, ex);
            }
        }

        private static string GetDefaultFormat()
        {
            try
            {
                if (format == null)
                {
                    // Uses the "Decimal Places" master-data value, or ".6" when that record or its
                    // value is missing.
                    format = MasterDataParameterDAO.GetInstance().ReadByName(INTERNAL_DECIMAL_PLACES)?.Value ?? ".6";
                }
            }
            catch (NullReferenceException)
            {
                throw new SyrotecConfigurationException("FormatString cannot be null");
            }
            return format;
        }

        public static long Subtract(long firstOperand, long secondOperand, string format)
        {
            // The result is unaffected by the format; it is only validated so a bad format still
            // throws.
            CheckFormat(format);
            return firstOperand - secondOperand;
        }

        /// <summary>
        /// The product of two scaled values carries the scale twice, so it is divided by
        /// 10^decimals once. For example, at ".2", 1.25 × 1.01 is 125 × 101 = 12625, giving 126
        /// after rounding.
        /// </summary>
        public static long Multiply(long firstOperand, long secondOperand, string format)
        {
            int decimals = CheckFormat(format);
            long product = firstOperand * secondOperand;
            if (decimals == 0)
            {
                return product;
            }
            int divisor = (int)Math.Pow(10, decimals);
            int remainder = (int)(product % divisor);
            long result = product / divisor;
            // Rounds half up on the dropped digits. In 12625, the remainder is 25, which is below
            // 5 × 10 = 50, so the result stays at 126.
            if (remainder >= FIVE * (divisor / TEN))
            {
                result++;
            }
            return result;
        }

        /// <summary>
        /// Dividing two values at the same scale gives an unscaled ratio, which is then scaled back
        /// up. For example, at ".2", 150 / 200 gives 0.75, and 0.75 × 100 gives 75.
        /// </summary>
        public static long Divide(long firstOperand, long secondOperand, string format)
        {
            int decimals = CheckFormat(format);
            double quotient = (double)firstOperand / (double)secondOperand;
            int factor = (int)Math.Pow(10, decimals);
            long result = (long)(quotient * factor);
            // Looks at the next digit after truncation. For 2/3 at ".2", the result is 66 and the
            // leftover is 6.66…, which is at least 5, so it becomes 67. For 1/3 the leftover is
            // 3.33…, so it stays 33.
            if ((quotient - (double)result / (double)factor) * factor * 10 >= 5)
            {
                result++;
            }
            return result;
        }

        public static double Convert(long? value)
        {
            if (!value.HasValue)
            {
                return 0;
            }
            return Convert(value, GetDefaultFormat());
        }

        public static double ConvertTwice(long? value)
        {
            if (!value.HasValue)
            {
                return 0;
            }
            return ConvertTwice(value, GetDefaultFormat());
        }

        public static double Convert(long? balance, string format)
        {
            if (!balance.HasValue)
            {
                return 0;
            }
            int decimals = CheckFormat(format);
            return balance.Value / Math.Pow(10, decimals);
        }

        /// <summary>
        /// Undoes two scale factors at once, as carried by an unreduced product. A null value gives
        /// 0.
        /// </summary>
        public static double ConvertTwice(long? balance, string format)
        {
            if (!balance.HasValue)
            {
                return 0;
            }
            int decimals = CheckFormat(format);
            return balance.Value / Math.Pow(10, decimals * 2);
        }

        public static long Convert(double? value)
        {
            if (!value.HasValue)
            {
                return 0;
            }
            return Convert(value.Value, GetDefaultFormat());
        }

        public static long Convert(double value, string format)
        {
            int decimals = CheckFormat(format);
            // Floor(x + 0.5) rounds halves up. For example, 1.25 at ".1" gives 12.5 + 0.5, which
            // floors to 13.
            return (long)Math.Floor(value * Math.Pow(10, decimals) + 0.5);
        }
    }
}
