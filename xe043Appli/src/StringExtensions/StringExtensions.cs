/*
 * Extension methods that turn byte, short, int, long, double, decimal and DateTime values into
 * text with the invariant culture, each taking an optional .NET format string that defaults to
 * "G", so the output does not change with the PC's regional settings.
 */
using System;
using System.Globalization;

namespace StringExtensions
{
    /// <summary>
    /// Formats numbers with the invariant culture so text sent to the instrument always uses "." as
    /// the decimal point.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// With "G" a byte prints its plain digits, so 255 becomes "255", while "X2" would give
        /// "FF". A format string the type does not accept throws FormatException.
        /// </summary>
        public static string ValueToString(this byte val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }

        /// <summary>
        /// The invariant "G" pattern is month/day/year followed by a 24-hour time, whatever order
        /// the local culture uses.
        /// </summary>
        public static string ValueToString(this DateTime val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }

        public static string ValueToString(this short val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }

        public static string ValueToString(this int val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }

        public static string ValueToString(this long val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }

        /// <summary>
        /// For example 1234.5 becomes "1234.5" even where the local culture writes "1234,5". NaN
        /// and the infinities come out as "NaN", "Infinity" and "-Infinity".
        /// </summary>
        public static string ValueToString(this double val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }

        /// <summary>
        /// Decimal "G" keeps the stored scale, so 1.50m gives "1.50", not "1.5".
        /// </summary>
        public static string ValueToString(this decimal val, string format = "G")
        {
            string str = "";

            // 文字列変換時のカルチャ情報をInvariantCultureに指定し、小数点として"."が使用されるようにする
            str = val.ToString(format, CultureInfo.InvariantCulture);

            return str;
        }
    }
}
