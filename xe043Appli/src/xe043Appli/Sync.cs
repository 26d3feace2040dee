/*
 * Reads current measurement, adjustment and network settings through static Command_XE458 getters
 * and writes them into the Setting object given at construction. The public GetSetParameta_*
 * methods choose which items to refresh. For CH.BOTH they repeat the same private Sync* step for
 * CH1 and then CH2. Enumerated replies go through SetParameta, which looks the reply text up in
 * the item's row of setting.SetingCommandPara and stores the matching index. Numeric, text and
 * date replies are converted and passed straight to setting.SettingSet. A step that fails to read
 * or store shows its own message box, and the sequence carries on.
 */
using System.Windows.Forms;

namespace xe043Appli
{
    class Sync
    {
        // メンバ
        private Setting setting;

        /// <summary>
        /// 初期化子
        /// </summary>
        public Sync(Setting setting)
        {
            // Every Sync* method writes into this Setting instance, so it must be non-null before
            // any GetSetParameta_* call whose read succeeds.
            this.setting = setting;
        }

        /// <summary>
        /// 機器より最新の設定値を取得
        /// </summary>
        public void GetSetParameta_ALL(CH cH)
        {
            // CH.BOTH runs the full per-channel sequence for CH1 and then for CH2; any other value
            // runs it once for the given channel.
            if (cH == CH.BOTH)
            {
                SyncFunc(CH.CH1);
                // Measured values are fetched right after the function is synced; a failure here
                // shows a message but does not stop the steps that follow.
                SyncMeasure(CH.CH1);
                SyncSpeed(CH.CH1);

                // Always passes OFFON.OFF, so here the range is read with GetRange's third
                // argument true whatever the channel's auto-range state; GetSetParameta_RANGE is
                // the entry point that can pass ON.
                SyncRange(CH.CH1, OFFON.OFF);
                SyncAutoRange(CH.CH1);

                SyncVolt(CH.CH1);
                SyncTrigsync(CH.CH1);
                SyncTrigDelay_State(CH.CH1);
                SyncTrigDelay(CH.CH1);
                
                SyncCable(CH.CH1);
                SyncOpenState(CH.CH1);
                SyncShortState(CH.CH1);
                SyncAdjustPoint(CH.CH1);
                SyncOpenValue(CH.CH1);
                SyncShortValue(CH.CH1);
                SyncShortDate(CH.CH1);
                SyncOpenDate(CH.CH1);


                // Same sequence for the second channel, stored under CH.CH2.
                SyncFunc(CH.CH2);
                SyncMeasure(CH.CH2);
                SyncSpeed(CH.CH2);

                SyncRange(CH.CH2, OFFON.OFF);
                SyncAutoRange(CH.CH2);

                SyncVolt(CH.CH2);
                SyncTrigsync(CH.CH2);
                SyncTrigDelay_State(CH.CH2);
                SyncTrigDelay(CH.CH2);
                
                SyncCable(CH.CH2);
                SyncOpenState(CH.CH2);
                SyncShortState(CH.CH2);
                SyncOpenValue(CH.CH2);
                SyncShortValue(CH.CH2);
                SyncAdjustPoint(CH.CH2);
                SyncShortDate(CH.CH2);
                SyncOpenDate(CH.CH2);
            }
            else
            {
                SyncFunc(cH);
                SyncMeasure(cH);
                SyncSpeed(cH);

                SyncRange(cH, OFFON.OFF);
                SyncAutoRange(cH);

                SyncVolt(cH);
                SyncTrigsync(cH);
                SyncTrigDelay_State(cH);
                SyncTrigDelay(cH);
               
                SyncCable(cH);
                SyncOpenState(cH);
                SyncShortState(cH);
                SyncOpenValue(cH);
                SyncShortValue(cH);
                SyncAdjustPoint(cH);
                SyncShortDate(cH);
                SyncOpenDate(cH);
            }

            // Network and power-frequency items are device-wide: they are read once after the
            // channel steps, whatever cH was, and the Sync methods store them under CH.CH1.
            SyncIPAddress();
            SyncMask();
            SyncGateway();
            SyncPort();
            SyncMAC();
            SyncLFreq();

        }

        /// <summary>
        /// Refreshes only the device-wide items, in the same order as the tail of
        /// GetSetParameta_ALL, without touching any channel setting.
        /// </summary>
        public void GetSetParameta_LAN()
       {
            SyncIPAddress();
            SyncMask();
            SyncGateway();
            SyncPort();
            SyncMAC();
            SyncLFreq();
        }

        /// <summary>
        /// Refreshes the power-frequency setting alone, stored under CH.CH1.
        /// </summary>
        public void GetSetParameta_LFreq()
        {
            SyncLFreq();
        }

        /// <summary>
        /// SPEEDを機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_SPEED(CH cH = CH.CH1)
        {
            // The CH.CH1 default means a call with no argument refreshes only the first channel.
            if (cH == CH.BOTH)
            {
                SyncSpeed(CH.CH1);
                SyncSpeed(CH.CH2);
            }
            else
            {
                SyncSpeed(cH);
            }
        }

        /// <summary>
        /// WAVEを機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_WAVE(CH cH = CH.CH1)
        {
            // Within this class the ultrasonic wave value is refreshed only here;
            // GetSetParameta_ALL does not call SyncWave.
            if (cH == CH.BOTH)
            {
                SyncWave(CH.CH1);
                SyncWave(CH.CH2);
            }
            else
            {
                SyncWave(cH);
            }
        }

        /// <summary>
        /// RANGEを機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_RANGE(OFFON autoRangeCH1, OFFON autoRangeCH2, CH cH = CH.CH1)
        {
            // Each channel has its own auto-range flag: CH.BOTH uses both, a single channel uses
            // only its matching flag and ignores the other.
            if (cH == CH.BOTH)
            {
                SyncRange(CH.CH1, autoRangeCH1);
                SyncRange(CH.CH2, autoRangeCH2);
            }
            else 
            {
                // A cH that is neither CH1, CH2 nor BOTH matches no branch, so nothing is read and
                // no message is shown.
                if (cH == CH.CH1)
                {
                    SyncRange(CH.CH1, autoRangeCH1);
                }
                else if (cH == CH.CH2)
                {
                    SyncRange(CH.CH2, autoRangeCH2);
                }
            }
        }

        /// <summary>
        /// AutoRANGEを機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_AutoRANGE(CH cH = CH.CH1)
        {
            if (cH == CH.BOTH)
            {
                SyncAutoRange(CH.CH1);
                SyncAutoRange(CH.CH2);
            }
            else
            {
                SyncAutoRange(cH);
            }
        }

        /// <summary>
        /// 校正状態を機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_ADJUST_State(ADJUSTMODE adjustMode, CH cH = CH.CH1)
        {
            // ADJUSTMODE.OPEN selects the open-adjustment item; every other mode value falls
            // through to the short-adjustment item.
            if (cH == CH.BOTH)
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenState(CH.CH1);
                else
                    SyncShortState(CH.CH1);

                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenState(CH.CH2);
                else
                    SyncShortState(CH.CH2);
            }
            else
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenState(cH);
                else
                    SyncShortState(cH);
            }
        }

        /// <summary>
        /// 校正値を機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_ADJUST_Value(ADJUSTMODE adjustMode,CH cH = CH.CH1)
        {
            // Same OPEN-versus-other split as GetSetParameta_ADJUST_State, here for the stored
            // adjustment values.
            if (cH == CH.BOTH)
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenValue(CH.CH1);
                else
                    SyncShortValue(CH.CH1);

                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenValue(CH.CH2);
                else
                    SyncShortValue(CH.CH2);
            }
            else
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenValue(cH);
                else
                    SyncShortValue(cH);
            }
        }

        /// <summary>
        /// 校正日付時刻を機器より同期してsettingにセット
        /// </summary>
        public void GetSetParameta_ADJUST_Date(ADJUSTMODE adjustMode, CH cH = CH.CH1)
        {
            // Same OPEN-versus-other split, here for the adjustment timestamps built by
            // SyncOpenDate and SyncShortDate.
            if (cH == CH.BOTH)
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenDate(CH.CH1);
                else
                    SyncShortDate(CH.CH1);

                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenDate(CH.CH2);
                else
                    SyncShortDate(CH.CH2);
            }
            else
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                    SyncOpenDate(cH);
                else
                    SyncShortDate(cH);
            }
        }

        /// <summary>
        /// 各項目の設定をセットする
        /// </summary>
        public bool SetParameta(string rcMsg, SETTING settingItem, CH cH = CH.CH1)
        {
            // Scans the item's row of setting.SetingCommandPara for an entry equal to rcMsg and
            // passes the matching index, not the text, to SettingSet for the given channel.
            int i = 0;
            bool ret = false;

            // The loop does not stop at a match: if the row holds the same text twice, SettingSet
            // is called for each index, the last one last.
            for (i = 0; i <= setting.SetingCommandPara[(int)settingItem].Length - 1;  i++)
            {
                // String == is an exact ordinal comparison, so a reply that differs in case or
                // carries extra whitespace finds no entry and ret stays false.
                if (rcMsg == setting.SetingCommandPara[(int)settingItem][i])
                {
                    // Example: if rcMsg equals the entry at index 2 of the row, SettingSet
                    // receives 2 for that item and channel.
                    setting.SettingSet(SET.FROM_AND_DATA, settingItem, i, cH);
                    ret = true;
                }
            }

            // True when at least one entry matched; SettingSet's own result is not checked here,
            // so a match alone counts as success.
            return ret;
        }

        /// <summary>
        /// 測定した値を同期する
        /// </summary>
        private bool SyncMeasure(CH cH)
        {
            // Succeeds only if Fetch and then Moni both succeed for the channel; Moni is not
            // attempted once Fetch fails.
            bool ret = false;

            if (setting.Fetch(cH))
            {
                if (setting.Moni(cH))
                {
                    ret = true;
                }
                else
                {
                    // Both failure branches show the same text, so the dialog does not tell
                    // whether Fetch or Moni failed.
                    MessageBox.Show("Monitor Value:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Monitor Value:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// 測定機能の設定を同期する
        /// </summary>
        private bool SyncFunc(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Within this class no caller uses the result of this or the other private Sync*
            // methods; success or failure shows up only as message boxes.
            if (Command_XE458.GetFunction(out msg, cH))
            {
                // A reply that matches no FUNC entry is reported with the same message as a failed
                // read.
                if (!SetParameta(msg, SETTING.FUNC, cH))
                {
                    MessageBox.Show("Function:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Function:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// レンジの設定を同期する
        /// </summary>
        private bool SyncRange(CH cH, OFFON autoRange = OFFON.OFF)
        {
            string msg = "";
            bool ret = false;
            int rangeNo = 0;

            // OFFON.ON queries GetRange with false and OFF queries it with true; the meaning of
            // that flag lies in Command_XE458.
            if (autoRange == OFFON.ON)
            {
            	ret = Command_XE458.GetRange(out msg, cH, false);
            }
            else
            {
                ret = Command_XE458.GetRange(out msg, cH, true);
            }

            // Here ret is GetRange's result, so a reply that maps to no RANGE entry still makes
            // the method return true.
            if (ret)
            {
                // The reply is treated as a range number; the chain below turns it into the label
                // text that SetParameta looks up.
                StringExtensions.TryParse.StringToValue(msg, out rangeNo);

                // Example: a reply of "5" gives rangeNo 5, msg becomes "1kΩ", and SetParameta
                // stores the index at which "1kΩ" sits in the RANGE row.
                if (rangeNo == 1)
                {
                    msg = "100mΩ";
                }
                else if (rangeNo == 2)
                {
                    msg = "1Ω";
                }
                else if (rangeNo == 3)
                {
                    msg = "10Ω";
                }
                else if (rangeNo == 4)
                {
                    msg = "100Ω";
                }
                else if (rangeNo == 5)
                {
                    msg = "1kΩ";
                }
                else if (rangeNo == 6)
                {
                    msg = "3kΩ";
                }
                else if (rangeNo == 7)
                {
                    msg = "10kΩ";
                }
                else  if (rangeNo == 8)
                {
                    msg = "100kΩ";
                }
                else  if (rangeNo == 9)
                {
                    msg = "1MΩ";
                }
                else  if (rangeNo == 10)
                {
                    msg = "10MΩ";
                }
                else if (rangeNo == 11)
                {
                    msg = "100MΩ";
                }
                else
                {
                    // Any number outside 1 to 11 becomes an empty label, which SetParameta matches
                    // only if the RANGE row has an empty entry; otherwise the Range error is
                    // shown.
                    msg = "";
                }

                // The label must equal a RANGE entry exactly, including the Ω character and the
                // unit prefix.
                if (!SetParameta(msg, SETTING.RANGE, cH))
                {
                    MessageBox.Show("Range:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Range:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// 自動レンジの設定を同期する
        /// </summary>
        private bool SyncAutoRange(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Stores the AUTORANGE index; in GetSetParameta_ALL it is read after the range, and
            // that range read does not use it.
            if (Command_XE458.GetAutoRange(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.AUTORANGE, cH))
                {
                    MessageBox.Show("Auto Range:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Auto Range:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// 検出電圧の設定を同期する
        /// </summary>
        private bool SyncVolt(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Reply text must match a VOLT entry exactly; a read or lookup failure shows the same
            // Voltage message.
            if (Command_XE458.GetVolt(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.VOLT, cH))
                {
                    MessageBox.Show("Voltage:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Voltage:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// 測定速度の設定を同期する
        /// </summary>
        private bool SyncSpeed(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Used both by the full sync and by GetSetParameta_SPEED for single-channel or
            // both-channel refreshes.
            if (Command_XE458.GetSpeed(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.SPEED, cH))
                {
                    MessageBox.Show("Speed:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Speed:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// 電源周波数を同期する
        /// </summary>
        private bool SyncLFreq()
        {
            string msg = "";
            bool ret = false;

            // Read without a channel argument, because the value applies to the whole device.
            if (Command_XE458.GetLFrequency(out msg))
            {
                // Stored under CH.CH1 as the fixed slot for this device-wide item.
                if (!SetParameta(msg, SETTING.LFREQ, CH.CH1))
                {
                    MessageBox.Show("Power Frequency:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Power Frequency:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// トリガーディレイ機能設定を同期する
        /// </summary>
        private bool SyncTrigDelay_State(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Stores the on/off state as a table index; the delay amount itself is synced
            // separately by SyncTrigDelay, which GetSetParameta_ALL calls next.
            if (Command_XE458.GetTrigDelay_State(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.TRIGDELAY_STATE, cH))
                {
                    MessageBox.Show("Trig Delay:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Trig Delay:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// トリガーディレイ値同期する
        /// </summary>
        private bool SyncTrigDelay(CH cH)
        {
            string msg = "";
            bool ret = false;
            decimal Value = 0;

            if (Command_XE458.GetTrigDelay(out msg, cH))
            {
                // The numeric reply is parsed to decimal and passed to the decimal SettingSet
                // overload, with no table lookup.
                StringExtensions.TryParse.StringToValue(msg, out Value);
                // A false return from SettingSet is reported with the same message as a failed
                // read.
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.TRIGDELAY, Value, cH))
                {
                    MessageBox.Show("Trig Delay:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Trig Delay:\r\n" + Properties.Resources.SyncErr);
            }
            
            return ret;
        }

        /// <summary>
        /// 超音波値同期する
        /// </summary>
        private bool SyncWave(CH cH)
        {
            string msg = "";
            bool ret = false;
            decimal Value = 0;

            if (Command_XE458.GetWave(out msg, cH))
            {
                StringExtensions.TryParse.StringToValue(msg, out Value);
                // Same parse-then-store path as SyncTrigDelay, under SETTING.WAVE.
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.WAVE, Value, cH))
                {
                    MessageBox.Show("Frequency:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Frequency:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// トリガー同期機能設定を同期する
        /// </summary>
        private bool SyncTrigsyncState(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Stores the trigger-sync on/off item through the table lookup, unlike SyncTrigsync
            // below, which stores a number.
            if (Command_XE458.GetTrigsync_State(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.TRIGSYNC_STATE, cH))
                {
                    MessageBox.Show("トリガ同期設定を同期できませんでした。");
                }
            }
            else
            {
                MessageBox.Show("トリガ同期設定を同期できませんでした。");
            }

            return ret;
        }

        /// <summary>
        /// トリガー同期設定値を同期する
        /// </summary>
        private bool SyncTrigsync(CH cH)
        {
            string msg = "";
            bool ret = false;
            decimal Value = 0;

            if (Command_XE458.GetTrigsync(out msg, cH))
            {
                StringExtensions.TryParse.StringToValue(msg, out Value);
                // The parsed decimal goes straight to SettingSet under SETTING.TRIGSYNC; no table
                // lookup is made.
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.TRIGSYNC, Value, cH))
                {
                    MessageBox.Show("Trigger Sync:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Trigger Sync:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// ケーブルの設定を同期する
        /// </summary>
        private bool SyncCable(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Cable compensation is stored as a table index via SetParameta, so the reply must
            // match a CABLE entry exactly.
            if (Command_XE458.GetCable(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.CABLE, cH))
                {
                    MessageBox.Show("Cable Length:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Cable Length:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// オープン調整機能の設定を同期する
        /// </summary>
        private bool SyncOpenState(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Stores the open-adjustment on/off state as a table index; the value and timestamp
            // are synced by separate methods.
            if (Command_XE458.GetAdjOpenState(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.ADJ_OPEN_STATE, cH))
                {
                    MessageBox.Show("Open Adjustment:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Open Adjustment:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// ショート調整機能の設定を同期する
        /// </summary>
        private bool SyncShortState(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Short-adjustment counterpart of SyncOpenState, stored under ADJ_SHORT_STATE.
            if (Command_XE458.GetAdjShortState(out msg, cH))
            {
                if (!SetParameta(msg, SETTING.ADJ_SHORT_STATE, cH))
                {
                    MessageBox.Show("Short Adjustment:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Short Adjustment:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// オープン値を同期する
        /// </summary>
        private bool SyncOpenValue(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Adjustment values are stored as the raw reply text through the string SettingSet
            // overload; nothing is parsed here.
            if (Command_XE458.GetAdjOpenData(out msg, cH))
            {
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.ADJ_OPEN_VALUE, msg, cH))
                {
                    MessageBox.Show("Open Adjustment Value:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Open Adjustment Value:\r\n" + Properties.Resources.SyncErr);
            }


            return ret;
        }

        /// <summary>
        /// ショート値を同期する
        /// </summary>
        private bool SyncShortValue(CH cH)
        {
            string msg = "";
            bool ret = false;

            // Same raw-text storage as SyncOpenValue, under ADJ_SHORT_VALUE.
            if (Command_XE458.GetAdjShortData(out msg, cH))
            {
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.ADJ_SHORT_VALUE, msg, cH))
                {
                    MessageBox.Show("Short Adjustment Value:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Short Adjustment Value:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// ショート値調整日を同期する
        /// </summary>
        private bool SyncShortDate(CH cH)
        {
            string year, month, day, hour, minute, second;
            // Placeholder in the same layout as the string built below; on a failed read nothing
            // is stored.
            string msg = "00/00/00  00:00:00";
            bool ret = false;

            // The timestamp comes back as six separate string parts rather than one reply.
            if (Command_XE458.GetAdjShortTime(out year, out month, out day, out hour, out minute, out second, cH))
            {
                // Parts are joined as year/month/day, two spaces, then hour:minute:second, with no
                // padding added here; parts "YY","MM","DD","hh","mm","ss" give "YY/MM/DD
                // hh:mm:ss".
                msg = year + "/" + month + "/" + day + "  " + hour + ":" + minute + ":" + second;
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.ADJ_SHORT_DATE, msg , cH))
                {
                    MessageBox.Show("Short Adjustment Time:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Short Adjustment Time:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// オープン値調整日を同期する
        /// </summary>
        private bool SyncOpenDate(CH cH)
        {
            string year, month, day, hour, minute, second;
            string msg = "00/00/00  00:00:00";
            bool ret = false;


            if (Command_XE458.GetAdjOpenTime(out year, out month, out day, out hour, out minute, out second, cH))
            {
                // Same six-part layout as SyncShortDate, stored under ADJ_OPEN_DATE.
                msg = year + "/" + month + "/" + day + "  " + hour + ":" + minute + ":" + second;
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.ADJ_OPEN_DATE, msg , cH))
                {
                    MessageBox.Show("Open Adjustment Time:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Open Adjustment Time:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// 調整点選択機能を同期する
        /// </summary>
        private bool SyncAdjustPoint(CH cH)
        {
            string msg = "";
            bool ret = false;

            // The adjustment point is stored as the raw reply text through the string overload,
            // not as a table index.
            if (Command_XE458.GetAdjPoint(out msg, cH))
            {
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.ADJ_POINT, msg, cH))
                {
                    MessageBox.Show("Adjustment Point:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Adjustment Point:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// IPAddressを同期する
        /// </summary>
        private bool SyncIPAddress()
        {
            string msg = "";
            bool ret = false;

            if (Command_XE458.GetIPAddress(out msg))
            {
                // Network items are device-wide and kept under CH.CH1; the address text is stored
                // as received.
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.IPADDRESS, msg, CH.CH1))
                {
                    MessageBox.Show("IP Address:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("IP Address:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// サブネットマスクを同期する
        /// </summary>
        private bool SyncMask()
        {
            string msg = "";
            bool ret = false;


            // Read without a channel; the mask text is stored unchanged under CH.CH1.
            if (Command_XE458.GetMask(out msg))
            {
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.SUBNETMASK, msg, CH.CH1))
                {
                    MessageBox.Show("Subnet Mask:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Subnet Mask:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// ゲートウェイを同期する
        /// </summary>
        private bool SyncGateway()
        {
            string msg = "";
            bool ret = false;

            // Gateway text is stored unchanged under SETTING.GATWAY for CH.CH1.
            if (Command_XE458.GetGateway(out msg))
            {
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.GATWAY, msg, CH.CH1))
                {
                    MessageBox.Show("Gateway:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("Gateway:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// ポート番号を同期する
        /// </summary>
        private bool SyncPort()
        {
            string msg = "";
            bool ret = false;
            decimal Value = 0;

            if (Command_XE458.GetLanPort(out msg))
            {
                // The port is the one network item parsed to decimal before storing; the address,
                // mask, gateway and MAC stay text.
                StringExtensions.TryParse.StringToValue(msg, out Value);
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.PORT, Value, CH.CH1))
                {
                    MessageBox.Show("LAN Port:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("LAN Port:\r\n" + Properties.Resources.SyncErr);
            }

            return ret;
        }

        /// <summary>
        /// MACを同期する
        /// </summary>
        private bool SyncMAC()
        {
            string msg = "";
            bool ret = false;


            if (Command_XE458.GetMAC(out msg))
            {
                // Stored as text under CH.CH1, like the other network addresses.
                if (!setting.SettingSet(SET.FROM_AND_DATA, SETTING.MAC, msg, CH.CH1))
                {
                    MessageBox.Show("MAC Address:\r\n" + Properties.Resources.SyncErr);
                }
            }
            else
            {
                MessageBox.Show("MAC Adress:\r\n" + Properties.Resources.SyncErr);
            }


            return ret;
        }
    }
}
