/*
 * Converts numeric text written in exponent form into either a value with an SI prefix or plain
 * decimal text. The text is split at the letter E into a mantissa and an exponent. Both parts go
 * through the StringToValue helpers, and the mantissa is then multiplied by a power of ten. A
 * fixed-point "F" format is chosen whose decimal count is five minus the power applied. The
 * private SI enum only supplies the exponent boundaries between prefixes. On failure each public
 * method returns false and writes a placeholder string of E characters to its text output.
 */
using System;
using static StringExtensions.TryParse;
using static StringExtensions.StringExtensions;


namespace xe043Appli
{
    /// <summary>
    /// 数値の拡張　変えたい単位を変更する
    /// </summary>
    internal static class NumberExtensions
    {
        /// <summary>
        /// SI 接頭語
        /// </summary>
        enum SI
        {
            /// <summary>
            /// E
            /// </summary>
            E = 18,
            /// <summary>
            /// P
            /// </summary>
            P = 15,
            /// <summary>
            /// T
            /// </summary>
            T = 12,
            /// <summary>
            /// G
            /// </summary>
            G = 9,
            /// <summary>
            /// M
            /// </summary>
            M = 6,
            /// <summary>
            /// K
            /// </summary>
            K = 3,
            /// <summary>
            /// m
            /// </summary>
            m = -3,
            /// <summary>
            /// μ
            /// </summary>
            u = -6,
            /// <summary>
            /// n
            /// </summary>
            n = -9,
            /// <summary>
            /// p
            /// </summary>
            p = -12,
            /// <summary>
            /// f
            /// </summary>
            f = -15,
            /// <summary>
            /// a
            /// </summary>
            a = -18,
            /// <summary>
            /// z
            /// </summary>
            z = -21,
        }

        /// <summary>
        /// 指数表記から単位表記へ変更
        /// "1.25E+5"→"125 k"
        /// </summary>
        /// <param name="data"></param>
        /// <param name="data_UNIT"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static bool EXPtoUNIT(string data, out string data_UNIT, out string unit)
        {
            string unit_val;   //指数
            string data_val;   //仮数
            double dataNum;    //仮数数値
            int unitNum;       //指数数値
            double calc;   //計算用
            // Decimal count for the "F" format: five minus the power of ten applied to the
            // mantissa, so a larger shift shows fewer decimals.
            int digit;     //指定計算桁(小数点以下の桁数)
            bool isData_OK = false;   //文字列判定(仮数)
            bool isUnit_OK = false;   //文字列判定(指数)

            // The bare catch turns any exception into the failure result, for example a null input
            // or text with no E, which leaves numbers[1] out of range. Text after a second E is
            // ignored.
            try
            {
                //指数表記文字列を切り出し
                string[] numbers = data.Split('E');
                data_val = numbers[0];
                unit_val = numbers[1];
            }
            catch
            {
                data_UNIT = "EEEEE";
                unit = "";
                return false;
            }

            // The out types select the StringToValue overloads: double for the mantissa, int for
            // the exponent. Both must parse, or the method fails.
            isData_OK = StringExtensions.TryParse.StringToValue(data_val, out dataNum);
            isUnit_OK = StringExtensions.TryParse.StringToValue(unit_val, out unitNum);

            if (!(isData_OK && isUnit_OK))
            {
                data_UNIT = "EEEEE";
                unit = "";
                return false;
            }

            // Exponents of 18 or more are beyond the handled prefixes. The input text is returned
            // unchanged with an empty unit, and the method still reports success.
            if (unitNum >= (int)SI.E)
            {
                data_UNIT = data;
                unit = "";
            }
            else if (unitNum >= (int)SI.T)
            {
                // Each prefix branch shifts the mantissa by the exponent's distance above that
                // prefix's boundary, so the shift is 0 to 2 powers. For example, exponent 13 gives
                // calc 10 and digit 4.
                calc = Math.Pow(10, (unitNum - (int)SI.T));
                digit = (5 - (unitNum - (int)SI.T));
                dataNum *= calc;
                if ((digit) >= 0)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString();
                }
                unit = "T";
            }
            else if (unitNum >= (int)SI.G)
            {
                calc = Math.Pow(10, (unitNum - (int)SI.G));
                digit = (5 - (unitNum - (int)SI.G));
                dataNum *= calc;
                if ((digit) >= 0)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString();
                }
                unit = "G";
            }
            else if (unitNum >= (int)SI.M)
            {
                calc = Math.Pow(10, (unitNum - (int)SI.M));
                digit = (5 - (unitNum - (int)SI.M));
                dataNum *= calc;
                if ((digit) >= 0)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString();
                }
                unit = "M";
            }
            else if (unitNum >= (int)SI.K)
            {
                // Worked case "1.25E+5": exponent 5 gives calc 10^2 = 100, dataNum 125 and digit
                // 3, so the format is "F3" with unit "k".
                calc = Math.Pow(10, (unitNum - (int)SI.K));
                digit = (5 - (unitNum - (int)SI.K));
                dataNum *= calc;
                if ((digit) >= 0)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString();
                }
                unit = "k";
            }
            else if (unitNum > -1)
            {
                // Exponents 0 to 2 take no prefix; the mantissa is scaled directly and shows 5, 4
                // or 3 decimals.
                calc = Math.Pow(10, unitNum);
                digit = (5 - unitNum);
                dataNum *= calc;
                if ((digit) >= 0)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString();
                }
                unit = "";
            }
            else if (unitNum >= (int)SI.m)
            {
                // From here on the exponent is negative and the shift is counted up from the lower
                // boundary. For example, exponent -2 against the m boundary of -3 gives calc 10
                // and digit 4.
                calc = Math.Pow(10, (unitNum - (int)SI.m));
                digit = (5 - (unitNum - (int)SI.m));
                dataNum *= calc;
                // Exponents -3 to -1 give digit 5 to 3, so the format string is always valid here.
                data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                unit = "m";
            }
            else if (unitNum >= (int)SI.u)
            {
                // Worked case "2.5E-4": calc is 10^2 = 100, dataNum 250 and digit 3, so the format
                // is "F3" with unit "μ".
                calc = Math.Pow(10, (unitNum - (int)SI.u));
                digit = (5 - (unitNum - (int)SI.u));
                dataNum *= calc;
                data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                unit = "μ";
            }
            else if (unitNum >= (int)SI.n)
            {
                calc = Math.Pow(10, (unitNum - (int)SI.n));
                digit = (5 - (unitNum - (int)SI.n));
                dataNum *= calc;
                data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                unit = "n";
            }
            else if (unitNum >= (int)SI.p)
            {
                calc = Math.Pow(10, (unitNum - (int)SI.p));
                digit = (5 - (unitNum - (int)SI.p));
                dataNum *= calc;
                // Exponents -12 to -10 give digit 5, 4 and 3; the check caps the format at five
                // decimals.
                if ((digit) <= 5)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString("F" + 5.ValueToString());
                }
                unit = "p";
            }
            else if (unitNum >= (int)SI.f)
            {
                // This branch covers exponents from -15 up to -13; smaller ones are shown as they
                // came.
                calc = Math.Pow(10, (unitNum - (int)SI.f));
                digit = (5 - (unitNum - (int)SI.f));
                dataNum *= calc;
                if ((digit) <= 5)
                {
                    data_UNIT = dataNum.ValueToString("F" + digit.ValueToString());
                }
                else
                {
                    data_UNIT = dataNum.ValueToString("F" + 5.ValueToString());
                }
                unit = "f";
            }
            else
            {
                // Exponents below -15 are returned as the original text with an empty unit, and
                // the method still reports success.
                data_UNIT = data;
                unit = "";
            }

            // True is returned whenever both parts parsed, whether or not a prefix was applied.
            return true;
        }

        /// <summary>
        /// 指数表記から小数表記へ変更
        /// "1.25E+5"→"125000"
        /// </summary>
        /// <param name="data"></param>
        /// <param name="data_decimal"></param>
        /// <returns></returns>
        public static bool EXPtoDecimal(string data, out string data_decimal)
        {
            string unit_val;   //指数
            string data_val;   //仮数
            double dataNum;    //仮数数値
            int unitNum;       //指数数値
            double calc;   //計算用
            int digit;     //指定計算桁(小数点以下の桁数)
            bool isData_OK = false;   //文字列判定(仮数)
            bool isUnit_OK = false;   //文字列判定(指数)

            // Same split and error handling as EXPtoUNIT, but the failure placeholder here has six
            // E characters.
            try
            {
                //指数表記文字列を切り出し
                string[] numbers = data.Split('E');
                data_val = numbers[0];
                unit_val = numbers[1];
            }
            catch
            {
                data_decimal = "EEEEEE";
                return false;
            }

            isData_OK = StringExtensions.TryParse.StringToValue(data_val, out dataNum);
            isUnit_OK = StringExtensions.TryParse.StringToValue(unit_val, out unitNum);

            if (!(isData_OK && isUnit_OK))
            {
                data_decimal = "EEEEEE";
                return false;
            }

            //IM2730表記を通常の小数表記へ変更
            calc = Math.Pow(10, unitNum);
            // The whole exponent is applied at once. For example, "1.25E+5" gives dataNum 125000
            // and digit 0, so "F0" yields integer text.
            digit = (5 - unitNum);
            dataNum *= calc;
            // Exponents of zero or below are capped at five decimals. For example, "3E-2" gives
            // digit 7, so "F5" is used.
            if ((digit) >= 5)
            {
                data_decimal = dataNum.ValueToString("F" + 5.ValueToString());
            }
            else if ((digit) >= 0)
            {
                data_decimal = dataNum.ValueToString("F" + digit.ValueToString());
            }
            else
            {
                // Exponents above 5 make digit negative, so the ValueToString overload without a
                // format is used.
                data_decimal = dataNum.ValueToString();
            }

            return true;
        }
    }
}
