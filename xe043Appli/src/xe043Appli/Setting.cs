/*
 * Keeps this program's record of the measuring device's settings, per channel and instrument-wide,
 * and moves values between device commands, the main form and that record. Each setting is held
 * twice: as a number in a SettingData object and as text in a SettingDataString object, with a
 * separate channel-2 copy of each. For enumerated settings the text is looked up in
 * SetingCommandPara, using row (int)setting and column para. SettingChange sends a value to the
 * device through Command_XE458 and records it with SettingSet(SET.DATA) only if the command
 * succeeds, while SettingSet(SET.FROM_AND_DATA) asks Form_Main to apply the value and records it
 * only when the form accepts. SettingDataGet and SettingChangeStringToNum read the record back,
 * SyncSart hands each SYNCTYPE to a Sync helper, and IintMeasSetting and Restore save the
 * measurement mask and item and send them back later.
 */
using System;
using System.Windows.Forms;
using StringExtensions;


namespace xe043Appli
{
    /// <summary>
    /// Each instance is bound to the one Form_Main passed to its constructor and keeps its own
    /// per-channel and system records. The two measurement backups are static and are shared by all
    /// instances.
    /// </summary>
    class Setting
    {

        // 親フォームを保持するフィールド
        private Form_Main mainForm;
        /// <summary>
        /// Built in the constructor with this instance, so Sync and Setting refer to each other.
        /// Only SyncSart uses it, and this class never replaces it.
        /// </summary>
        private Sync sync;

        /**
        * @brief  ｺﾏﾝﾄﾞﾊﾟﾗﾒｰﾀ
        */
        public readonly string[][] SetingCommandPara = new string[][]{
            new string[]{"DC", "120","1000","10000","100000","200000","1000000","2000000","10000000","DPOSITIVE","DNEGATIVE"},
            new string[]{"FAST", "MEDIUM", "SLOW", "SLOW2"},
            new string[]{"OFF", "ON"},
            new string[]{"OFF", "ON"},
            new string[]{"CRLF", "LF"},
            new string[]{"100mΩ","1Ω","10Ω", "100Ω", "1kΩ","3kΩ", "10kΩ", "100kΩ", "1MΩ","10MΩ", "100MΩ"},
            new string[]{"50", "60"},
            new string[]{"0.1", "0.5"},
            new string[]{"OFF","ON"},
            new string[]{"OFF","ON"},
            new string[]{"OFF","ON"},
            new string[]{"0.1","1.0"},

        };

        /// <summary>
        /// Numeric record for channel 1. It also holds the instrument-wide line frequency, which
        /// SettingSet always files under channel 1. The int SettingSet overload locks on this
        /// object while it writes any record.
        /// </summary>
        public SettingData settingData = new SettingData();
        /// <summary>
        /// Numeric record for channel 2. Most cases write it only when cH is exactly CH2. CABLE is
        /// the exception: its plain else sends every channel other than CH1, BOTH included, to this
        /// record.
        /// </summary>
        private SettingData settingData_CH2 = new SettingData();
        // 取得した設定文字列をいれる
        /** @brief 測定設定パラメータ文字配列変数 */
        private SettingDataString settingDataString = new SettingDataString();
        /// <summary>
        /// Text copy of the channel-2 record. For enumerated settings it holds the
        /// SetingCommandPara entry for the stored index, and for decimal settings it holds the
        /// ValueToString text. The adjustment values, dates and point exist only in the two text
        /// records, because no numeric form of them is kept here.
        /// </summary>
        private SettingDataString settingDataString_CH2 = new SettingDataString();

        // 取得した設定数値をいれる
        /** @brief システム設定パラメータ配列変数 */
        private SettingSystemData settingSystemData = new SettingSystemData();

        // 取得した設定文字列型をいれる
        /** @brief システム設定文字パラメータ配列変数 */
        private SettingSystemDataString settingSystemDataString = new SettingSystemDataString();

        /// <summary>
        /// The backups are static, so they are shared by every Setting instance and survive a new
        /// Form_Main. Only one backup per channel exists at a time.
        /// </summary>
        public static SettingbackupDataString SettingbackupDataString = new SettingbackupDataString();
        /// <summary>
        /// Channel-2 backup. backup fills its MeasValid and FetchItem, and Restore reads them for
        /// CH2 and BOTH. The header that Restore sends always comes from the channel-1 backup
        /// instead.
        /// </summary>
        public static SettingbackupDataString SettingbackupDataString_CH2 = new SettingbackupDataString();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Setting(Form_Main mainForm)
        {
            // Kept for the life of this instance. Every FROM_AND_DATA branch of SettingSet goes
            // through this form's change methods, Fetch and Moni forward to it, and
            // IintMeasSetting reads its ITEM and sets its measValidMode.
            this.mainForm = mainForm;
            // Sync is given this instance, so the helper can reach back into Setting while a
            // SyncSart call is running.
            sync = new Sync(this);
        }

        /// <summary>
        ///測定開始
        /// </summary>
        public void IintMeasSetting(CH cH)
        {

            // The current valid mask and fetch item are saved first, so Restore can put the device
            // back after measurement starts. Calling this twice before Restore overwrites the
            // saved state with the already changed values.
            backup(cH);

            // BOTH sends CH1 and then CH2 as two separate commands, and a failed command is not
            // checked. A value of cH other than the three handled ones sends nothing but still
            // sets the mode below.
            if (cH == CH.BOTH)
            {
                // MEAS_STATUS is sent as its int value. The item sent is whatever the form holds
                // in ITEM when the call is made, so both channels receive the same item.
                Command_XE458.SetValid((int)MEASVALIDMODE.MEAS_STATUS, CH.CH1);
                Command_XE458.SetItem(this.mainForm.ITEM, CH.CH1);
                Command_XE458.SetValid((int)MEASVALIDMODE.MEAS_STATUS, CH.CH2);
                Command_XE458.SetItem(this.mainForm.ITEM, CH.CH2);
            }
            else if (cH == CH.CH1)
            {
                // Here cH equals CH1, so passing cH targets the same channel as the first pair of
                // calls in the BOTH branch.
                Command_XE458.SetValid((int)MEASVALIDMODE.MEAS_STATUS, cH);
                Command_XE458.SetItem(this.mainForm.ITEM, cH);
            }

            else if (cH == CH.CH2)
            {
                // In the CH2 branch, only channel 2 is changed and only its backup was refreshed
                // by the backup call above. The channel-1 device state and its backup are left as
                // they were.
                Command_XE458.SetValid((int)MEASVALIDMODE.MEAS_STATUS, cH);
                Command_XE458.SetItem(this.mainForm.ITEM, cH);

            }
            // The mode is set after the commands are issued, whether or not they succeeded.
            this.mainForm.measValidMode = MEASVALIDMODE.MEAS_STATUS;

        }

        /// <summary>
        /// Restore replays the saved item and valid values. It sends the item first and then the
        /// valid mask, the reverse of the order used when measurement starts.
        /// </summary>
        public void Restore(CH cH)
        {
            // Each branch overwrites, through the out argument, the variable it sends. The
            // variable of the channel that is not used keeps 2 and is never sent. If cH is none of
            // the three handled values, nothing is parsed or sent.
            int valInt = 2;
            int valInt_CH2 = 2;
            // BOTH replays both channels and then sends the channel header from the CH1 backup.
            if (cH == CH.BOTH)
            {
                // The out arguments overwrite the initial values of valInt and valInt_CH2 before
                // they are used.
                TryParse.StringToValue(Setting.SettingbackupDataString.MeasValid, out valInt);
                TryParse.StringToValue(Setting.SettingbackupDataString_CH2.MeasValid, out valInt_CH2);
                // The item strings are forwarded exactly as the backup holds them, without
                // parsing. If backup never ran for a channel, they carry whatever
                // SettingbackupDataString was initialised with.
                Command_XE458.SetItem(Setting.SettingbackupDataString.FetchItem, CH.CH1);
                Command_XE458.SetItem(Setting.SettingbackupDataString_CH2.FetchItem, CH.CH2);
                Command_XE458.SetValid(valInt, CH.CH1);
                Command_XE458.SetValid(valInt_CH2, CH.CH2);
                // SetChHeader takes no channel argument, so this one call covers both channels in
                // the BOTH case.
                Command_XE458.SetChHeader(Setting.SettingbackupDataString.ChHeader);
            }
            else if (cH == CH.CH1)
            {
                TryParse.StringToValue(Setting.SettingbackupDataString.MeasValid, out valInt);
                // For CH1 only the channel-1 backup is read. A channel-2 backup taken earlier
                // stays stored and unused until a later CH2 or BOTH restore.
                Command_XE458.SetItem(Setting.SettingbackupDataString.FetchItem, CH.CH1);
                Command_XE458.SetValid(valInt, CH.CH1);
                Command_XE458.SetChHeader(Setting.SettingbackupDataString.ChHeader);
            }
            else if (cH == CH.CH2)
            {
                TryParse.StringToValue(Setting.SettingbackupDataString_CH2.MeasValid, out valInt_CH2);
                Command_XE458.SetItem(Setting.SettingbackupDataString_CH2.FetchItem, CH.CH2);
                Command_XE458.SetValid(valInt_CH2, CH.CH2);
                // The CH2 branch also sends the header from the channel-1 backup, because that is
                // the only ChHeader this method ever reads.
                Command_XE458.SetChHeader(Setting.SettingbackupDataString.ChHeader);
            }
        }

        /// <summary>
        /// Only MeasValid and FetchItem are captured here. The ChHeader that Restore sends is not
        /// written by this method.
        /// </summary>
        public void backup(CH cH)
        {
            // ret is reused for every query. Each Get call assigns it through its out parameter
            // before the value is stored, so the empty starting value is never written into a
            // backup.
            string ret = "";

            if (cH == CH.BOTH)
            {
                // For BOTH, channel 1 is queried completely before channel 2, mask before item.
                // Each answer replaces the previous backup value, so an earlier backup is lost
                // even if the device returns something unexpected.
                Command_XE458.GetValid(out ret, CH.CH1);
                SettingbackupDataString.MeasValid = ret;
                Command_XE458.GetItem(out ret, CH.CH1);
                SettingbackupDataString.FetchItem = ret;
                Command_XE458.GetValid(out ret, CH.CH2);
                SettingbackupDataString_CH2.MeasValid = ret;
                Command_XE458.GetItem(out ret, CH.CH2);
                SettingbackupDataString_CH2.FetchItem = ret;
            }
            else if (cH == CH.CH1)
            {
                // For a single channel only that channel's backup object changes. The other
                // channel's saved values stay as they were and can still be restored later.
                Command_XE458.GetValid(out ret, cH);
                SettingbackupDataString.MeasValid = ret;
                Command_XE458.GetItem(out ret, cH);
                SettingbackupDataString.FetchItem = ret;
            }
            else if (cH == CH.CH2)
            {
                Command_XE458.GetValid(out ret, cH);
                SettingbackupDataString_CH2.MeasValid = ret;
                Command_XE458.GetItem(out ret, cH);
                SettingbackupDataString_CH2.FetchItem = ret;
            }
        }

        /// <summary>
        /// 最初に行うコマンド（同期用）
        /// </summary>
        /// <param name="synctype">取得するコマンド</param>
        public void SyncSart(SYNCTYPE synctype, CH cH = CH.CH1, ADJUSTMODE aDJUSTMODE = ADJUSTMODE.OPEN)
        {
            // The switch has no default, so a SYNCTYPE not listed here does nothing. cH and
            // aDJUSTMODE are used only by the cases that take them.
            switch(synctype)
            {
                case SYNCTYPE.ALL:
                    // ALL passes only the channel. The adjust mode argument, which defaults to
                    // OPEN, has no effect on this case.
                    sync.GetSetParameta_ALL(cH);
                    break;

                case SYNCTYPE.LAN:
                    // LAN and LFREQ take no channel. This matches SettingSet, which files the LAN
                    // port and line frequency outside the channel records or always under channel
                    // 1.
                    sync.GetSetParameta_LAN();
                    break;

                case SYNCTYPE.SPEED:
                    // SPEED and WAVE forward the channel unchanged, so a caller that leaves cH at
                    // its default synchronises channel 1 only.
                    sync.GetSetParameta_SPEED(cH);
                    break;

                case SYNCTYPE.WAVE:
                    sync.GetSetParameta_WAVE(cH);
                    break;

                case SYNCTYPE.RANGE:
                    // Both channels' auto-range flags are passed together so the range sync can
                    // decide per channel whether the range is device-controlled.
                    sync.GetSetParameta_RANGE(this.mainForm.Flag_AutoRangeCH1, this.mainForm.Flag_AutoRangeCH2,cH);
                    break;

                case SYNCTYPE.AUTORANGE:
                    // AUTORANGE forwards only the channel. The form's auto-range flags are passed
                    // only by the RANGE case above.
                    sync.GetSetParameta_AutoRANGE(cH);
                    break;
                
                case SYNCTYPE.ADJUST_STATE:
                    // The three ADJUST cases forward aDJUSTMODE, which defaults to OPEN, so a
                    // caller that wants any other mode must pass it explicitly.
                    sync.GetSetParameta_ADJUST_State(aDJUSTMODE, cH);
                    break;

                case SYNCTYPE.ADJUST_VALUE:
                    sync.GetSetParameta_ADJUST_Value(aDJUSTMODE, cH);
                    break;

                case SYNCTYPE.ADJUST_DATE:
                    sync.GetSetParameta_ADJUST_Date(aDJUSTMODE, cH);
                    break;

                case SYNCTYPE.LFREQ:
                    // Line frequency is synchronised without a channel, which matches how
                    // SettingSet and SettingChange file it under channel 1.
                    sync.GetSetParameta_LFreq();
                    break;


            }


        }

        /// <summary>
        /// 測定周波数の値読み出し最初に一回
        /// </summary>
        public bool Fetch(CH cH)
        {
            // The result is the form's Fetch result for the channel. This class keeps no state
            // from the call.
            return this.mainForm.Fetch(cH);
        }

        /// <summary>
        ///段電気数の値読み出し最初に一回
        /// </summary>
        public bool Moni(CH cH)
        {
            // Forwards to the form's lower-case moni. The bool returned is exactly the form's.
            return this.mainForm.moni(cH);
        }



        /// <summary>
        /// 設定値を反映する
        /// </summary>
        /// <para>SettingSet(SET.DATA, int setting, int para)</para>
        public bool SettingSet(SET set, SETTING setting, int para, CH cH = CH.CH1)
        {
            // ret stays false when set is neither FROM_AND_DATA nor DATA. Such a call stores
            // nothing and reports failure.
            bool ret = false;
            // Only this overload takes the lock. The decimal and string overloads write the same
            // objects without it, so the lock serialises int-overload callers only.
            lock (this.settingData){
                // Every case has the same shape. FROM_AND_DATA first asks the form's change method
                // and stores only if it returns true, while DATA stores at once. Storing writes
                // (TYPE)para to the numeric record and SetingCommandPara[(int)setting][para] to
                // the text record. The enum cast does not check the value, but the table lookup
                // throws IndexOutOfRangeException when para is outside the row.
                switch(setting)
                {
                    case SETTING.FUNC:
                        if(set == SET.FROM_AND_DATA)
                        {
                           
                            // The settings are left unchanged when the form rejects the value, so
                            // the numeric and string copies always move together.
                            if (this.mainForm.changeFunc(para, cH))
                            {
                                // The form has already been asked using cH. If cH is neither CH1
                                // nor CH2, as with BOTH, no record is written, yet ret still
                                // becomes true.
                                if (cH == CH.CH1)
                                {
                                    this.settingData.Func = (FUNC)para;
                                    // The text stored is the entry at position para in the row for
                                    // (int)SETTING.FUNC. SettingChangeStringToNum maps that same
                                    // text back to para.
                                    this.settingDataString.Func = SetingCommandPara[(int)setting][para];

                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.Func = (FUNC)para;
                                    this.settingDataString_CH2.Func = SetingCommandPara[(int)setting][para];

                                }
                                ret = true;
                            }
                            else
                            {
                                // A refusal by the form leaves both records exactly as they were,
                                // so a later SettingDataGet still returns the previous value.
                                ret = false;
                            }
                        }
                        else if(set == SET.DATA)
                        {
                            // DATA skips the form entirely. SettingChange uses this path after the
                            // device has accepted a value, so the form is not updated by that
                            // path.
                            if (cH == CH.CH1)
                            {
                                this.settingData.Func = (FUNC)para;
                                this.settingDataString.Func = SetingCommandPara[(int)setting][para];
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Func = (FUNC)para;
                                this.settingDataString_CH2.Func = SetingCommandPara[(int)setting][para];
                            }

                            // DATA reports success even when cH matched neither channel and
                            // nothing was stored.
                            ret = true;
                        }
                    break;

                    case SETTING.VOLT:
                        if (set == SET.FROM_AND_DATA)
                        {

                            // VOLT follows the FUNC pattern using the VOLT enum and its own row.
                            // The form gets the raw index, not the table text.
                            if (this.mainForm.changeVolt(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.Volt = (VOLT)para;
                                    this.settingDataString.Volt = SetingCommandPara[(int)setting][para];
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.Volt = (VOLT)para;
                                    this.settingDataString_CH2.Volt = SetingCommandPara[(int)setting][para];
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                // The DATA path writes the same pair of values without the form,
                                // which keeps the numeric and text copies in step.
                                this.settingData.Volt = (VOLT)para;
                                this.settingDataString.Volt = SetingCommandPara[(int)setting][para];
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Volt = (VOLT)para;
                                this.settingDataString_CH2.Volt = SetingCommandPara[(int)setting][para];
                            }
                            ret = true;
                        }
                        break;

                    case SETTING.LFREQ:
                        if (set == SET.FROM_AND_DATA)
                        {

                            // Line frequency is a single instrument-wide value, so it is always
                            // handled as CH1 and kept only in the CH1 settings.
                            if (this.mainForm.changeLFreq(para, CH.CH1))
                            {
                                // Only the channel-1 records are written, whatever cH the caller
                                // passed.
                                this.settingData.LFreq = (LFREQ)para;
                                this.settingDataString.LFreq = SetingCommandPara[(int)setting][para];

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            // DATA ignores cH as well. SettingDataGet reads LFREQ from channel 1
                            // whichever channel it is asked for, so both paths agree.
                            this.settingData.LFreq = (LFREQ)para;
                            this.settingDataString.LFreq = SetingCommandPara[(int)setting][para];
                            ret = true;
                        }
                        break;

                    case SETTING.CABLE:
                        if (set == SET.FROM_AND_DATA)
                        {

                            // Unlike most per-channel cases, CABLE uses a plain else. The form is
                            // asked with the caller's cH, and on success any channel other than
                            // CH1, BOTH included, is stored as channel 2.
                            if (this.mainForm.changeCable(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.Cable = (CABLE)para;
                                    this.settingDataString.Cable = SetingCommandPara[(int)setting][para];
                                   
                                }
                                else
                                {
                                    this.settingData_CH2.Cable = (CABLE)para;
                                    this.settingDataString_CH2.Cable = SetingCommandPara[(int)setting][para];
                                   
                                }
                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            // The DATA path applies the same rule, so a non-CH1 channel lands in
                            // the channel-2 records.
                            if (cH == CH.CH1)
                            {
                                this.settingData.Cable = (CABLE)para;
                                this.settingDataString.Cable = SetingCommandPara[(int)setting][para];
                                
                            }
                            else
                            {
                                this.settingData_CH2.Cable = (CABLE)para;
                                this.settingDataString_CH2.Cable = SetingCommandPara[(int)setting][para];
                                
                            }

                            ret = true;
                        }
                        break;

                    case SETTING.SPEED:
                        if(set == SET.FROM_AND_DATA)
                        {

                            // para is a position in the row for SPEED. The change method receives
                            // the raw int, and the stored text is the row's entry, not any short
                            // command word.
                            if (this.mainForm.changeSpeed(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.Speed = (SPEED)para;
                                    this.settingDataString.Speed = SetingCommandPara[(int)setting][para];
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.Speed = (SPEED)para;
                                    this.settingDataString_CH2.Speed = SetingCommandPara[(int)setting][para];
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                // SettingChange reaches this line after a successful SetSpeed, so
                                // the stored index and text describe what the device accepted.
                                this.settingData.Speed = (SPEED)para;
                                this.settingDataString.Speed = SetingCommandPara[(int)setting][para];
                            }

                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Speed = (SPEED)para;
                                this.settingDataString_CH2.Speed = SetingCommandPara[(int)setting][para];
                            }

                            ret = true;
                        }
                        
                    break;

                    case SETTING.TRIGDELAY_STATE:
                        if (set == SET.FROM_AND_DATA)
                        {
                            // The trigger-delay state is stored as (OFFON)para together with the
                            // row text at the same index. A para outside the row throws in the
                            // lookup after the form has already been called.
                            if (this.mainForm.changeTrigDelay_State(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.TrigdelayState = (OFFON)para;
                                    this.settingDataString.TrigdelayState = SetingCommandPara[(int)setting][para];
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.TrigdelayState = (OFFON)para;
                                    this.settingDataString_CH2.TrigdelayState = SetingCommandPara[(int)setting][para];
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }

                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                // DATA writes the state without the form. cH values other than CH1
                                // and CH2 store nothing but still return true.
                                this.settingData.TrigdelayState = (OFFON)para;
                                this.settingDataString.TrigdelayState = SetingCommandPara[(int)setting][para];
                            }

                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.TrigdelayState = (OFFON)para;
                                this.settingDataString_CH2.TrigdelayState = SetingCommandPara[(int)setting][para];
                            }

                            ret = true;
                        }
                        break;

                    case SETTING.TRIGSYNC_STATE:
                        if (set == SET.FROM_AND_DATA)
                        {
                            // The trigger-sync state follows the same pattern as the trigger-delay
                            // state, with its own row and fields.
                            if (this.mainForm.changeTrigSync_State(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.TrigsyncState = (OFFON)para;
                                    this.settingDataString.TrigsyncState = SetingCommandPara[(int)setting][para];
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.TrigsyncState = (OFFON)para;
                                    this.settingDataString_CH2.TrigsyncState = SetingCommandPara[(int)setting][para];
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }

                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingData.TrigsyncState = (OFFON)para;
                                this.settingDataString.TrigsyncState = SetingCommandPara[(int)setting][para];
                            }

                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.TrigsyncState = (OFFON)para;
                                this.settingDataString_CH2.TrigsyncState = SetingCommandPara[(int)setting][para];
                            }

                            ret = true;
                        }
                        break;

                    case SETTING.AUTORANGE:
                        if (set == SET.FROM_AND_DATA)
                        {

                            // Besides the records, AUTORANGE changes the form: it sets the
                            // channel's auto-range flag and the Enabled state of that channel's
                            // range combo box. Setting Enabled on a Windows Forms control must
                            // happen on the thread that owns it, so callers of this case need to
                            // be on that thread.
                            if (this.mainForm.changeAutoRange(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.AutoRange = (OFFON)para;
                                    this.settingDataString.AutoRange = SetingCommandPara[(int)setting][para];
                                    // The form flag is kept equal to the stored AutoRange, because
                                    // the RANGE sync reads these flags rather than the settings.
                                    this.mainForm.Flag_AutoRangeCH1 = (OFFON)para;
                                    // While auto range is ON, the manual range selector for that
                                    // channel is disabled so the user cannot pick a range the
                                    // device would override.
                                    if (this.mainForm.Flag_AutoRangeCH1 == OFFON.ON)
                                    {
                                        this.mainForm.comboBoxRange.Enabled = false;
                                    }
                                    else
                                    {
                                        this.mainForm.comboBoxRange.Enabled = true;
                                    }
                                    
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.AutoRange = (OFFON)para;
                                    this.settingDataString_CH2.AutoRange = SetingCommandPara[(int)setting][para];

                                    // Channel 2 uses Flag_AutoRangeCH2 and comboBoxRangeCH2 in the
                                    // same way. A cH of BOTH changes neither the flags nor the
                                    // combo boxes.
                                    this.mainForm.Flag_AutoRangeCH2 = (OFFON)para;
                                    if (this.mainForm.Flag_AutoRangeCH2 == OFFON.ON)
                                    {
                                        this.mainForm.comboBoxRangeCH2.Enabled = false;
                                    }
                                    else
                                    {
                                        this.mainForm.comboBoxRangeCH2.Enabled = true;
                                    }

                                }
                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                            
                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                // Because this runs on the DATA path, SettingChange(AUTORANGE)
                                // also updates the flag and the combo box after the device accepts
                                // the value.
                                this.settingData.AutoRange = (OFFON)para;
                                this.settingDataString.AutoRange = SetingCommandPara[(int)setting][para];
                                // The DATA path applies the same flag and selector update, so a
                                // value mirrored back from the device also locks or unlocks the
                                // selector.
                                this.mainForm.Flag_AutoRangeCH1 = (OFFON)para;
                                if (this.mainForm.Flag_AutoRangeCH1 == OFFON.ON)
                                {
                                    this.mainForm.comboBoxRange.Enabled = false;
                                }
                                else
                                {
                                    this.mainForm.comboBoxRange.Enabled = true;
                                }
                                
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.AutoRange = (OFFON)para;
                                this.settingDataString_CH2.AutoRange = SetingCommandPara[(int)setting][para];

                                this.mainForm.Flag_AutoRangeCH2 = (OFFON)para;
                                if (this.mainForm.Flag_AutoRangeCH2 == OFFON.ON)
                                {
                                    this.mainForm.comboBoxRangeCH2.Enabled = false;
                                }
                                else
                                {
                                    this.mainForm.comboBoxRangeCH2.Enabled = true;
                                }

                            }

                            ret = true;
                        }
                    break;

                    case SETTING.RANGE:
                        if (set == SET.FROM_AND_DATA)
                        {

                            // The form is given the table index as a decimal, which is the same
                            // value stored in Range.
                            if (this.mainForm.changeRange((decimal)para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    // Range holds the table index converted to decimal, for
                                    // example 4 for "1kΩ", not a resistance.
                                    this.settingData.Range = (decimal)para;
                                    this.settingDataString.Range = SetingCommandPara[(int)setting][para];
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.Range = (decimal)para;
                                    this.settingDataString_CH2.Range = SetingCommandPara[(int)setting][para];
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                // SettingDataGet(RANGE) with the int overload returns this index
                                // unchanged. For example, para 4 is stored as 4m and read back as
                                // 4.
                                this.settingData.Range = (decimal)para;
                                this.settingDataString.Range = SetingCommandPara[(int)setting][para];
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Range = (decimal)para;
                                this.settingDataString_CH2.Range = SetingCommandPara[(int)setting][para];
                            }

                            ret = true;
                        }
                    break;

                    case SETTING.ADJ_OPEN_STATE:
                        if (set == SET.FROM_AND_DATA)
                        {

                            // The open and short adjustment states are stored like the trigger
                            // states. Their values, dates and point are handled only by the string
                            // overload.
                            if (this.mainForm.changeOpenState(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    this.settingData.OpenState = (OFFON)para;
                                    this.settingDataString.OpenState = SetingCommandPara[(int)setting][para];
                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.OpenState = (OFFON)para;
                                    this.settingDataString_CH2.OpenState = SetingCommandPara[(int)setting][para];
                                    
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingData.OpenState = (OFFON)para;
                                this.settingDataString.OpenState = SetingCommandPara[(int)setting][para];
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.OpenState = (OFFON)para;
                                this.settingDataString_CH2.OpenState = SetingCommandPara[(int)setting][para];
                            }

                            ret = true;
                        }
                        break;

                    case SETTING.ADJ_SHORT_STATE:
                        if (set == SET.FROM_AND_DATA)
                        {

                            if (this.mainForm.changeShortState(para, cH))
                            {
                                if (cH == CH.CH1)
                                {
                                    // The short state follows the open-state pattern field for
                                    // field, with its own change method.
                                    this.settingData.ShortState = (OFFON)para;
                                    this.settingDataString.ShortState = SetingCommandPara[(int)setting][para];

                                }
                                else if (cH == CH.CH2)
                                {
                                    this.settingData_CH2.ShortState = (OFFON)para;
                                    this.settingDataString_CH2.ShortState = SetingCommandPara[(int)setting][para];
                                }

                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (set == SET.DATA)
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingData.ShortState = (OFFON)para;
                                this.settingDataString.ShortState = SetingCommandPara[(int)setting][para];
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.ShortState = (OFFON)para;
                                this.settingDataString_CH2.ShortState = SetingCommandPara[(int)setting][para];
                            }

                            ret = true;
                        }
                        break;

                    // Settings not listed here, including the decimal and string ones, return
                    // false without touching any record.
                    default:
                        ret = false;
                        break;

                }
            }

            // An exception thrown by the table lookup still releases the lock, because the lock
            // statement frees it on every way out.
            return ret;
        }


        /// <summary>
        /// 設定値を反映する
        /// </summary>
        /// <para>SettingSet(SET.DATA, int setting, decimal val)</para>
        public bool SettingSet(SET set, SETTING setting, decimal val, CH cH = CH.CH1)
        {
            bool ret = false;

            // Decimal settings keep the exact value in the numeric record and its ValueToString
            // text in the text record. RANGE alone takes its text from a table index.
            switch (setting)
            {
                case SETTING.TRIGDELAY:
                    if(set == SET.FROM_AND_DATA)
                    {
                        // The form receives the same decimal. If it refuses, neither record
                        // changes, so the numeric and text copies stay paired.
                        if (this.mainForm.changeTrigDelay(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingData.Trigdelay = val;
                                this.settingDataString.Trigdelay = val.ValueToString();
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Trigdelay = val;
                                this.settingDataString_CH2.Trigdelay = val.ValueToString();
                            }
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if(set == SET.DATA)
                    {
                        if (cH == CH.CH1)
                        {
                            // DATA stores the value unchanged. For example, a trigger delay of 0.5
                            // is kept as 0.5 and read back whole by the decimal SettingDataGet.
                            this.settingData.Trigdelay = val;
                            this.settingDataString.Trigdelay = val.ValueToString();
                        }
                        else if (cH == CH.CH2)
                        {
                            this.settingData_CH2.Trigdelay = val;
                            this.settingDataString_CH2.Trigdelay = val.ValueToString();
                        }
                        ret = true;
                    }
                    
                 break;

                case SETTING.TRIGSYNC:
                    if (set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeTrigSync(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                // The trigger-sync value is stored the same way as the delay, with
                                // the exact decimal in one record and its text in the other.
                                this.settingData.Trigsync = val;
                                this.settingDataString.Trigsync = val.ValueToString();
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Trigsync = val;
                                this.settingDataString_CH2.Trigsync = val.ValueToString();
                            }

                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        if (cH == CH.CH1)
                        {
                            this.settingData.Trigsync = val;
                            this.settingDataString.Trigsync = val.ValueToString();
                        }
                        else if (cH == CH.CH2)
                        {
                            this.settingData_CH2.Trigsync = val;
                            this.settingDataString_CH2.Trigsync = val.ValueToString();
                        }

                        ret = true;
                    }

                    break;

                case SETTING.RANGE:
                    if (set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeRange(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                // Range stores val exactly as given, so 3.7 is kept as 3.7 while
                                // its text is row entry 3. The int SettingDataGet later returns 3.
                                this.settingData.Range = val;
                                // (int)val truncates toward zero, so 3.7 selects row entry 3. A
                                // value below 0 or above 10 throws IndexOutOfRangeException.
                                this.settingDataString.Range = SetingCommandPara[(int)setting][(int)val];
                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Range = val;
                                this.settingDataString_CH2.Range = SetingCommandPara[(int)setting][(int)val];
                            }

                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        if (cH == CH.CH1)
                        {
                            // The DATA path has the same split: the exact value goes into Range
                            // and the truncated index chooses the text.
                            this.settingData.Range = val;
                            this.settingDataString.Range = SetingCommandPara[(int)setting][(int)val];
                        }
                        else if (cH == CH.CH2)
                        {
                            this.settingData_CH2.Range = val;
                            this.settingDataString_CH2.Range = SetingCommandPara[(int)setting][(int)val];
                        }

                        ret = true;
                    }
                    break;

                case SETTING.WAVE:
                    if (set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeWave(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                // The WAVE text is not looked up in SetingCommandPara. It is built
                                // from val itself.
                                this.settingData.Wave = val;
                                this.settingDataString.Wave = val.ValueToString();

                            }
                            else if (cH == CH.CH2)
                            {
                                this.settingData_CH2.Wave = val;
                                this.settingDataString_CH2.Wave = val.ValueToString();

                            }

                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        if (cH == CH.CH1)
                        {
                            this.settingData.Wave = val;
                            this.settingDataString.Wave = val.ValueToString();

                        }
                        else if (cH == CH.CH2)
                        {
                            this.settingData_CH2.Wave = val;
                            this.settingDataString_CH2.Wave = val.ValueToString();

                        }

                        ret = true;
                    }
                    break;

                case SETTING.PORT:
                    if (set == SET.FROM_AND_DATA)
                    {
                        // The port is a system-wide setting, so cH is ignored.
                        if (this.mainForm.changePort(val))
                        {
                            // Port is the only decimal setting kept in the system records instead
                            // of a channel record. Its text is what the string SettingDataGet
                            // returns for PORT.
                            this.settingSystemData.Port = val;
                            this.settingSystemDataString.Port = val.ValueToString();
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        this.settingSystemData.Port = val;
                        this.settingSystemDataString.Port = val.ValueToString();
                        ret = true;
                    }
                    break;

                // Enumerated settings such as FUNC are not handled here and return false. Callers
                // must use the overload that matches the kind of setting.
                default:
                    ret = false;
                    break;

            }

            return ret;
        }

        /// <summary>
        /// 設定値を反映する
        /// </summary>
        /// <para>settingSet set, setting, string val</para>
        public bool SettingSet(SET set, SETTING setting, string val, CH cH = CH.CH1)
        {
            bool ret = false;

            // Strings are stored exactly as given, without checking or trimming in this method. On
            // FROM_AND_DATA any validation is left to the form's change method, and DATA stores
            // whatever text arrives.
            switch (setting)
            {
                case SETTING.IPADDRESS:
                    if(set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeIPAddress(val))
                        {
                            // Only the system text record holds the address. There is no numeric
                            // copy, so the int and decimal SettingDataGet overloads return false
                            // for IPADDRESS.
                            this.settingSystemDataString.IP = val;
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }

                    }
                    else if (set == SET.DATA)
                    {
                        this.settingSystemDataString.IP = val;
                        ret = true;
                    }

                    break;

                case SETTING.SUBNETMASK:

                    if (set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeMask(val))
                        {
                            // The subnet mask is handled like the address: it is stored as text
                            // only and is readable only through the string overload.
                            this.settingSystemDataString.Sub = val;
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        this.settingSystemDataString.Sub = val;
                        ret = true;
                    }

                break;

                case SETTING.GATWAY:

                    if (set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeGateway(val))
                        {
                            // The gateway uses the same FROM_AND_DATA and DATA split as the
                            // address and mask.
                            this.settingSystemDataString.Gatway = val;
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        this.settingSystemDataString.Gatway = val;
                        ret = true;
                    }

                break;

                case SETTING.MAC:
                    if(set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeMAC(val))
                        {
                            // A MAC is recorded only after the form accepts it. SettingChange has
                            // no MAC case either, so this is the only place that stores one.
                            this.settingSystemDataString.MAC = val;
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        // The MAC cannot be recorded through SET.DATA: the call returns false and
                        // stores nothing.
                        ret = false;
                    }
                    break;

                case SETTING.ADJ_OPEN_VALUE:
                    if (set == SET.FROM_AND_DATA)
                    {
                        // The form is asked using the caller's cH. On success the plain else below
                        // sends any channel other than CH1, BOTH included, to channel 2.
                        if (this.mainForm.changeOpenvalue(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                // The value is stored only as text. No SettingDataGet overload has
                                // a case that reads it back.
                                this.settingDataString.OpenValue = val;
                            }
                            else
                            {
                                this.settingDataString_CH2.OpenValue = val;
                            }
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        // Adjustment values are recorded only through SET.FROM_AND_DATA. SET.DATA returns
                        // false and stores nothing. The same applies to the open and short dates
                        // below.
                        ret = false;
                    }
                    break;

                case SETTING.ADJ_SHORT_VALUE:
                    if (set == SET.FROM_AND_DATA)
                    {
                        // The short value follows the same pattern as the open value: form first,
                        // text only, and every non-CH1 channel goes to the channel-2 record.
                        if (this.mainForm.changeShortValue(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingDataString.ShortValue = val;
                            }
                            else
                            {
                                this.settingDataString_CH2.ShortValue = val;
                            }
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        ret = false;
                    }
                    break;

                case SETTING.ADJ_POINT:
                    if (set == SET.FROM_AND_DATA)
                    {
                        // ADJ_POINT chooses the record with a conditional instead of else. Only
                        // CH2 goes to channel 2, and every other value, BOTH included, goes to
                        // channel 1.
                        if (this.mainForm.changeAdjustPoint(val, cH))
                        {
                            (cH == CH.CH2 ? this.settingDataString_CH2 : this.settingDataString).AdjustPoint = val;
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        (cH == CH.CH2 ? this.settingDataString_CH2 : this.settingDataString).AdjustPoint = val;
                        // Unlike the adjustment values and dates, the point can be recorded on the
                        // DATA path. SettingChange records it this way after SetAdjPoint succeeds.
                        ret = true;
                    }
                    break;

                case SETTING.ADJ_OPEN_DATE:
                    if (set == SET.FROM_AND_DATA)
                    {
                        // Dates follow the pattern of the adjustment values: the form goes first,
                        // only text is stored, and non-CH1 channels go to the channel-2 record.
                        if (this.mainForm.changeOpenDate(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingDataString.OpenDate = val;
                            }
                            else
                            {
                                this.settingDataString_CH2.OpenDate = val;
                            }
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        ret = false;
                    }
                    break;

                case SETTING.ADJ_SHORT_DATE:
                    if (set == SET.FROM_AND_DATA)
                    {
                        if (this.mainForm.changeShortDate(val, cH))
                        {
                            if (cH == CH.CH1)
                            {
                                this.settingDataString.ShortDate = val;
                            }
                            else
                            {
                                this.settingDataString_CH2.ShortDate = val;
                            }
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (set == SET.DATA)
                    {
                        ret = false;
                    }
                    break;

                // Unhandled settings return false, and the records are not touched.
                default:
                    ret = false;
                    break;

            }

            return ret;
        }

        /* Commamd SET ***********************************************************/

        /// <summary>
        /// 設定値を変更する
        /// </summary>
        public bool SettingChange(SETTING setting, int para, CH cH = CH.CH1)
        {
            // ret starts false, so a branch with no else that sends a command the device refuses
            // still returns false.
            bool ret = false;

            // Each case sends first and records second. A record changes only after the
            // Command_XE458 call returns true, and then through SettingSet(SET.DATA), so the
            // form's change methods are not called and the result is whatever SettingSet returns.
            switch (setting)
            {
                case SETTING.FUNC:
                    if (para == 1)
                    {
                        // Every branch sends the table entry for para and records it only after
                        // the device accepts it. Values outside 0..10 return false without sending
                        // anything.
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][1], cH))
                        {
                            // SettingSet stores index para and the row text for it. For indices 0
                            // through 8 this is the same text that was just sent.
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    else if (para == 0)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    else if (para == 2)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][2], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    else if (para == 3)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][3], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 4)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][4], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 5)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][5], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 6)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][6], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 7)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][7], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 8)
                    {
                        if (Command_XE458.SetFunction(SetingCommandPara[(int)setting][8], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 9)
                    {
                        // The device takes the short word here. The stored string comes from the
                        // table row, so it still reads "DPOSITIVE", and SettingChangeStringToNum
                        // must be given the long form to find index 9.
                        if (Command_XE458.SetFunction("DPOS", cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 10)
                    {
                        // Same as above: "DNEG" goes to the device, while the stored string stays
                        // "DNEGATIVE" (index 10).
                        if (Command_XE458.SetFunction("DNEG", cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.VOLT:
                    // Unlisted para values return false without sending a command.
                    if (para == 0)
                    {
                        if (Command_XE458.SetVolt(SetingCommandPara[(int)setting][0], cH))
                        {
                            // The channel reaches SetVolt unchanged. If cH is neither CH1 nor CH2,
                            // the device may accept the value while SettingSet records nothing.
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    else if (para == 1)
                    {
                        // If the device refuses here, ret keeps its initial false.
                        if (Command_XE458.SetVolt(SetingCommandPara[(int)setting][1], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.LFREQ:
                    // Line frequency takes no channel argument on the device side, and it is
                    // recorded under CH1.
                    if (para == 0)
                    {
                        if (Command_XE458.SetLFrequency(SetingCommandPara[(int)setting][0]))
                        {
                            // Recording under CH1 matches SettingSet's LFREQ case, which ignores
                            // the channel in any case.
                            ret = SettingSet(SET.DATA, setting, para, CH.CH1);
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    else if (para == 1)
                    {
                        if (Command_XE458.SetLFrequency(SetingCommandPara[(int)setting][1]))
                        {
                            ret = SettingSet(SET.DATA, setting, para, CH.CH1);

                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.CABLE:
                    if (para == 0)
                    {
                        if (Command_XE458.SetCable(SetingCommandPara[(int)setting][0], cH))
                        {
                            // The channel reaches SetCable unchanged. On success SettingSet stores
                            // the value under channel 2 for any cH other than CH1.
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    else if (para == 1)
                    {
                        if (Command_XE458.SetCable(SetingCommandPara[(int)setting][1], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.SPEED:
                    // The branches test 1, 0, 3 and 2 in turn. The order does not matter because
                    // each one tests a single value, and indices 0, 2 and 3 send the row text
                    // directly.
                    if (para == 1)
                    {
                        // The device takes "MED", but the stored and looked-up string remains the
                        // table's "MEDIUM" at index 1.
                        if (Command_XE458.SetSpeed("MED", cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 0)
                    {
                        if (Command_XE458.SetSpeed(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }

                    }
                    else if (para == 3)
                    {
                        if (Command_XE458.SetSpeed(SetingCommandPara[(int)setting][3], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }

                    }
                    else if (para == 2)
                    {
                        if (Command_XE458.SetSpeed(SetingCommandPara[(int)setting][2], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }

                    }
                    else
                    {
                        ret = false;
                    }
                break;

                case SETTING.TRIGDELAY_STATE:
                    if (para == 1)
                    {
                        if (Command_XE458.SetTrigDelay_State(SetingCommandPara[(int)setting][1], cH))
                        {
                            // The on/off settings accept only 0 and 1. Each is sent as the row
                            // text for that index, and anything else returns false without a
                            // command.
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 0)
                    {
                        if (Command_XE458.SetTrigDelay_State(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.TRIGSYNC_STATE:
                    if (para == 1)
                    {
                        if (Command_XE458.SetTrigsync_State(SetingCommandPara[(int)setting][1], cH))
                        {
                            // This names SETTING.TRIGSYNC_STATE directly instead of setting.
                            // Inside this case the two are the same value.
                            ret = SettingSet(SET.DATA, SETTING.TRIGSYNC_STATE, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 0)
                    {
                        if (Command_XE458.SetTrigsync_State(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, SETTING.TRIGSYNC_STATE, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.AUTORANGE:
                    if (para == 1)
                    {
                        if (Command_XE458.SetAutoRange(SetingCommandPara[(int)setting][1], cH))
                        {
                            // On success SettingSet's DATA path also sets the form's auto-range
                            // flag and enables or disables the channel's range combo box. This
                            // call therefore changes the UI too and needs the form's thread.
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 0)
                    {
                        if (Command_XE458.SetAutoRange(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.ADJ_SHORT_STATE:
                    if (para == 1)
                    {
                        if (Command_XE458.SetAdjShortState(SetingCommandPara[(int)setting][1], cH))
                        {
                            // The short and open adjustment states are switched the same way. Only
                            // 0 and 1 are sent, and the record follows only after the device
                            // accepts.
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 0)
                    {
                        if (Command_XE458.SetAdjShortState(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                break;

                case SETTING.ADJ_OPEN_STATE:
                    if (para == 1)
                    {
                        if (Command_XE458.SetAdjOpenState(SetingCommandPara[(int)setting][1], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else if (para == 0)
                    {
                        if (Command_XE458.SetAdjOpenState(SetingCommandPara[(int)setting][0], cH))
                        {
                            ret = SettingSet(SET.DATA, setting, para, cH);
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                break;

                case SETTING.RANGE:
                    // If the row's text is changed so that none of the comparisons below matches,
                    // rangeNo stays 0 and "0" is sent to the device.
                    int rangeNo = 0;
                    // The range row is zero-based but the device range number is one-based, so rangeNo
                    // is the table index plus one (for example, para 4 is "1kΩ", which sends "5").
                    // A para outside 0..10 throws on the array index before any command is sent.
                    if (SetingCommandPara[(int)setting][para] == "100mΩ")
                        rangeNo = 1;
                    else if (SetingCommandPara[(int)setting][para] == "1Ω")
                        rangeNo = 2;
                    else if (SetingCommandPara[(int)setting][para] == "10Ω")
                        rangeNo = 3;
                    else if (SetingCommandPara[(int)setting][para] == "100Ω")
                        rangeNo = 4;
                    else if (SetingCommandPara[(int)setting][para] == "1kΩ")
                        rangeNo = 5;
                    else if (SetingCommandPara[(int)setting][para] == "3kΩ")
                        rangeNo = 6;
                    else if (SetingCommandPara[(int)setting][para] == "10kΩ")
                        rangeNo = 7;
                    else if (SetingCommandPara[(int)setting][para] == "100kΩ")
                        rangeNo = 8;
                    else if (SetingCommandPara[(int)setting][para] == "1MΩ")
                        rangeNo = 9;
                    else if (SetingCommandPara[(int)setting][para] == "10MΩ")
                        rangeNo = 10;
                    else if (SetingCommandPara[(int)setting][para] == "100MΩ")
                        rangeNo = 11;


                    // The device gets the one-based number as text, while SettingSet below still
                    // receives the zero-based index. The stored Range is therefore a table index,
                    // not an ohm value.
                    if (Command_XE458.SetRange(rangeNo.ValueToString(), cH))
                    {
                        // RANGE is recorded without touching the auto-range flags or the combo
                        // boxes, even when auto range is on for the channel.
                        ret = SettingSet(SET.DATA, setting, para, cH);
                    }
                    else
                    {
                        ret = false;
                    }
                break;

                default:
                    ret = false;
                    break;

            }

            return ret;
        }

        /// <summary>
        /// 設定値を変更する
        /// </summary>
        public bool SettingChange(SETTING setting, decimal val, CH cH = CH.CH1)
        {
            bool ret = false;

            switch (setting)
            {
                case SETTING.TRIGSYNC:

                    if (Command_XE458.SetTrigsync(val.ValueToString(), cH))
                    {
                        // The value goes to the device as ValueToString text. On success it is
                        // recorded as the exact decimal, and the channel is passed unchanged to
                        // both calls.
                        ret = SettingSet(SET.DATA, setting, val, cH);
                    }
                    else
                    {
                        ret = false;
                    }

                break;

                case SETTING.TRIGDELAY:

                    if (Command_XE458.SetTrigDelay(val.ValueToString(), cH))
                    {
                        ret = SettingSet(SET.DATA, setting, val, cH);
                    }
                    else
                    {
                        ret = false;
                    }

                break;

                case SETTING.WAVE:
                    if (Command_XE458.SetWave(val.ValueToString(), cH))
                    {
                        // WAVE follows the same send-then-record pattern. SettingSet stores the
                        // decimal and its text for CH1 or CH2 only.
                        ret = SettingSet(SET.DATA, setting, val, cH);
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                case SETTING.PORT:
                    // The port is sent without a channel and recorded under CH1, which the PORT
                    // case ignores.
                    if (Command_XE458.SetLanPort(val.ValueToString()))
                    {
                        ret = SettingSet(SET.DATA, setting, val, CH.CH1);
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                // RANGE has no case in this overload. Use the int overload to change the range on
                // the device.
                default:
                    ret = false;
                    break;

            }
            return ret;
        }

        /// <summary>
        /// 設定値を変更する
        /// </summary>
        public bool SettingChange(SETTING setting, string val, CH ch = CH.CH1)
        {
            bool ret = false;

            // The three LAN values ignore ch and are recorded under CH1, which their SettingSet
            // cases also ignore. Only ADJ_POINT passes ch to both the device and the record.
            switch (setting)
            {
                case SETTING.IPADDRESS:
                    if (Command_XE458.SetIPAddress(val))
                    {
                        ret = SettingSet(SET.DATA, setting, val, CH.CH1);
                    }
                    else
                    {
                        ret = false;
                    }

                    break;

                case SETTING.SUBNETMASK:
                    
                    if (Command_XE458.SetMask(val))
                    {
                        ret = SettingSet(SET.DATA, setting, val, CH.CH1);
                    }
                    else
                    {
                        ret = false;
                    }

                    break;

                case SETTING.GATWAY:

                    if (Command_XE458.SetGateway(val))
                    {
                        ret = SettingSet(SET.DATA, setting, val, CH.CH1);
                    }
                    else
                    {
                        ret = false;
                    }

                    break;

                case SETTING.ADJ_POINT:
                    if (Command_XE458.SetAdjPoint(val, ch))
                    {
                        // On success the point is stored by the DATA path. That path sends every
                        // channel except CH2 to channel 1.
                        ret = SettingSet(SET.DATA, setting, val, ch);
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                // MAC and the adjustment values and dates are not changed through this method, and
                // they return false.
                default:
                    ret = false;
                    break;

            }

            return ret;
        }

        /* Data Get ***********************************************************/
        /// <summary>
        /// 設定値を返す
        /// </summary>
        public bool SettingDataGet(SETTING setting, ref int para, CH cH = CH.CH1)
        {

            // ret starts true, so a listed setting reports success even when cH is neither CH1 nor
            // CH2. In that case para keeps the value the caller passed in.
            bool ret = true;

            switch (setting)
            {
                case SETTING.VOLT:
                    if (cH == CH.CH1)
                    {
                        // Enumerated values come back as their int, which is the same index that
                        // SettingSet stored.
                        para = (int)this.settingData.Volt;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Volt;
                    }
                    break;

                case SETTING.FUNC:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.Func;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Func;
                    }
                    break;

                case SETTING.SPEED:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.Speed;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Speed;
                    }
                    break;

                case SETTING.RANGE:
                    if (cH == CH.CH1)
                    {
                        // The result is the zero-based range table index, because that is what
                        // Range holds.
                        para = (int)this.settingData.Range;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Range;
                    }
                    break;

                case SETTING.AUTORANGE:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.AutoRange;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.AutoRange;
                    }
                    break;

                case SETTING.WAVE:
                    if (cH == CH.CH1)
                    {
                        // The cast truncates the decimal Wave value toward zero, for example 2.9
                        // gives 2. Use the decimal overload to get the exact value.
                        para = (int)this.settingData.Wave;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Wave;
                    }
                    break;

                case SETTING.TRIGDELAY_STATE:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.TrigdelayState;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.TrigdelayState;
                    }
                    break;

                case SETTING.TRIGSYNC_STATE:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.TrigsyncState;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.TrigsyncState;
                    }
                    break;

                case SETTING.TRIGSYNC:
                    if (cH == CH.CH1)
                    {
                        // Trigsync is truncated the same way.
                        para = (int)this.settingData.Trigsync;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Trigsync;
                    }
                    break;

                case SETTING.LFREQ:
                    // LFREQ is always read from channel 1, which matches where SettingSet stores
                    // it.
                    para = (int)this.settingData.LFreq;
                    break;

                case SETTING.CABLE:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.Cable;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.Cable;
                    }
                    break;

                case SETTING.ADJ_OPEN_STATE:
                    if (cH == CH.CH1)
                    {
                        para = (int)this.settingData.OpenState;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = (int)this.settingData_CH2.OpenState;
                    }
                    break;

                case SETTING.ADJ_SHORT_STATE:
                if (cH == CH.CH1)
                {
                    para = (int)this.settingData.ShortState;
                }
                else if (cH == CH.CH2)
                {
                    para = (int)this.settingData_CH2.ShortState;
                }
                break;

                case SETTING.TERM:
                    // TERM is read from the system record. No method in this class writes it.
                    para = (int)this.settingSystemData.Term;
                    break;

                default:
                    // On failure para is left untouched, so callers should check the result before
                    // using it.
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 設定値を返す
        /// </summary>
        public bool SettingDataGet(SETTING setting, ref decimal para, CH cH = CH.CH1)
        {

            bool ret = true;

            switch (setting)
            {
                case SETTING.TRIGDELAY:
                    if (cH == CH.CH1)
                    {
                        // These are the exact decimals stored by SettingSet, with no truncation,
                        // unlike the int overload.
                        para = this.settingData.Trigdelay;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingData_CH2.Trigdelay;
                    }
                    break;

                case SETTING.WAVE:
                    if (cH == CH.CH1)
                    {
                        para = this.settingData.Wave;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingData_CH2.Wave;
                    }
                    break;

                case SETTING.TRIGSYNC:
                    if (cH == CH.CH1)
                    {
                        para = this.settingData.Trigsync;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingData_CH2.Trigsync;
                    }
                    break;

                case SETTING.PORT:
                    // Port is read without regard to cH.
                    para = this.settingSystemData.Port;
                    break;

                default:
                    // Enumerated settings and RANGE are not read here. Use the int overload for
                    // them.
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 設定値を返す
        /// </summary>
        public bool SettingDataGet(SETTING setting, ref string para, CH cH = CH.CH1)
        {
            bool ret = true;

            switch (setting)
            {
                case SETTING.VOLT:
                    if (cH == CH.CH1)
                    {
                        // This overload reads the text records, so enumerated settings come back
                        // as the long table word, not a short form such as "MED" that
                        // SettingChange may have sent.
                        para = this.settingDataString.Volt;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.Volt;
                    }
                    break;

                case SETTING.FUNC:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.Func;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.Func;
                    }
                break;

                case SETTING.SPEED:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.Speed;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.Speed;
                    }
                break;

                case SETTING.WAVE:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.Wave;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.Wave;
                    }
                    break;

                case SETTING.TRIGDELAY:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.Trigdelay;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.Trigdelay;
                    }
                break;

                case SETTING.TRIGDELAY_STATE:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.TrigdelayState;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.TrigdelayState;
                    }
                break;

                case SETTING.TRIGSYNC:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.Trigsync;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.Trigsync;
                    }
                break;

                case SETTING.TRIGSYNC_STATE:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.TrigsyncState;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.TrigsyncState;
                    }
                break;

                case SETTING.ADJ_POINT:
                    if (cH == CH.CH1)
                    {
                        para = this.settingDataString.AdjustPoint;
                    }
                    else if (cH == CH.CH2)
                    {
                        para = this.settingDataString_CH2.AdjustPoint;
                    }
                break;

                case SETTING.IPADDRESS:
                    // The LAN values come straight from the system text record and ignore cH.
                    para = this.settingSystemDataString.IP;
                    break;

                case SETTING.SUBNETMASK:
                    para = this.settingSystemDataString.Sub;
                
                    break;

                case SETTING.PORT:
                    para = this.settingSystemDataString.Port;
                    break;

                case SETTING.GATWAY:
                    para = this.settingSystemDataString.Gatway;
                    break;

                case SETTING.MAC:
                    // The MAC is returned as last recorded by the FROM_AND_DATA path, which is the
                    // only path that stores it.
                    para = this.settingSystemDataString.MAC;
                    break;
                
                case SETTING.TERM:
                    para = this.settingSystemDataString.Term;
                    break;

                default:
                    // An unhandled setting yields the literal "Error" rather than leaving para
                    // unchanged, unlike the numeric overloads.
                    para = "Error";
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 文字列から数値に変更
        /// </summary>
        public bool SettingChangeStringToNum(SETTING setting, string paraStr, ref int paraNum)
        {
            // (int)setting must name one of the table's rows, otherwise the row lookup throws
            // before the loop starts. paraNum is written only on a match, so when the result is
            // false it keeps the caller's value.
            bool ret = false;

            // len is the last valid index, so the loop bound is inclusive.
            int len = this.SetingCommandPara[(int)setting].Length - 1;
            int settingIndex = (int)setting;

            for (int i = 0; i <= len; i++)
            {
                // The comparison is exact and case-sensitive, and the first match wins. In the row
                // {"FAST","MEDIUM","SLOW","SLOW2"}, "SLOW" gives 2 and "SLOW2" gives 3, while
                // "MED" or "slow" finds nothing. A null paraStr matches no entry.
                if (paraStr == this.SetingCommandPara[settingIndex][i])
                {
                    paraNum = i;
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 設定を文字列型で返す
        /// </summary>
        public string SettingDataClassToString()
        {
            string ret = "";
            // Builds one line of Key:value pairs from the channel-1 text record only, leaving out
            // channel 2 and the system values. Circuit, Freq, Level and several other fields here
            // are never written by this class. A null field shows as empty text, because string
            // concatenation treats null as empty.
            ret = "Circuit:" + this.settingDataString.Circuit + ",Circuit_Auto:" + this.settingDataString.Circuit_Auto
                + ",Freq:" + this.settingDataString.Freq + ",Level:" + this.settingDataString.Level + ",Speed:"+ this.settingDataString.Speed + ",Lowc:" + this.settingDataString.LowcState + ",LowcPercent:" + this.settingDataString.LowcPercent
                + ",Wave:" + this.settingDataString.Wave + ",Trigdelay:" + this.settingDataString.Trigdelay + ",Trigsync:" + this.settingDataString.Trigsync
                + ",TrigsyncState:" + this.settingDataString.TrigsyncState;
            return ret;
        }

        /// <summary>
        /// 設定を数値の文字列で返す
        /// </summary>
        public string SettingDataClass()
        {
            string ret = "";
            // In this numeric counterpart, enums appear as their int values. Uncast values such as
            // Range, Wave and Trigdelay use their default ToString, which for decimal follows the
            // current culture. Unlike the text version, it includes Range as the table index and
            // leaves out Level.
            ret = "Circuit:" + (int)this.settingData.Circuit + ",Circuit_Auto:" + (int)this.settingData.Circuit_Auto
                + ",Freq:" + (int)this.settingData.Freq + ",Speed:" + (int)this.settingData.Speed + ",Range:" + this.settingData.Range + ",Lowc:" + (int)this.settingData.LowcState + ",LowcPercent:" + this.settingData.LowcPercent
                + ",Wave:" + this.settingData.Wave + ",Trigdelay:" + this.settingData.Trigdelay + ",Trigsync:" + this.settingData.Trigsync
                + ",TrigsyncState:" + (int)this.settingData.TrigsyncState;
            return ret;
        }

    }
}
