namespace xe043Appli
{
    /// <summary>
    /// 設定データ文字列用
    /// </summary>
    class SettingbackupDataString
    {
        // ファイル出力用選択CH項目
        public string ChHeader { get; set; }
        // ファイル出力用測定項目
        public string FetchItem { get; set; }
        // ファイル出力用測定データ生データ選択
        public string MeasValid { get; set; }        
    }

    
}
