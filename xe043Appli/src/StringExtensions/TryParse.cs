/*
 * Parses numeric strings into byte, short, int, long, double or decimal through one overloaded
 * method. Every overload uses NumberStyles.Any with the invariant culture, so '.' is the decimal
 * point and ',' the group separator whatever the machine's culture.
 */
using System;
using System.Linq;
using System.Globalization;

namespace StringExtensions
{
    public static class TryParse
    {
        /// <summary>
        /// Returns false with val 0 for text that is not a number or lies outside 0 to 255.
        /// Surrounding spaces and a leading sign are allowed, so " 16 " and "+16" both give 16.
        /// </summary>
        public static bool StringToValue(string str, out byte val)
        {
            bool ret = false;

            val = 0;

            // カルチャ情報(CultureInfo.InvariantCulture)使用し数値文字列を変換する
            ret = Byte.TryParse(str, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out val);

            return ret;
        }

        public static bool StringToValue(string str, out short val)
        {
            bool ret = false;

            val = 0;

            // カルチャ情報(CultureInfo.InvariantCulture)使用し数値文字列を変換する
            ret = Int16.TryParse(str, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out val);

            return ret;
        }

        /// <summary>
        /// NumberStyles.Any also allows group separators and a decimal point, so "1,200" gives 1200
        /// and "12.0" gives 12, while "12.5" fails because its fraction is not zero.
        /// </summary>
        public static bool StringToValue(string str, out int val)
        {
            bool ret = false;

            val = 0;

            // カルチャ情報(CultureInfo.InvariantCulture)使用し数値文字列を変換する
            ret = Int32.TryParse(str, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out val);

            return ret;
        }

        public static bool StringToValue(string str, out long val)
        {
            bool ret = false;

            val = 0;

            // カルチャ情報(CultureInfo.InvariantCulture)使用し数値文字列を変換する
            ret = Int64.TryParse(str, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out val);

            return ret;
        }

        /// <summary>
        /// For double and decimal, "1,234.5" gives 1234.5 on any machine, since the culture is
        /// fixed rather than taken from the user's settings.
        /// </summary>
        public static bool StringToValue(string str, out double val)
        {
            bool ret = false;

            val = 0;

            // カルチャ情報(CultureInfo.InvariantCulture)使用し数値文字列を変換する
            ret = Double.TryParse(str, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out val);

            return ret;
        }

        public static bool StringToValue(string str, out decimal val)
        {
            bool ret = false;

            val = 0;

            // カルチャ情報(CultureInfo.InvariantCulture)使用し数値文字列を変換する
            ret = Decimal.TryParse(str, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out val);

            return ret;
        }
    }
}
