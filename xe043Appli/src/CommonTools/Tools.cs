/*
 * Gathers small static helpers: rounding half away from zero at a chosen decimal place, a
 * near-zero test for doubles, building the next numbered copy name for a file, a busy-wait delay,
 * and a comparison of dotted versions with up to four parts. None of the methods keeps state
 * between calls, so they can be called in any order.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace CommonTools
{
    public static class Tools
    {
        /// <summary>
        /// Scales by 10^digit, rounds the scaled value half away from zero and scales back. For
        /// example, val 1.25 with digit 1 gives 12.5, and Floor(13.0)/10 = 1.3, while -1.25 gives
        /// Ceiling(-13.0)/10 = -1.3. Zero takes the else branch and still returns zero.
        /// </summary>
        public static double ToHalfAdjust(double val, int digit)
        {
            // 指定桁で四捨五入をする関数

            double base_digit, ret;

            base_digit = Math.Pow(10.0, digit);

            if (val > 0.0)
            {
                ret = Math.Floor(val * base_digit + 0.5) / base_digit;
            }
            else
            {
                ret = Math.Ceiling(val * base_digit - 0.5) / base_digit;
            }

            return ret;
        }

        /// <summary>
        /// The bound 1.0e-37 is absolute, not relative to any other value, so only magnitudes below
        /// it count as zero.
        /// </summary>
        public static bool IsNearlyZero(double val)
        {
            // doubleの値がゼロか（誤差を考慮）を調べる
            if (Math.Abs(val) < 1.0e-37)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks for a number between the last "(" and the ")" that comes right before the
        /// extension, increments it and keeps everything before the "(", so "dir\data(2).txt"
        /// becomes "dir\data(3).txt". When there is no such number, or it is empty, not an integer
        /// or negative, "(1)" is appended to the base name instead: "data.txt" gives "data(1).txt"
        /// and "data(x).txt" gives "data(x)(1).txt".
        /// </summary>
        public static void ConvFileName4CopyWithBrackets(string oldFileName, out string newFileName)
        {
            bool converted = false;
            int num = 0;

            string extension, searchStr;
            int searchIndex1, searchIndex2;

            // 拡張子を取り出す
            extension = Path.GetExtension(oldFileName);

            searchStr = "(";
            searchIndex1 = oldFileName.LastIndexOf(searchStr);

            if (searchIndex1 != -1)
            {
                // 既存の番号を取り出す
                searchStr = ")" + extension;
                searchIndex2 = oldFileName.LastIndexOf(searchStr);

                if (searchIndex2 != -1)
                {
                    string sNumber;
                    // len counts the characters between the brackets. For "data(2).txt" the "(" is
                    // at 4 and ")" + ".txt" starts at 6, so len = 6 - 1 - 4 = 1 and "2" is taken.
                    int len = searchIndex2 - 1 - searchIndex1;
                    sNumber = oldFileName.Substring(searchIndex1 + 1, len);
                    converted = int.TryParse(sNumber, out num);

                    // 負の数であれば数値変換できなかったことにする
                    if (num < 0)
                    {
                        converted = false;
                    }
                }
            }

            // 番号を+1して新しいファイル名を作成する
            if (converted == true)
            {
                num++;
                newFileName = oldFileName.Substring(0, searchIndex1) + "(" + num.ToString() + ")" + extension;
            }
            else
            {
                // A bare file name with no directory stays bare.
                newFileName = Path.Combine(Path.GetDirectoryName(oldFileName), Path.GetFileNameWithoutExtension(oldFileName) + "(" + "1" + ")" + extension);
            }
        }

        /// <summary>
        /// Spins on the calling thread, polling the stopwatch until time_ms milliseconds have
        /// passed, so the thread stays busy for the whole wait. Zero or a negative time returns
        /// after one check.
        /// </summary>
        public static void WaitUsingStopwatch(long time_ms)
        {
            // 指定時間待つ

            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

            sw.Start();

            do
            {
            } while (sw.ElapsedMilliseconds < time_ms);

            sw.Stop();

        }

        public enum COMP_VER
        {
            EQUAL,      // 同じ
            NEW,        // 新しい
            OLD,        // 古い
            ERROR,      // エラー
        };

        /// <summary>
        /// Splits both strings at '.' and compares up to four parts numerically from left to right,
        /// and the first differing part decides, so "1.2.10" checked against "1.2.9" is NEW. More
        /// than four parts in either string makes Array.Copy throw, and the result is ERROR.
        /// </summary>
        public static COMP_VER CompareVersion(string strChkVer, string strBaseVer)
        {
            COMP_VER ret = COMP_VER.EQUAL;
            string[] chkVer = new string[4];
            string[] baseVer = new string[4];

            string[] tmpArray1 = strChkVer.Split('.');
            string[] tmpArray2 = strBaseVer.Split('.');

            try
            {
                // 要素数が同じ配列にコピー⇒要素数不足はnull
                Array.Copy(tmpArray1, chkVer, tmpArray1.Length);
                Array.Copy(tmpArray2, baseVer, tmpArray2.Length);
            }
            catch (ArgumentException)
            {
                return COMP_VER.ERROR;
            }

            for (int ii = 0; ii < 4; ii++)
            {
                int chkBuf;
                int baseBuf;

                int.TryParse(chkVer[ii], out chkBuf);
                int.TryParse(baseVer[ii], out baseBuf);

                // nullだったら0入る

                if (chkBuf < baseBuf)
                {
                    ret = COMP_VER.OLD;
                    break;
                }
                else if (chkBuf > baseBuf)
                {
                    ret = COMP_VER.NEW;
                    break;
                }
            }

            return ret;
        }

    }
}
