namespace xe043Appli
{
    /// <summary>
    /// 設定データ格納用
    /// </summary>
    class SettingData
    {
        /// <summary>
        /// 測定機能
        /// </summary>
        public FUNC Func { get; set; }

        /// <summary>
        /// P端子ドライブ回路
        /// </summary>
        public CIRCUIT Circuit { get; set; }

        /// <summary>
        /// P端子ドライブ回路自動切替え機能
        /// </summary>
        public OFFON Circuit_Auto { get; set; }

        /// <summary>
        /// 測定周波数
        /// </summary>
        public FREQ Freq { get; set; }

        /// <summary>
        /// Power frequency is read once for the whole device, not per channel, so only the CH1 copy
        /// is filled by a sync.
        /// </summary>
        public LFREQ LFreq { get; set; }

        /// <summary>
        /// 測定スピード
        /// </summary>
        public SPEED Speed { get; set; }

        /// <summary>
        /// 測定レンジ
        /// </summary>
        public decimal Range { get; set; }

        /// <summary>
        /// 低導通抵抗補償機能
        /// </summary>
        public OFFON LowcState { get; set; }

        /// <summary>
        /// Percentage that goes with LowcState. It is not read back by a sync.
        /// </summary>
        public decimal LowcPercent { get; set; }

        /// <summary>
        /// 超音波の設定値
        /// </summary>
        public decimal Wave { get; set; }

        /// <summary>
        /// トリガーディレイ値
        /// </summary>
        public decimal Trigdelay { get; set; }

        /// <summary>
        /// トリガーディレイ機能
        /// </summary>
        public OFFON TrigdelayState { get; set; }

        /// <summary>
        /// 同期入出力の設定値
        /// </summary>
        public decimal Trigsync { get; set; }

        /// <summary>
        /// 同期入出力機能
        /// </summary>
        public OFFON TrigsyncState { get; set; }

        /// <summary>
        /// ケーブル長補償値
        /// </summary>
        public CABLE Cable { get; set; }

        /// <summary>
        /// オープン調整機能
        /// </summary>
        public OFFON OpenState { get; set; }

        /// <summary>
        /// ショート調整機能
        /// </summary>
        public OFFON ShortState { get; set; }

        /// <summary>
        /// 自動レンジ機能
        /// </summary>
        public OFFON AutoRange { get; set; }

        /// <summary>
        /// 電圧検出
        /// </summary>
        public VOLT Volt { get; set; }
    }

    /// <summary>
    /// 設定データ文字列用
    /// </summary>
    class SettingDataString
    {
        /// <summary>
        /// 測定機能
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// P端子ドライブ回路
        /// </summary>
        public string Circuit { get; set; }

        /// <summary>
        /// P端子ドライブ回路自動切替え機能
        /// </summary>
        public string Circuit_Auto { get; set; }

        /// <summary>
        /// ドライブ電流
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 測定周波数
        /// </summary>
        public string Freq { get; set; }

        /// <summary>
        /// Power frequency as text. It is device-wide rather than per channel.
        /// </summary>
        public string LFreq { get; set; }

        /// <summary>
        /// 測定スピード
        /// </summary>
        public string Speed { get; set; }

        /// <summary>
        /// 測定レンジ
        /// </summary>
        public string Range { get; set; }

        /// <summary>
        /// 低導通抵抗補償機能
        /// </summary>
        public string LowcState { get; set; }

        /// <summary>
        /// Text form of LowcPercent.
        /// </summary>
        public string LowcPercent { get; set; }

        /// <summary>
        /// 超音波の設定値
        /// </summary>
        public string Wave { get; set; }

        /// <summary>
        /// トリガーディレイ値
        /// </summary>
        public string Trigdelay { get; set; }

        /// <summary>
        /// トリガーディレイ機能
        /// </summary>
        public string TrigdelayState { get; set; }

        /// <summary>
        /// 同期入出力の設定値
        /// </summary>
        public string Trigsync { get; set; }

        /// <summary>
        /// 同期入出力機能
        /// </summary>
        public string TrigsyncState { get; set; }

        /// <summary>
        /// ケーブル長補償値
        /// </summary>
        public string Cable { get; set; }

        /// <summary>
        /// オープン調整機能
        /// </summary>
        public string OpenState { get; set; }

        /// <summary>
        /// ショート調整機能
        /// </summary>
        public string ShortState { get; set; }

        /// <summary>
        /// 調整点選択機能
        /// </summary>
        public string AdjustPoint { get; set; }

        /// <summary>
        /// オープン値
        /// </summary>
        public string OpenValue { get; set; }

        /// <summary>
        /// ショート値
        /// </summary>
        public string ShortValue { get; set; }

        /// <summary>
        /// 自動レンジ機能
        /// </summary>
        public string AutoRange { get; set; }

        /// <summary>
        /// オープン調整日
        /// </summary>
        public string OpenDate { get; set; }

        /// <summary>
        /// ショート調整日
        /// </summary>
        public string ShortDate { get; set; }

        /// <summary>
        /// 電圧検出
        /// </summary>
        public string Volt { get; set; }    
    }
}
