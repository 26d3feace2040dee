/*
 * Drives the main window for an instrument with two sides, CH1 and CH2, and talks to it through
 * Command_XE458 and one Setting object. The constructor builds the measurement and adjustment user
 * controls. Load then asks the device for versions, works out EnableCH from which sides answer,
 * enables the matching groups and pulls the stored settings. Each UI handler sends its change with
 * setting.SettingChange; if the device refuses, it reads the stored value back and reapplies it
 * through a change* method, clearing flag_SettingChang first so the event this raises is
 * swallowed. The *_Invoke wrappers let other threads run drawing, logging and range sync on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using Communication;
using StringExtensions;
using static Communication.Communication;

namespace xe043Appli
{
    public partial class Form_Main : Form
    {

        /// <summary>
        /// フォーム
        /// </summary>
        Form_Version               from_Version;       // バージョン画面
        /// <summary>
        /// A new Form_Command is created each time the command test menu item is used, and it is
        /// disposed as soon as its modal dialog closes.
        /// </summary>
        Form_Command               form_comm;          // コマンド画面


        /// <summary>
        /// クラス変数
        /// </summary>
        Timer                           timer;          // インターバルトリガ制御用クラス
        /// <summary>
        /// Records which sides answered during Load: CH.CH1, CH.CH2, CH.BOTH or CH.NON. It decides
        /// which sides are read, drawn, enabled and locked, and it is the value passed to
        /// setting.backup, setting.Restore and the full sync.
        /// </summary>
        public CH                       EnableCH;       // 機能サポートチャンネルCH
        /// <summary>
        /// While this is ON, Read and Fetch resync the CH1 range from the device after each
        /// reading. A manual CH1 range change also resyncs the auto range state.
        /// </summary>
        public OFFON                    Flag_AutoRangeCH1;     // オートレンジON/OFF情報
        /// <summary>
        /// Plays the same role as Flag_AutoRangeCH1 for CH2. Read, Fetch and the CH2 range handler
        /// read it.
        /// </summary>
        public OFFON                    Flag_AutoRangeCH2;     // オートレンジON/OFF情報

        /// <summary>
        /// 定数
        /// </summary>
        readonly List<string> ListFREQ = new List<string>() { "DC", "120Hz", "1KHz", "10kHz", "100kHz", "200kHz", "1MHz", "2MHz", "10MHz" };
        /// <summary>
        /// Holds the command-side spelling of ListFREQ, entry for entry. Entry i stands for bit i
        /// of an adjustment point mask, so changCommmandArg and changeAdjustPoint both rely on this
        /// list keeping the same order and the same nine entries.
        /// </summary>
        readonly List<string> ListFREQ_command = new List<string>() { "DC", "120", "1000", "10000", "100000", "200000", "1000000", "2000000", "10000000" };

        /// <summary>
        /// 変数
        /// </summary>
        TRIG                            trig;               // トリガ

        /// <summary>
        /// Holds the display type currently shown for CH1, set by the function combo handler. It is
        /// the second index into measDisplay and is also passed to CmdRead and CmdFetch.
        /// </summary>
        DISPTYPE                        dispTypeCH1;        // 計測表示モード
        DISPTYPE                        dispTypeCH2;        // 計測表示モード
        /// <summary>
        /// Is true while the window has its full width; buttonChangeFormSize_Click flips it on
        /// every click.
        /// </summary>
        bool                            flag_Full = true;   // [表示]画面切替
        /// <summary>
        /// The one Setting object for this form. Every send, read-back, backup, restore and sync in
        /// this class goes through it.
        /// </summary>
        Setting                         setting;            // 設定クラス
        /// <summary>
        /// Is OPEN or SHORT and follows listBoxADJType. AdjustExecution, EndAdj and
        /// changeState_setting use it to pick which adjustment is run, synced or changed.
        /// </summary>
        ADJUSTMODE                      adjustMode;         // 校正表示モード
        /// <summary>
        /// When true, the speed and wave handlers record the value with
        /// setting.SettingSet(SET.DATA, …) and do not call SettingChange. The wave handlers raise
        /// it only for the length of their speed sync.
        /// </summary>
        bool                            flag_SettingsetOnly;
        /// <summary>
        /// A one-shot gate for the settings handlers. Code that is about to set a control itself
        /// clears it. The next handler that runs then sets it back to true and returns without
        /// contacting the device. It starts true so the first real user change goes through.
        /// </summary>
        bool                            flag_SettingChang = true;
        /// <summary>
        /// Raised when display updating starts and cleared by MeasurementDrawingEnd.
        /// AdjustExecution loops on it before sending anything.
        /// </summary>
        bool                            flag_MeasValueUpdate        = false;    // 計測値表示の途中にCommand送信しないようにするためのフラグ
        /// <summary>
        /// Holds the result of the adjustment query. GetAdjOpenErrAsync or GetAdjShortErrAsync
        /// writes it on a worker thread, and EndAdj reads it after the await has returned to the UI
        /// thread.
        /// </summary>
        bool                            flag_AdjSuccess;                        // 校正成功フラグ
        /// <summary>
        /// Set by Ctrl+Shift+E in Form_Main_KeyDown. While it is true, DispUpdatingEnablChange
        /// leaves the CH1 and CH2 settings groups as they are during display updating.
        /// </summary>
        bool                            flag_DuringMeasChangeSetting;           // 計測中の設定変更許可フラグ
        /// <summary>
        /// These are only defaults. Form_Main_Load replaces both with the real sizes, and
        /// buttonChangeFormSize_Click switches the window between them.
        /// </summary>
        int                             mainFormWidth = 1140;
        int                             groupBoxMeasDispWidth = 630;

        /// <summary>
        /// パネル管理テーブル
        /// </summary>
        Panel[]                         panel_MeasDisply;   // パネル用配列
        /// <summary>
        /// Indexed by the stored speed value in changeSpeed. The order FAST, MED, SLOW, SLOW2 must
        /// match the SPEED values the handlers send, with SLOW2 sending SPEED.SLOW2.
        /// </summary>
        System.Windows.Forms.RadioButton[] radioButton_SPEED;
        /// <summary>
        /// The CH2 counterpart of radioButton_SPEED, in the same FAST, MED, SLOW, SLOW2 order.
        /// changeSpeed indexes it when cH is CH.CH2.
        /// </summary>
        System.Windows.Forms.RadioButton[] radioButton_SPEED_CH2;
        /// <summary>
        /// Index 0 is the 50Hz button and index 1 the 60Hz button, in the order of the LFREQ values
        /// their handlers send. changeLFreq indexes it with the stored value.
        /// </summary>
        System.Windows.Forms.RadioButton[] radioButton_LFREQ;
        /// <summary>
        /// measDisplay[(int)ch][(int)DISPTYPE] gives the control to draw into. Load builds it from
        /// measDisplay_CH1 and measDisplay_CH2, so CH.CH1 and CH.CH2 must cast to 0 and 1, and each
        /// inner array must follow DISPTYPE order.
        /// </summary>
        UserControlMeasDisplay[][]      measDisplay;        // ユーザーコントロール用class
        UserControlMeasDisplay[]        measDisplay_CH1;    // ユーザーコントロール用class
        UserControlMeasDisplay[]        measDisplay_CH2;    // ユーザーコントロール用class
        /// <summary>
        /// There are three display controls per side, one per display type. The function handlers
        /// keep exactly one of each side's three visible.
        /// </summary>
        public UserControlMeasDisplay          ctrl_AC_CH1;        // ユーザーコントロール用class
        public UserControlMeasDisplay          ctrl_DC_CH1;        // ユーザーコントロール用class
        public UserControlMeasDisplay          ctrl_Diode_CH1;     // ユーザーコントロール用class
        public UserControlMeasDisplay          ctrl_AC_CH2;        // ユーザーコントロール用class
        public UserControlMeasDisplay          ctrl_DC_CH2;        // ユーザーコントロール用class
        public UserControlMeasDisplay          ctrl_Diode_CH2;     // ユーザーコントロール用class

        /// <summary>
        /// The adjustment counterparts of the measurement arrays:
        /// adjustDisplay[(int)ch][(int)ADJUSTMODE] selects the OPEN or SHORT control of a side.
        /// </summary>
        Panel[]                         panel_ADjDisply;    // パネル用配列
        UserControlAdjust[][]           adjustDisplay;      // ユーザーコントロール用class
        UserControlAdjust[]             adjustDisplay_CH1;  // ユーザーコントロール用class
        UserControlAdjust[]             adjustDisplay_CH2;  // ユーザーコントロール用class
        /// <summary>
        /// The OPEN and SHORT controls of one side hold the same frequency point mask.
        /// AdjustExecution and changeAdjustPoint write both controls so they stay equal.
        /// </summary>
        public UserControlAdjust               ctrl_OPEN_CH1;      // ユーザーコントロール用class
        public UserControlAdjust               ctrl_OPEN_CH2;      // ユーザーコントロール用class
        public UserControlAdjust               ctrl_SHORT_CH1;     // ユーザーコントロール用class
        public UserControlAdjust               ctrl_SHORT_CH2;     // ユーザーコントロール用class

        /// <summary>
        /// Carries a message from OutputLog_Invoke to OutputLog. It is written and read inside the
        /// same Invoke call on the UI thread.
        /// </summary>
        private string              outputdata = "";
        /// <summary>
        /// The control the context menu was opened on. contextMenuStrip1_Opening sets it, and
        /// copyToolStripMenuItem_Click reads it to decide what text to copy.
        /// </summary>
        private Control             selectedControl;    // クリックした要素確認用バージョン情報

        /// <summary>
        /// Passed unchanged to every CmdRead and CmdFetch call in this class.
        /// </summary>
        public MEASVALIDMODE        measValidMode = MEASVALIDMODE.MEASONLY;     //評価項目

        public readonly string ITEM = "Z,Y,PH,Cs,Cp,D,Ls,Lp,Q,Rs,G,Rp,X,B";

        /// <summary>
        /// モデルごとの初期設定
        /// [IN] なし
        /// [OUT] なし
        /// [INOUT] なし
        /// [RET] なし
        /// </summary>
        public Form_Main()
        {

            // InitializeComponent has to run first, because the panels that receive the user
            // controls below are created there.
            InitializeComponent();

            // 定期受信タイマ
            timer = new Timer(this);

            // 設定データ管理クラス作成
            setting = new Setting(this);

            // 計測値表示用ユーザーコントロール作成
            ctrl_AC_CH1 = new UserControlMeasDisplay(this);
            ctrl_DC_CH1 = new UserControlMeasDisplay(this);
            ctrl_Diode_CH1 = new UserControlMeasDisplay(this);
            ctrl_AC_CH2 = new UserControlMeasDisplay(this);
            ctrl_DC_CH2 = new UserControlMeasDisplay(this);
            ctrl_Diode_CH2 = new UserControlMeasDisplay(this);
            // Each side gets one display control per type. Init binds a control to CH1 or CH2, and
            // ChangeDisplyType fixes it to AC, DC or Diode.
            ctrl_AC_CH1.Init(CH.CH1);
            ctrl_DC_CH1.Init(CH.CH1);
            ctrl_Diode_CH1.Init(CH.CH1);
            ctrl_AC_CH2.Init(CH.CH2);
            ctrl_DC_CH2.Init(CH.CH2);
            ctrl_Diode_CH2.Init(CH.CH2);
            ctrl_AC_CH1.ChangeDisplyType(DISPTYPE.AC);
            ctrl_DC_CH1.ChangeDisplyType(DISPTYPE.DC);
            ctrl_Diode_CH1.ChangeDisplyType(DISPTYPE.Diode);
            ctrl_AC_CH2.ChangeDisplyType(DISPTYPE.AC);
            ctrl_DC_CH2.ChangeDisplyType(DISPTYPE.DC);
            ctrl_Diode_CH2.ChangeDisplyType(DISPTYPE.Diode);

            // All three controls of a side are stacked in the same panel. Load and the function
            // handlers show one of them and hide the other two.
            this.panelMeasDisply_CH1.Controls.Add(this.ctrl_AC_CH1);
            this.panelMeasDisply_CH1.Controls.Add(this.ctrl_DC_CH1);
            this.panelMeasDisply_CH1.Controls.Add(this.ctrl_Diode_CH1);
            this.panelMeasDisply_CH2.Controls.Add(this.ctrl_AC_CH2);
            this.panelMeasDisply_CH2.Controls.Add(this.ctrl_DC_CH2);
            this.panelMeasDisply_CH2.Controls.Add(this.ctrl_Diode_CH2);

            // 校正値表示用ユーザーコントロール作成
            ctrl_OPEN_CH1 = new UserControlAdjust(this);
            ctrl_OPEN_CH2 = new UserControlAdjust(this);
            ctrl_SHORT_CH1 = new UserControlAdjust(this);
            ctrl_SHORT_CH2 = new UserControlAdjust(this);
            // Every adjustment control gets the same ListFREQ labels. This keeps its point
            // positions in line with the bits built from ListFREQ_command.
            ctrl_OPEN_CH1.InsertFREQ(ListFREQ);
            ctrl_OPEN_CH2.InsertFREQ(ListFREQ);
            ctrl_SHORT_CH1.InsertFREQ(ListFREQ);
            ctrl_SHORT_CH2.InsertFREQ(ListFREQ);
            // SetInit binds each control to its side and to OPEN or SHORT, the same pairing that
            // Load later uses as adjustDisplay indexes.
            ctrl_OPEN_CH1.SetInit(CH.CH1, ADJUSTMODE.OPEN);
            ctrl_OPEN_CH2.SetInit(CH.CH2, ADJUSTMODE.OPEN);
            ctrl_SHORT_CH1.SetInit(CH.CH1, ADJUSTMODE.SHORT);
            ctrl_SHORT_CH2.SetInit(CH.CH2, ADJUSTMODE.SHORT);

            // The OPEN and SHORT controls share one panel per side;
            // listBoxADJType_SelectedIndexChanged decides which of them is visible.
            this.panelAdjust_CH1.Controls.Add(this.ctrl_OPEN_CH1);
            this.panelAdjust_CH1.Controls.Add(this.ctrl_SHORT_CH1);
            this.panelAdjust_CH2.Controls.Add(this.ctrl_OPEN_CH2);
            this.panelAdjust_CH2.Controls.Add(this.ctrl_SHORT_CH2);

        }

        /// <summary>
        /// The settings handlers take a change made while the window can't take focus as the
        /// instrument's own. Windows shows the window only after Load; Mono lets it take focus
        /// already during Load, so here it can't until Load is done.
        /// </summary>
        private new bool CanFocus { get { return loaded && base.CanFocus; } }
        private bool loaded;

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so Form_Main_Load runs while loaded is still false and
            // CanFocus reports false. Every settings handler fired by the values Load assigns is
            // therefore skipped. loaded turns true only after the Load handler has returned.
            base.OnLoad(e);
            loaded = true;
        }

        /// <summary>
        /// [ME]設定画面読み込み
        /// </summary>
        /// <param name="sender">(IN)画面</param>
        /// <param name="e">(IN)動作</param>
        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Captures the sizes set up by the designer and resources, replacing the field
            // defaults. buttonChangeFormSize_Click uses them for the full and compact widths.
            mainFormWidth = this.Width;
            groupBoxMeasDispWidth = groupBoxMeasDisp.Width;

            // 計測値表示用ユーザーコントロール配列を作成
            panel_MeasDisply = new Panel[] { panelMeasDisply_CH1, panelMeasDisply_CH2};
            // The order DC, AC, Diode matters here. These arrays are indexed with (int)DISPTYPE in
            // MeasurementDrawing2 and copyToolStripMenuItem_Click.
            measDisplay_CH1 = new UserControlMeasDisplay[] { ctrl_DC_CH1, ctrl_AC_CH1, ctrl_Diode_CH1 };
            measDisplay_CH2 = new UserControlMeasDisplay[] { ctrl_DC_CH2, ctrl_AC_CH2, ctrl_Diode_CH2 };
            measDisplay = new UserControlMeasDisplay[][] { measDisplay_CH1, measDisplay_CH2 };

            // 校正値表示用ユーザーコントロール配列を作成
            panel_ADjDisply = new Panel[] { panelAdjust_CH1, panelAdjust_CH2 };
            // The order OPEN, SHORT follows the (int)ADJUSTMODE indexes used by AdjustExecution,
            // EndAdj, changeOpenDate and changeShortDate.
            adjustDisplay_CH1 = new UserControlAdjust[] { ctrl_OPEN_CH1, ctrl_SHORT_CH1 };
            adjustDisplay_CH2 = new UserControlAdjust[] { ctrl_OPEN_CH2, ctrl_SHORT_CH2 };
            adjustDisplay = new UserControlAdjust[][] { adjustDisplay_CH1, adjustDisplay_CH2 };
            // Both sides use the order FAST, MED, SLOW, SLOW2. changeSpeed checks
            // radioButton_SPEED[mode], so mode must be the stored speed value at that position.
            radioButton_SPEED = new System.Windows.Forms.RadioButton[] { radioButtonSpeedFAST, radioButtonSpeedMED, radioButtonSpeedSLOW, radioButtonSpeedSLOW2 };
            radioButton_SPEED_CH2 = new System.Windows.Forms.RadioButton[] { radioButtonSpeedFASTCH2, radioButtonSpeedMEDCH2, radioButtonSpeedSLOWCH2, radioButtonSpeedSLOW2CH2 };
            radioButton_LFREQ = new System.Windows.Forms.RadioButton[] { radioButton50Hz, radioButton60Hz };

            // 表示設定
            try
            {
                // Any failure while reading the stored display settings, such as an index one of
                // the combo boxes cannot take, falls through to the defaults in the catch. Setting
                // comboBoxTriggertype also updates trig through its handler. comboBoxMeasFormat's
                // handler returns early here because CanFocus is still false.
                Properties.Settings.Default.Reload();
                numericUpDownInterval.Value = Properties.Settings.Default.Updateinterval;
                comboBoxTriggertype.SelectedIndex = Properties.Settings.Default.comboBoxTriggertype;
                comboBoxMeasFormat.SelectedIndex = Properties.Settings.Default.comboBoxMeasFormat;
            }
            catch
            {
                // 異常の場合、既定値に設定
                numericUpDownInterval.Value = 500;
                // The defaults are interval 500, which lies inside the designer range of 50 to
                // 10000, the TRIG.INT trigger type and the FORMAT.EXP display format.
                comboBoxTriggertype.SelectedIndex = (int)TRIG.INT;
                comboBoxMeasFormat.SelectedIndex = (int)FORMAT.EXP;
            }
            // Each side starts on its AC control. The function combo handlers switch the visible
            // control once a function is selected.
            ctrl_AC_CH1.Visible = true;
            ctrl_DC_CH1.Visible = false;
            ctrl_Diode_CH1.Visible = false;
            ctrl_AC_CH2.Visible = true;
            ctrl_DC_CH2.Visible = false;
            ctrl_Diode_CH2.Visible = false;

            // [Adjust]機能の表示初期化
            listBoxADJType.SelectedIndex = (int)ADJUSTMODE.OPEN;

            // [Timer]種別格納
            trig = (TRIG)Properties.Settings.Default.comboBoxTriggertype;

            // 機種を取得

            MODEL model = Program.form_intf.GetIDModel();
            // Only the two listed MODEL values continue. Any other value, MODEL.NON included,
            // shows CommErr and calls Close; the CPU version label and Init below still run
            // afterwards.
            if (model == MODEL.IM2730||model==MODEL.XE458)
            {

                MessageBox.Show(Properties.Resources.MessageSyncSetting);

                // Main/Subファームバージョン読み込み
                string str;
                string strCH1;
                string strCH2;
                // This placeholder is shown for a side whose FPGA query fails. The EnableCH
                // decision compares the labels against this exact text, so the label text and this
                // text must stay the same.
                string strID_CH1 = "No Connection";
                string strID_CH2 = "No Connection";

                // The main and sub versions are read without checking the return value, so each
                // label gets whatever str holds after the call.
                Command_XE458.GetFPGAVersion(out str, "MAIN");
                labelFPGAVer.Text = str;
                Command_XE458.GetFPGAVersion(out str, "SUB");
                labelFPGASubVer.Text = str;

                // モデルIDを表示
                try
                {
                    // The model ID is the third comma-separated field of each reply. A reply with
                    // fewer than three fields throws, and the catch then sets both labels to "-",
                    // even if the CH1 label had already been filled.
                    Command_XE458.CmdIDN(out strCH1, " CH1");
                    string[] strSplitID = strCH1.Split(new char[] { ',' });
                    labelID_CH1.Text = strSplitID[2];

                    Command_XE458.CmdIDN(out strCH2, " CH2");
                    string[] strSplitID2 = strCH2.Split(new char[] { ',' });
                    labelID_CH2.Text = strSplitID2[2];
                }
                catch
                {
                    labelID_CH1.Text = "-";
                    labelID_CH2.Text = "-";
                }

                // CHのFPGAバージョン表示

                if (Command_XE458.GetFPGAVersion_TH(out str, CH.CH1))
                {
                    labelFPGAVer_TH_CH1.Text = str;
                }
                else
                {
                    labelFPGAVer_TH_CH1.Text = strID_CH1;
                }

                if (Command_XE458.GetFPGAVersion_TH(out str, CH.CH2))
                {
                    labelFPGAVer_TH_CH2.Text = str;
                }
                else
                {
                    labelFPGAVer_TH_CH2.Text = strID_CH2;
                }

                // 両チャネル対応状況
                if (labelFPGAVer_TH_CH1.Text != strID_CH1 && labelFPGAVer_TH_CH2.Text != strID_CH2)
                {
                    // Example: CH1 answers and CH2 fails. Only CH2's label then holds "No
                    // Connection", so the second branch applies and EnableCH becomes CH.CH1.
                    EnableCH = CH.BOTH;
                }
                else if (labelFPGAVer_TH_CH1.Text != strID_CH1 && labelFPGAVer_TH_CH2.Text == strID_CH2)
                {
                    EnableCH = CH.CH1;
                }
                else if (labelFPGAVer_TH_CH1.Text == strID_CH1 && labelFPGAVer_TH_CH2.Text != strID_CH2)
                {
                    EnableCH = CH.CH2;
                }
                else
                {
                    EnableCH = CH.NON;
                }

                // Only the groups of the sides that answered are enabled. With CH.NON the display
                // settings and the trigger button are disabled as well.
                if (EnableCH == CH.CH1)
                {
                    groupBoxSettingCH1.Enabled = true;
                    groupBoxSettingCH2.Enabled = false;
                    groupBoxMeasCH1.Enabled = true;
                    groupBoxMeasCH2.Enabled = false;
                    groupBoxAdjCH1.Enabled = true;
                    groupBoxAdjCH2.Enabled = false;
                    groupBoxDespSetting.Enabled = true;
                    buttonTrigger.Enabled = true;
                }
                else if (EnableCH == CH.CH2)
                {
                    groupBoxSettingCH1.Enabled = false;
                    groupBoxSettingCH2.Enabled = true;
                    groupBoxMeasCH1.Enabled = false;
                    groupBoxMeasCH2.Enabled = true;
                    groupBoxAdjCH1.Enabled = false;
                    groupBoxAdjCH2.Enabled = true;
                    groupBoxDespSetting.Enabled = true;
                    buttonTrigger.Enabled = true;
                }
                else if (EnableCH == CH.BOTH)
                {
                    groupBoxSettingCH1.Enabled = true;
                    groupBoxSettingCH2.Enabled = true;
                    groupBoxMeasCH1.Enabled = true;
                    groupBoxMeasCH2.Enabled = true;
                    groupBoxAdjCH1.Enabled = true;
                    groupBoxAdjCH2.Enabled = true;
                    groupBoxDespSetting.Enabled = true;
                    buttonTrigger.Enabled = true;
                }
                else
                {
                    groupBoxSettingCH1.Enabled = false;
                    groupBoxSettingCH2.Enabled = false;
                    groupBoxMeasCH1.Enabled = false;
                    groupBoxMeasCH2.Enabled = false;
                    groupBoxAdjCH1.Enabled = false;
                    groupBoxAdjCH2.Enabled = false;
                    groupBoxDespSetting.Enabled = false;
                    buttonTrigger.Enabled = false;
                }

                // 機器(EEPROM)から取得
                if (EnableCH == CH.NON)
                {
                    // When no side answers, only the LAN settings are synced. Otherwise the
                    // measurement settings are initialised for EnableCH, everything is synced from
                    // the device, and the values are drawn once.
                    setting.SyncSart(SYNCTYPE.LAN, CH.CH1, ADJUSTMODE.OPEN);
                }
                else
                {
                    setting.IintMeasSetting(EnableCH);
                    setting.SyncSart(SYNCTYPE.ALL, EnableCH, ADJUSTMODE.OPEN);
                    MeasurementDrawing();
                }

                // 時刻、日付を取得
                if (EnableCH == CH.BOTH)
                {
                    // Adjustment and calibration dates are shown as year/month/day. A label is
                    // left unchanged when its query returns false.
                    string year;
                    string month;
                    string day;
                    if (Command_XE458.GetAdjTime(out year, out month, out day, CH.CH1))
                    {
                        labelAdjDataCH1.Text = year + "/" + month + "/" + day;
                    }
                    if (Command_XE458.GetCalTime(out year, out month, out day, CH.CH1))
                    {
                        labelCalDataCH1.Text = year + "/" + month + "/" + day;
                    }
                    if (Command_XE458.GetAdjTime(out year, out month, out day, CH.CH2))
                    {
                        labelAdjDataCH2.Text = year + "/" + month + "/" + day;
                    }
                    if (Command_XE458.GetCalTime(out year, out month, out day, CH.CH2))
                    {
                        labelCalDataCH2.Text = year + "/" + month + "/" + day;
                    }
                }
                else if (EnableCH == CH.CH1)
                {
                    string year;
                    string month;
                    string day;
                    if (Command_XE458.GetAdjTime(out year, out month, out day, CH.CH1))
                    {
                        labelAdjDataCH1.Text = year + "/" + month + "/" + day;
                    }
                    if (Command_XE458.GetCalTime(out year, out month, out day, CH.CH1))
                    {
                        labelCalDataCH1.Text = year + "/" + month + "/" + day;
                    }
                }
                else if (EnableCH == CH.CH2)
                {
                    string year;
                    string month;
                    string day;
                    if (Command_XE458.GetAdjTime(out year, out month, out day, CH.CH2))
                    {
                        labelAdjDataCH2.Text = year + "/" + month + "/" + day;
                    }
                    if (Command_XE458.GetCalTime(out year, out month, out day, CH.CH2))
                    {
                        labelCalDataCH2.Text = year + "/" + month + "/" + day;
                    }
                }
            }
            else if (model == MODEL.NON)
            {
                // A model the form does not support ends the session with the same message; Close
                // is only requested here and does not stop the rest of Load.
                MessageBox.Show(Properties.Resources.CommErr);
                Close();
            }
            else
            {
                MessageBox.Show(Properties.Resources.CommErr);
                Close();
            }

            // CPUバージョン表示
            labelCPUVersion.Text = Program.form_intf.GetSerial() + " / " + Program.form_intf.GetVersion();

            // Init runs on every path through Load, including after Close has been requested.
            Init();
        }

        /// <summary>
        /// Hides the wave and trig sync selectors and removes the command tab from the tab control.
        /// The handlers of the hidden controls stay wired, and FormEnable and FormDisable still
        /// toggle the removed tab's Enabled.
        /// </summary>
        public void Init()
        {
            // Wave選択非表示
            groupBoxWave.Visible = false;
            groupBoxWaveCH2.Visible = false;

            // [Trigsync]機能の表示初期化
            radioButtonTrigsyncON.Visible = false;
            radioButtonTrigsyncOFF.Visible = false;
            radioButtonTrigsyncONCH2.Visible = false;
            radioButtonTrigsyncOFFCH2.Visible = false;


            tabControlSetting.TabPages.Remove(tabPageCommand);


        }

        /// <summary>
        /// [ME]画面非表示
        /// </summary>
        /// <param name="sender">(IN)画面</param>
        /// <param name="e">(IN)動作</param>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 計測値更新を停止する
            radioButtonDisplayUpdate_OFF.Checked = true;

            // 設定保存
            Properties.Settings.Default.Updateinterval = this.numericUpDownInterval.Value;
            // Checking OFF above runs its handler, which stops the timer before anything is saved.
            // The interval, trigger type and format saved here are read back by the next Load;
            // afterwards setting.Restore is called for EnableCH.
            Properties.Settings.Default.comboBoxTriggertype = this.comboBoxTriggertype.SelectedIndex;
            Properties.Settings.Default.comboBoxMeasFormat = this.comboBoxMeasFormat.SelectedIndex;
            Properties.Settings.Default.Save();

            // 機器のコマンドログリストア
            setting.Restore(EnableCH);
        }

        /// <summary>
        /// それぞれ別スレッドからのログ表示を行うときにInvokeで発行元のスレッドに要求する
        /// </summary>
        // ログの表示
        public void OutputLog_Invoke(string strMsg)
        {
            try
            {
                // Called from non-UI threads. Invoke sets the message and runs OutputLog on the UI
                // thread, one caller at a time, and blocks until it finishes. Any exception, for
                // example once the window handle is gone after closing, is dropped so the calling
                // thread keeps running.
                this.Invoke(new Delegate(() => { outputdata = strMsg; OutputLog(); }));       // 外部制御
            }
            catch
            { }
        }

        // 機器の制御権を取り戻し
        public void FormEnable_Invoke()
        {
            try
            {
                // Works like OutputLog_Invoke: FormEnable runs on the UI thread, the caller waits
                // for it, and any exception is dropped.
                this.Invoke(new Delegate(FormEnable));       // 外部制御
            }
            catch
            { }
        }

        // 機器に制御権を渡す
        public void FormDisable_Invoke()
        {
            try
            {
                // Runs FormDisable on the UI thread. Its check of the OFF button also stops
                // display updating.
                this.Invoke(new Delegate(FormDisable));       // 外部制御
            }
            catch
            { }
        }

        //計測値の表示
        public void MeasurementDrawing_Invoke()
        {
            try
            {
                // Lets a non-UI thread draw the latest values. Invoke blocks the caller until
                // drawing has finished.
                this.Invoke(new Delegate(MeasurementDrawing));       // 外部制御
            }
            catch
            { }
        }

        /// <summary>
        /// Read and Fetch call these after a reading when auto range is on. When the caller is
        /// already on the UI thread, Invoke runs the delegate directly.
        /// </summary>
        public void syncRengCH1_Invoke()
        {
            try
            {
                this.Invoke(new Delegate(syncRengCH1));       // 外部制御
            }
            catch
            { }
        }
        public void syncRengCH2_Invoke()
        {
            try
            {
                this.Invoke(new Delegate(syncRengCH2));       // 外部制御
            }
            catch
            { }
        }


        /* 外部制御 */

        // Rengのみ同期
        private void syncRengCH1()
        {
            // Re-reads only the CH1 range through setting.SyncSart, passing ADJUSTMODE.OPEN as the
            // mode argument. Read and Fetch clear flag_SettingChang before calling it.
            setting.SyncSart(SYNCTYPE.RANGE, CH.CH1,ADJUSTMODE.OPEN);
        }
        private void syncRengCH2()
        {
            setting.SyncSart(SYNCTYPE.RANGE,CH.CH2,ADJUSTMODE.OPEN);
        }

        // ログの表示
        private void OutputLog()
        {
            // Each message ends up on its own line at the end of textBoxSendLog.
            textBoxSendLog.AppendText(outputdata+"\r\n");
        }

        // 機器の制御権を取り戻し
        private void FormEnable()
        {
            // Gives back the controls that FormDisable took away and hides the remote label. The
            // display update state stays OFF.
            this.tabPageCommand.Enabled = true;
            this.tabPageMain.Enabled = true;
            this.groupBoxDespSetting.Enabled = true;
            this.buttonTrigger.Enabled = true;
            this.labelRemote.Visible = false;
        }

        // 機器に制御権を渡す
        private void FormDisable()
        {
            // Checking OFF first stops display updating through its handler. Then the tabs,
            // display settings and trigger button are locked and the remote label is shown.
            this.radioButtonDisplayUpdate_OFF.Checked = true;
            this.tabPageCommand.Enabled = false;
            this.tabPageMain.Enabled = false;
            this.groupBoxDespSetting.Enabled = false;
            this.buttonTrigger.Enabled = false;
            this.labelRemote.Visible = true;
        }

        /// <summary>
        /// 測定値の更新が全て完了したのでフラグを落とす
        /// [IN] bool
        /// </summary>
        public void MeasurementDrawingEnd(bool Timer)
        {
            // Clears the flag that display updating raises, which releases the wait loop in
            // AdjustExecution.
            flag_MeasValueUpdate = false;
        }

        /// <summary>
        /// 計測値の表示
        /// </summary>
        public void MeasurementDrawing()
        {
            // CH.BOTH draws both sides one after the other; any other value draws only the side
            // named by EnableCH.
            if (EnableCH == CH.BOTH)
            {
                MeasurementDrawing2(CH.CH1);
                MeasurementDrawing2(CH.CH2);
            }
            else
            {
                MeasurementDrawing2(EnableCH);
            }
        }

        public void MeasurementDrawing2(CH ch = CH.CH1)
        {
            ITEMTYPE itemid;
            int i;

            DISPTYPE tptype;
            // The visible display type of the side decides which control is drawn into and which
            // items it asks for.
            if (ch == CH.CH1)
            {
                tptype = dispTypeCH1;
            }
            else
            {
                tptype = dispTypeCH2;
            }

            // There are four parameter slots, Para1 through Para4 inclusive. Each slot asks the
            // visible control which item it shows, and the value is looked up by that item in
            // ParaCH1 or ParaCH2.
            for (i = (int)PARA.Para1; i <= (int)PARA.Para4; i++)
            {
                itemid = measDisplay[(int)ch][(int)tptype].GetItem((PARA)i);

                try
                {
                    string str;
                    string unitStr = MeasDataGetSet.ParaUnit[(int)itemid];
                    string unitStr_SI = "";
                    if (ch == CH.CH1)
                    {
                        str = MeasDataGetSet.ParaCH1[(int)itemid];
                    }
                    else
                    {
                        str = MeasDataGetSet.ParaCH2[(int)itemid];
                    }

                    // In FORMAT.UNIT the exponent is turned into an SI prefix, which goes into
                    // unitStr_SI. PH, D and Q are only turned into plain decimals and get no
                    // prefix. In FORMAT.EXP the device string is kept as it is.
                    if (comboBoxMeasFormat.SelectedIndex == (int)FORMAT.UNIT)
                    {
                        // 指数表示

                        if (itemid == ITEMTYPE.PH || itemid == ITEMTYPE.D || itemid == ITEMTYPE.Q) //ケーブル長,D,Qの場合
                        {
                            NumberExtensions.EXPtoDecimal(str, out str);
                        }
                        else
                        {
                            NumberExtensions.EXPtoUNIT(str, out str, out unitStr_SI);
                        }
                    }

                    // Only leading plus signs are stripped. "+1.234E-03" becomes "1.234E-03",
                    // while a minus sign is kept.
                    str = str.TrimStart(new char[] { '+' });                                   //+表示を削除
                    measDisplay[(int)ch][(int)tptype].MeasurementDrawing((PARA)i, str, unitStr, unitStr_SI);
                }
                catch
                {
                    // Any failure in the lookup or the conversion draws the zero placeholder with
                    // empty units for that slot, and the remaining slots are still drawn.
                    measDisplay[(int)ch][(int)tptype].MeasurementDrawing((PARA)i, "0.00000E+00", "", "");
                }
            }


            //測定時間
            string strV;
            string strI;
            string strV_un = "";
            string strI_un = "";
            string strStatus;

            if (ch == CH.CH1)
            {
                strV = MeasDataGetSet.ParaCH1[(int)ITEMTYPE.V];
                strI = MeasDataGetSet.ParaCH1[(int)ITEMTYPE.I];
                strStatus = MeasDataGetSet.measData.Valid;

            }
            else
            {
                strV = MeasDataGetSet.ParaCH2[(int)ITEMTYPE.V];
                strI = MeasDataGetSet.ParaCH2[(int)ITEMTYPE.I];
                strStatus = MeasDataGetSet.measData_CH2.Valid;
            }

            // V and I use the same format switch. The unit is split out here and joined
            // back onto the number when drawn.
            if (comboBoxMeasFormat.SelectedIndex == (int)FORMAT.UNIT)
            {
                // Each monitor value gets its own prefix. The prefix is joined straight onto the
                // number in the MoniDrawing call below.
                NumberExtensions.EXPtoUNIT(strI, out strI, out strI_un);
                NumberExtensions.EXPtoUNIT(strV, out strV, out strV_un);
            }

            strV = strV.TrimStart(new char[] { '+' });
            strI = strI.TrimStart(new char[] { '+' });

            // The V and I monitor values are shown together.
            measDisplay[(int)ch][(int)tptype].MoniDrawing(strV + strV_un, strI + strI_un);
            // The validity text is drawn as read, with no format conversion.
            measDisplay[(int)ch][(int)tptype].StatusDrawing(strStatus);
        }

        /// <summary>
        /// 測定時間の表示（通信時間のみ表示）
        /// </summary>
        /// <param name="time">測定時間</param>
        public void TimeDrawing(long time)
        {
            // For time 42 the label reads the CommunicationTime resource followed by "42ms".
            labelCommunicationTime.Text = Properties.Resources.CommunicationTime + time.ToString() + "ms";
        }

        /// <summary>
        /// パネルの停止表示
        /// 停止処理をしたらには表示値更新フラグを落とす
        /// データ変更ではなくエラーによる停止処理 データ変更の場合データ変更前の停止になり停止ボタンが有効な場合がある
        /// </summary>
        public void StopDrawing()
        {
            // Checking OFF runs its handler, which stops the timer and unlocks the settings before
            // the error box appears.
            radioButtonDisplayUpdate_OFF.Checked = true;
            MessageBox.Show(Properties.Resources.ResErr);
        }

        /// <summary>
        /// 設定値を文字列として取得して全て返す
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] 設定値　全て
        /// </summary>
        /// <returns></returns>
        public string GetSettingData()
        {
            // All the text formatting is done by the Setting object.
            return setting.SettingDataClassToString();
        }

        /// <summary>
        /// 測定単発
        /// 指定CHのみを測定を行う
        /// </summary>
        /// <param name="cH"></param>
        /// <returns></returns>
        public bool Read(CH cH)
        {
            string retstr;
            string retstr2;

            // Each side is read with its own display type. When auto range is on, the range is
            // resynced right away, with flag_SettingChang cleared so the range handler skips the
            // next change it sees and does not send it back.
            if (cH == CH.CH1)
            {
                if (!Command_XE458.CmdRead(out retstr, dispTypeCH1, measValidMode, true, false, CH.CH1))
                {
                    return false;
                }
                if (Flag_AutoRangeCH1 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH1_Invoke();
                }
            }
            else if (cH == CH.CH2)
            {
                if (!Command_XE458.CmdRead(out retstr2, dispTypeCH2, measValidMode, true, false, CH.CH2))
                {
                    return false;
                }
                if (Flag_AutoRangeCH2 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH2_Invoke();
                }
            }
            else if (cH == CH.BOTH)
            {
                // For CH.BOTH, a failed CH1 read returns false before CH2 is read. A cH that
                // matches none of the branches reads nothing and returns true.
                if (!Command_XE458.CmdRead(out retstr, dispTypeCH1, measValidMode, true, false, CH.CH1))
                {
                    return false;
                }
                if (Flag_AutoRangeCH1 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH1_Invoke();
                }

                if (!Command_XE458.CmdRead(out retstr2, dispTypeCH2, measValidMode, true, false, CH.CH2))
                {
                    return false;
                }
                if (Flag_AutoRangeCH2 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH2_Invoke();
                }

            }
            return true;

        }
        /// <summary>
        /// Follows the same flow as Read but uses CmdFetch. It returns false at the first side that
        /// fails and resyncs ranges the same way.
        /// </summary>
        public bool Fetch(CH cH)
        {
            string retstr;
            string retstr2;

            if (cH == CH.CH1)
            {
                if (!Command_XE458.CmdFetch(out retstr, dispTypeCH1, measValidMode, true, false, CH.CH1))
                {
                    return false;
                }
                if (Flag_AutoRangeCH1 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH1_Invoke();
                }
            }
            else if (cH == CH.CH2)
            {
                if (!Command_XE458.CmdFetch(out retstr2, dispTypeCH2, measValidMode, true, false, CH.CH2))
                {
                    return false;
                }
                if (Flag_AutoRangeCH2 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH2_Invoke();
                }
            }
            else if (cH == CH.BOTH)
            {
                if (!Command_XE458.CmdFetch(out retstr, dispTypeCH1, measValidMode, true, false, CH.CH1))
                {
                    return false;
                }
                if (Flag_AutoRangeCH1 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH1_Invoke();
                }

                if (!Command_XE458.CmdFetch(out retstr2, dispTypeCH2, measValidMode, true, false, CH.CH2))
                {
                    return false;
                }
                if (Flag_AutoRangeCH2 == OFFON.ON)
                {
                    flag_SettingChang = false;
                    syncRengCH2_Invoke();
                }

            }

            return true;
        }

        /// <summary>
        /// モニタ測定 指定CHのみを測定を行う
        /// </summary>
        /// <param name="cH">測定CHモード</param>
        /// <returns></returns>
        public bool moni(CH cH)
        {
            string retstr;
            string retstr2;

            // Reads the monitor values side by side; for CH.BOTH it reads CH1 first and stops at
            // the first failure. The out strings are discarded here.
            if (cH == CH.CH1)
            {
                if (!Command_XE458.Getmoni(out retstr, out retstr2, true, false, cH))
                {
                    return false;
                }
            }
            else if(cH == CH.CH2)
            {
                if (!Command_XE458.Getmoni(out retstr, out retstr2, true, false, cH))
                {
                    return false;
                }
            }
            else if(cH == CH.BOTH)
            {
                if (!Command_XE458.Getmoni(out retstr, out retstr2, true, false, CH.CH1))
                {
                    return false;
                }
                if (!Command_XE458.Getmoni(out retstr, out retstr2, true, false, CH.CH2))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 校正設定の変更　設定を送信し変更させる
        /// [IN]  offon On(1) or Off(0) 
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeState_setting(int offon,CH cH=CH.CH1)
        {
            // A refused state is read back from setting and put into the OPEN or SHORT control,
            // and the method still returns true. Only an exception returns false.
            bool ret = false;
            try
            {
                if (adjustMode == ADJUSTMODE.OPEN)
                {
                    if (!setting.SettingChange(SETTING.ADJ_OPEN_STATE, offon, cH))
                    {
                        MessageBox.Show(Properties.Resources.ChangeErr);
                        setting.SettingDataGet(SETTING.ADJ_OPEN_STATE, ref offon, cH);
                        changeOpenState(offon, cH);
                    }
                }

                if (adjustMode == ADJUSTMODE.SHORT)
                {
                    if (!setting.SettingChange(SETTING.ADJ_SHORT_STATE, offon, cH))
                    {
                        MessageBox.Show(Properties.Resources.ChangeErr);
                        setting.SettingDataGet(SETTING.ADJ_SHORT_STATE, ref offon, cH);
                        changeShortState(offon, cH);
                    }
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        // [Adjust]上の選択部が変わった時
        private void listBoxADJType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both sides switch together to their OPEN or SHORT control, and adjustMode follows.
            // Any other index leaves everything unchanged.
            if (listBoxADJType.SelectedIndex == (int)ADJUSTMODE.OPEN)
            {
                ctrl_OPEN_CH1.Visible = true;
                ctrl_OPEN_CH2.Visible = true;
                ctrl_SHORT_CH1.Visible = false;
                ctrl_SHORT_CH2.Visible = false;
                adjustMode = ADJUSTMODE.OPEN;
            }
            else if (listBoxADJType.SelectedIndex == (int)ADJUSTMODE.SHORT)
            {
                ctrl_SHORT_CH1.Visible = true;
                ctrl_SHORT_CH2.Visible = true;
                ctrl_OPEN_CH1.Visible = false;
                ctrl_OPEN_CH2.Visible = false;
                adjustMode = ADJUSTMODE.SHORT;
            }
        }

        /// <summary>
        /// Writes the date into the OPEN control of cH and returns the result of SetAdjDate.
        /// </summary>
        public bool changeOpenDate(string date,CH cH=CH.CH1)
        {
            return adjustDisplay[(int)cH][(int)ADJUSTMODE.OPEN].SetAdjDate(date);
        }

        public bool changeShortDate(string date, CH cH = CH.CH1)
        {
            return adjustDisplay[(int)cH][(int)ADJUSTMODE.SHORT].SetAdjDate(date);
        }

        /// <summary>
        /// 校正
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        public void AdjustExecution(CH cH)
        {
            int point = 0 ;

            // The frequency mask of the current mode is copied to the other mode's control on the
            // same side, so OPEN and SHORT always ask for the same points.
            point = adjustDisplay[(int)cH][(int)adjustMode].GetAdjustPoint();

            if (adjustMode == ADJUSTMODE.OPEN)
            {
                adjustDisplay[(int)cH][(int)ADJUSTMODE.SHORT].SetAdjustPoint(point);
            }
            else
            {
                adjustDisplay[(int)cH][(int)ADJUSTMODE.OPEN].SetAdjustPoint(point);
            }
            // A mask of 0 means no frequency was picked. FreqErr is shown and the control leaves
            // its adjustment state without anything being sent.
            if (point == 0)
            {
                MessageBox.Show(Properties.Resources.FreqErr,Properties.Resources.Error,MessageBoxButtons.OK,MessageBoxIcon.Hand);
                adjustDisplay[(int)cH][(int)adjustMode].EndAdj();                        // 校正終了後処理
                return;
            }

            // 計測値表示写し終わっていなければ
            while (flag_MeasValueUpdate == true)
            {
                // Loops with DoEvents until MeasurementDrawingEnd clears flag_MeasValueUpdate, so
                // no command goes out while values are still being drawn. Other UI events are
                // processed during the wait.
                Application.DoEvents();
            }

            // AdjustPointの設定状態を定義
            List<string> list = changCommmandArg(point);

            // Example: mask 5 has bits 0 and 2 set, so the list is DC and 1000 and arg1 becomes
            // "DC,1000".
            string arg1 = String.Join(",", list);

            // If the point list is refused, both errors are shown, the stored list is read back
            // and drawn through changeAdjustPoint, and the control leaves its adjustment state.
            if (!setting.SettingChange(SETTING.ADJ_POINT, arg1, cH))
            {
                MessageBox.Show(Properties.Resources.ChangeErr);
                MessageBox.Show(Properties.Resources.AdjNG, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                setting.SettingDataGet(SETTING.ADJ_POINT, ref arg1, cH);
                changeAdjustPoint(arg1, cH);
                adjustDisplay[(int)cH][(int)adjustMode].EndAdj();                        // 校正終了後処理
                return;
            }

            // The whole form stays disabled until EndAdj. This also keeps listBoxADJType, and with
            // it adjustMode, from changing while the device adjusts.
            this.Enabled = false;
            flag_AdjSuccess = false;

            // The start command and the result wait follow the list box selection. The wait runs
            // in the background, so the UI thread keeps pumping messages.
            if (listBoxADJType.SelectedIndex == (int)ADJUSTMODE.OPEN)
            {
                // 機器にオープン校正開始指示
                Command_XE458.AdjOpen(cH);
                GetAdjOpenErrAsync(cH);
            }
            else if (listBoxADJType.SelectedIndex == (int)ADJUSTMODE.SHORT)
            {
                // 機器にショート校正開始指示
                Command_XE458.AdjShort(cH);
                GetAdjShortErrAsync(cH);
            }

        }

        public async void GetAdjOpenErrAsync(CH cH)
        {
            // The blocking error query runs on a thread pool thread. After the await, the WinForms
            // synchronisation context resumes on the UI thread, where EndAdj updates controls.
            await Task.Run(() =>
            {
                flag_AdjSuccess = Command_XE458.GetAdjOpenErr(cH);
            });
            EndAdj(cH);
        }

        public async void GetAdjShortErrAsync(CH cH)
        {
            // Same as GetAdjOpenErrAsync, but waits on the SHORT adjustment result.
            await Task.Run(() =>
            {
                flag_AdjSuccess = Command_XE458.GetAdjShortErr(cH);
            });
            EndAdj(cH);
        }

        private void EndAdj(CH cH)
        {
            // The values, state and date of the mode just run are re-read whatever the result, so
            // the adjustment tab matches the device before the message box appears.
            setting.SyncSart(SYNCTYPE.ADJUST_VALUE, cH, adjustMode);
            setting.SyncSart(SYNCTYPE.ADJUST_STATE, cH, adjustMode);
            setting.SyncSart(SYNCTYPE.ADJUST_DATE, cH, adjustMode);
            adjustDisplay[(int)cH][(int)adjustMode].EndAdj();                       // 校正終了後処理
            this.Enabled = true;               // 校正終了後機器制御可能にする

            // コマンドが成功したかエラー状態
            if (flag_AdjSuccess == true)
            {
                MessageBox.Show(Properties.Resources.AdjOK);
            }
            else
            {
                MessageBox.Show(Properties.Resources.AdjNG, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// チェックボックスからコマンド引数に変換
        /// </summary>
        /// <param name="bit">ビット数</param>
        /// <returns></returns>
        private List<string> changCommmandArg(int bit)
        {
            // 返却フォーマット
            List<string> list = new List<string>();
            // keta walks 1, 2, 4 up to 256 alongside the nine command entries. Example: bit value
            // 257 has bits 0 and 8 set, giving DC and 10000000. Bits above bit 8 are ignored.
            int keta = 1;

            // 個数分 
            for (int count = 0; count < ListFREQ_command.Count; count++)
            {
                if ((bit & keta) == keta)
                {
                    list.Add(ListFREQ_command[count]);
                }
                keta = keta * 2;
            }

            return list;
        }

        /// <summary>
        /// [Menu]バージョン情報を表示
        /// </summary>
        /// <param name="sender">(IN)画面</param>
        /// <param name="e">(IN)動作</param>
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main window is hidden while the modal version dialog is open. It comes back once
            // the dialog has been disposed.
            this.Visible = false;
            from_Version = new Form_Version();
            from_Version.ShowDialog(this);
            from_Version.Dispose();
            this.Visible = true;
        }

        /// <summary>
        /// [Menu]PDF説明書
        /// </summary>
        /// <param name="sender">(IN)画面</param>
        /// <param name="e">(IN)動作</param>
        private void pDFManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = "";
            string exePath = Application.ExecutablePath;
            string exeDir = System.IO.Path.GetDirectoryName(exePath);

            // The Language setting picks the manual. If it is neither ja-JP nor en-US, the UI
            // culture of the current thread decides, and every culture other than ja-JP gets the
            // English file.
            if (Properties.Settings.Default.Language == "ja-JP")
            {
                filePath = exeDir + @"\Manual\IM2730SampleApplicationManual_jp.pdf";
            }
            else if (Properties.Settings.Default.Language == "en-US")
            {
                filePath = exeDir + @"\Manual\IM2730SampleApplicationManual_en.pdf";
            }
            else
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ja-JP")
                {
                    filePath = exeDir + @"\Manual\IM2730SampleApplicationManual_jp.pdf";
                }
                else
                {
                    filePath = exeDir + @"\Manual\IM2730SampleApplicationManual_en.pdf";
                }
            }

            // The path is handed to Process.Start only if the file exists; otherwise a message is
            // shown.
            if (System.IO.File.Exists(filePath))
            {
                System.Diagnostics.Process.Start(filePath);
            }
            else
            {
                MessageBox.Show(Properties.Resources.MsgPdfManualExistError);
            }
        }

        /// <summary>
        /// [Menu]コマンドテスト画面に移動
        /// </summary>
        /// <param name="sender">(IN)画面</param>
        /// <param name="e">(IN)動作</param>
        private void commandTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form_Commandフォームに切り替え
            this.Visible = false;
            // Form_Command runs modally while the main window is hidden. Afterwards the settings
            // are backed up together with the channel header state, which becomes "OFF" when the
            // query fails.
            form_comm = new Form_Command();
            form_comm.ShowDialog();

            form_comm.Dispose();

            setting.backup(EnableCH);

            if (Program.form_intf.SendQueryMsg(":SYST:HEAD:CHAN?", DEF_TIMEOUT, true, true))
            {
                Setting.SettingbackupDataString.ChHeader = Program.form_intf.rcvMsg;
            }
            else
            {
                Setting.SettingbackupDataString.ChHeader = "OFF";
            }

            this.Visible = true;
            // flag_conectAgain is raised before Close, and the FormClosing handler then calls
            // setting.Restore.
            Program.form_intf.flag_conectAgain = true;

            // 全てのデータを取得のため 同期開始
            Close();            // 主画面を閉じる
        }

        /// <summary>
        /// [表示更新]モード 外部連携
        /// 文字列 
        /// 測定画面を随時ボタンを押させずに更新をかける為の制御
        /// On/Offが切り替わったとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeFunc(int mode,CH cH=CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // Setting SelectedIndex fires comboBoxMode_SelectedIndexChanged, which sends
                    // the function unless flag_SettingChang was cleared beforehand. An index
                    // outside the list throws and returns false.
                    comboBoxFunc.SelectedIndex = mode;
                }
                else if(cH==CH.CH2)
                {
                    comboBoxFuncCH2.SelectedIndex = mode;
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [AC測定 LowFrq] 外部連携
        /// モード
        /// 文字列
        /// 測定画面の周波数選択を行う
        /// 50Hzが押されたとき,60Hzが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeLFreq(int mode, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // Only CH1 has a line frequency. Mode 0 checks 50Hz and mode 1 checks 60Hz;
                    // any other index throws and returns false.
                    radioButton_LFREQ[mode].Checked = true;
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// [測定速度] 外部連携
        /// モード
        /// 文字列
        /// 測定画面の周波数選択を行う
        /// 測定速度の押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeSpeed(int mode, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // mode indexes FAST, MED, SLOW and SLOW2 in that order. Checking the button
                    // fires that button's speed handler.
                    radioButton_SPEED[mode].Checked = true;
                }
                else if (cH == CH.CH2)
                {
                    radioButton_SPEED_CH2[mode].Checked = true;
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [AC MON VOLT] 外部連携
        /// モード(0:0.10V/1:1.00V)
        /// 文字列
        /// 測定画面の電圧ボタンを変更
        /// 0.10Vのボタン,1.00Vのボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeVolt(int mode, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // Only VOLT.VOLT_01V selects the 0.1 V button; every other mode selects 1 V.
                    if (mode == (int)VOLT.VOLT_01V)
                    {
                        radioButtonVolt01V.Checked = true;
                    }
                    else
                    {
                        radioButtonVolt1V.Checked = true;
                    }
                }
                else if (cH == CH.CH2)
                {
                    if (mode == (int)VOLT.VOLT_01V)
                    {
                        radioButtonVolt01V_CH2.Checked = true;
                    }
                    else
                    {
                        radioButtonVolt1V_CH2.Checked = true;
                    }
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [測定レンジ] 外部連携
        /// モード
        /// 文字列
        /// 測定画面のレンジを選択を行う
        /// レンジコンボボックスの変更時,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeRange(decimal mode, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                // 取得・設定したレンジ番号が重複の場合はChangeを行わない
                if (cH == CH.CH1)
                {
                    // If the index is unchanged, no SelectedIndexChanged fires to use up a cleared
                    // flag_SettingChang, so the flag is set back to true here. A different index
                    // fires the range handler.
                    if (comboBoxRange.SelectedIndex == (int)mode)
                    {
                        flag_SettingChang = true;
                    }
                    else
                    {
                        comboBoxRange.SelectedIndex = (int)mode;
                    }
                }
                else if (cH == CH.CH2)
                {
                    if (comboBoxRangeCH2.SelectedIndex == (int)mode)
                    {
                        flag_SettingChang = true;
                    }
                    else
                    {
                        comboBoxRangeCH2.SelectedIndex = (int)mode;
                    }
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [AUTORANGE] 外部連携
        /// モード
        /// 文字列
        /// 測定画面のオートレンジを選択を行う
        /// AutoRangeコンボボックスの変更時,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeAutoRange(int mode, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                // 取得・設定したレンジ番号が重複の場合はChangeを行わない
                if (cH == CH.CH1)
                {
                    // Uses the same rule as changeRange: an unchanged index resets the gate
                    // itself, while a new index fires the auto range handler.
                    if (comboBoxAutoRange_CH1.SelectedIndex == mode)
                    {
                        flag_SettingChang = true;
                    }
                    else
                    {
                        comboBoxAutoRange_CH1.SelectedIndex = mode;
                    }
                }
                else if (cH == CH.CH2)
                {
                    if (comboBoxAutoRange_CH2.SelectedIndex == mode)
                    {
                        flag_SettingChang = true;
                    }
                    else
                    {
                        comboBoxAutoRange_CH2.SelectedIndex = mode;
                    }
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [TRIGDELAY MODE] 外部連携
        /// モード (0:OFF/1:ON)
        /// 数字
        /// 測定画面のトリガディレイ選択を行う
        /// トリガディレイのONのボタン,トリガディレイのOFFのボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeTrigDelay_State(int mode, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // Only OFFON.ON checks the ON button; any other value checks OFF.
                    if ((int)OFFON.ON == mode)
                    {
                        radioButtonTrigdelayON.Checked = true;
                    }
                    else
                    {
                        radioButtonTrigdelayOFF.Checked = true;
                    }
                }
                else if (cH == CH.CH2)
                {
                    if ((int)OFFON.ON == mode)
                    {
                        radioButtonTrigdelayONCH2.Checked = true;
                    }
                    else
                    {
                        radioButtonTrigdelayOFFCH2.Checked = true;
                    }
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [測定トリガディレイ時間] 外部連携
        /// 数字
        /// 数字
        /// 測定画面のトリガディレイ時間を設定を行う
        /// トリガディレイ時間の値変更時,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeTrigDelay(decimal val, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // A value outside the control's Minimum to Maximum range throws
                    // ArgumentOutOfRangeException, which is caught and returns false. An accepted
                    // value fires the delay ValueChanged handler.
                    numericUpDownTrigldelay.Value = val;
                }
                else if (cH == CH.CH2)
                {
                    numericUpDownTrigldelayCH2.Value = val;
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [矩形サンプリング Wave] 外部連携
        /// 数字
        /// 数字
        /// 設定画面の矩形サンプリングを設定を行う
        /// 矩形サンプリングの値変更時,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeWave(decimal val, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // The wave controls accept 1 to 100000; any value outside that range throws
                    // and returns false.
                    numericUpDownWave.Value = val;
                }
                else if (cH == CH.CH2)
                {
                    numericUpDownWaveCH2.Value = val;
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [TRIGSYNC MODE] 外部連携
        /// モード (0:OFF/1:ON)
        /// 数字
        /// 測定画面のトリガシンク選択を行う
        /// トリガシンクのONのボタン,トリガシンクのOFFのボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeTrigSync_State(int mode, CH cH = CH.CH1)
        {
            bool ret = false;
            try
            {
                if (cH == CH.CH1)
                {
                    // Only OFFON.ON checks the ON button, and that button's handler then runs.
                    if ((int)OFFON.ON == mode)
                    {
                        radioButtonTrigsyncON.Checked = true;
                    }
                    else
                    {
                        radioButtonTrigsyncOFF.Checked = true;
                    }
                }
                else if(cH==CH.CH2)
                {
                    if ((int)OFFON.ON == mode)
                    {
                        radioButtonTrigsyncONCH2.Checked = true;
                    }
                    else
                    {
                        radioButtonTrigsyncOFFCH2.Checked = true;
                    }
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [測定トリガシンク時間] 外部連携
        /// 数字
        /// 数字
        /// 測定画面のトリガシンク時間を設定を行う
        /// トリガシンク時間の値変更時,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeTrigSync(decimal val, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // Values outside the control's range throw and return false; an accepted value
                    // fires the trig sync ValueChanged handler.
                    numericUpDownTrigsync.Value = val;
                }
                else if (cH == CH.CH2)
                {
                    numericUpDownTrigsyncCH2.Value = val;
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [ケーブル長] 外部連携
        /// モード(0:0.1m/1:0.5m)
        /// 文字列
        /// 測定画面のケーブル長を変更
        /// 0.10Vのボタン,1.00Vのボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeCable(int mode, CH cH = CH.CH1)
        {
            bool ret = false;
            try
            {
                if (cH == CH.CH1)
                {
                    // Only CABLE.CABLE_01m selects the 0.1 m button; any other value selects 0.5
                    // m. The cable handler that fires asks for confirmation unless
                    // flag_SettingChang was cleared beforehand.
                    if (mode == (int)CABLE.CABLE_01m)
                    {
                        radioButtonCable01CH1.Checked = true;
                    }
                    else
                    {
                        radioButtonCable05CH1.Checked = true;
                    }
                }
                else if (cH == CH.CH2)
                {
                    if (mode == (int)CABLE.CABLE_01m)
                    {
                        radioButtonCable01CH2.Checked = true;
                    }
                    else
                    {
                        radioButtonCable05CH2.Checked = true;
                    }
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [OPENフラグ] 外部連携
        /// モード (0:OFF/1:ON)
        /// 文字列
        /// 校正画面のOPEN校正 CH1選択を行う
        /// OPEN校正 CH1ON,OPEN校正 CH1 OFFのボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeOpenState(int offon, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // The int is cast straight to OFFON and handed to the OPEN control's SetState.
                    ctrl_OPEN_CH1.SetState((OFFON)offon);
                }
                else if (cH == CH.CH2)
                {
                    ctrl_OPEN_CH2.SetState((OFFON)offon);
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [SHORTフラグ] 外部連携
        /// モード (0:OFF/1:ON)
        /// 文字列
        /// 校正画面のSHORT校正を選択を行う
        /// SHORT校正 ONのボタン,SHORT校正 OFFのボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeShortState(int offon, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {
                if (cH == CH.CH1)
                {
                    // Same as changeOpenState, but for the SHORT control of the side.
                    ctrl_SHORT_CH1.SetState((OFFON)offon);
                }
                else if (cH == CH.CH2)
                {
                    ctrl_SHORT_CH2.SetState((OFFON)offon);
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [OPEN校正WRITE] 外部連携
        /// 文字列
        /// 文字列
        /// 校正画面のOPEN書込データを表示を行う
        /// OPEN校正 処理実行ボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeOpenvalue(string value, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {

                // The string is split on commas: "1.0E-3,2.0E-3" becomes a list of two entries
                // handed to the control. An empty string gives one empty entry.
                String[] split = value.Split(',');  // 校正する周波数を格納
                List<string> splitData = new List<string>();

                splitData.AddRange(split);

                if (cH == CH.CH1)
                {
                    ctrl_OPEN_CH1.SetAdjustValue(splitData);
                }
                else if (cH == CH.CH2)
                {
                    ctrl_OPEN_CH2.SetAdjustValue(splitData);
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [SHORT校正WRITE] 外部連携
        /// 文字列
        /// 文字列
        /// 校正画面のSHORT書込データを表示を行う
        /// SHORT校正 処理実行ボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeShortValue(string value, CH cH = CH.CH1)
        {
            bool ret = false;

            try
            {

                // Uses the same split as changeOpenvalue, but fills the SHORT control.
                String[] split = value.Split(',');  // 校正する周波数を格納
                List<string> splitData = new List<string>();

                splitData.AddRange(split);

                if (cH == CH.CH1)
                {
                    ctrl_SHORT_CH1.SetAdjustValue(splitData);
                }
                else if (cH == CH.CH2)
                {
                    ctrl_SHORT_CH2.SetAdjustValue(splitData);
                }
                else
                {
                    return false;
                }
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [校正周波数] 外部連携
        /// 文字列
        /// 文字列
        /// 校正画面の校正周波数表示を行う
        /// OPEN校正 処理実行ボタンが押されたとき,外部命令を受けたとき
        /// [IN]  A:・呼び出された元でどちらのCHか判断(省略可能)
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeAdjustPoint(string value, CH cH = CH.CH1)
        {
            bool ret = false;
            int pointBit=0;
            int keta = 1;

            try
            {
                // The ",end" sentinel keeps split[splitIndex] inside the array after the last real
                // entry has matched. It can never equal a command frequency.
                value += ",end";
                String[] split = value.Split(',');  // 校正する周波数を格納

                // 個数分 
                int splitIndex = 0;
                // Entries are matched in ListFREQ_command order. "DC,1000" sets bit 0, skips 120
                // and sets bit 2, giving 5. An entry that is unknown or out of table order stops
                // all later matching, because splitIndex no longer advances.
                for (int count = 0; count < ListFREQ_command.Count; count++)
                {
                    if (ListFREQ_command[count] == split[splitIndex])
                    {
                        pointBit = pointBit | keta;
                        splitIndex++;
                    }
                    keta = keta * 2;
                }

                // The OPEN and SHORT controls of a side get the same mask. Any cH other than CH1
                // updates the CH2 controls.
                if (cH == CH.CH1)
                {
                    ctrl_OPEN_CH1.SetAdjustPoint(pointBit);
                    ctrl_SHORT_CH1.SetAdjustPoint(pointBit);
                }
                else 
                {
                    ctrl_OPEN_CH2.SetAdjustPoint(pointBit);
                    ctrl_SHORT_CH2.SetAdjustPoint(pointBit);
                }

                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [LAN IPアドレス] 外部連携
        /// 文字列
        /// 文字列
        /// LAN IPアドレスの設定を行う
        /// 外部命令を受けたとき
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeIPAddress(string val)
        {
            bool ret = false;

            try
            {
                // Only updates the text box. Nothing is sent until the LAN Set button is pressed.
                textBoxIPadress.Text = val;
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [LAN サブネットマスク] 外部連携
        /// 文字列
        /// 文字列
        /// LAN サブネットマスクの設定を行う
        /// 外部命令を受けたとき
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeMask(string val)
        {
            bool ret = false;

            try
            {
                textBoxSubnetmask.Text = val;
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [LAN ゲートウェイ] 外部連携
        /// 文字列
        /// 文字列
        /// LAN ゲートウェイの設定を行う
        /// 外部命令を受けたとき
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeGateway(string val)
        {
            bool ret = false;

            try
            {
                textBoxGatway.Text = val;
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [LAN ポート番号] 外部連携
        /// Any
        /// 数字
        /// LAN ポート番号の設定を行う
        /// 外部命令を受けたとき
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changePort(decimal val)
        {
            bool ret = false;

            try
            {
                // The port control accepts 1 to 9999; a value outside that range throws and
                // returns false.
                numericUpDownPort.Value = val;
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// [LAN MAC] 外部連携
        /// 文字列
        /// 文字列
        /// LAN MACの設定を行う
        /// 外部命令を受けたとき
        /// [OUT] true 成功 false 失敗
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        /// <returns></returns>
        public bool changeMAC(string val)
        {
            bool ret = false;

            try
            {
                // The MAC is display-only; it is never part of the values the LAN button sends.
                labelMAC.Text = val;
                ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// [手動トリガ]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonTrigger_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            // The button stays disabled while the read runs on the UI thread. The stopwatch covers
            // Read and moni, and the values are drawn even if either of them failed.
            buttonTrigger.Enabled = false;
            sw.Restart();
            Read(EnableCH);
            moni(EnableCH);
            sw.Stop();
            this.TimeDrawing(sw.ElapsedMilliseconds);
            MeasurementDrawing();
            buttonTrigger.Enabled = true;
        }

        /// <summary>
        /// [表示画面の切り替え]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonChangeFormSize_Click(object sender, EventArgs e)
        {
            if (flag_Full == true)
            {
                // The compact width is the measurement group's width plus 15 pixels. The full
                // width is the one captured at Load.
                this.Width = groupBoxMeasDispWidth+15;
                flag_Full = false;
            }
            else
            {
                this.Width = mainFormWidth;
                flag_Full = true;
            }
        }

        /// <summary>
        /// [コマンドログをClear]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxSendLog.Clear();
        }

        /// <summary>
        /// [表示更新]ON
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonDisplayUpdate_ON_CheckedChanged(object sender, EventArgs e)
        {
            // This handler also runs when ON is unchecked; the Checked test limits it to the
            // switch to ON.
            if (radioButtonDisplayUpdate_ON.Checked == true)
            {
                // Locks the settings of the sides in EnableCH, marks values as not yet drawn, and
                // then starts the timer with the interval value and the stored trig.
                DispUpdatingEnablChange(false,EnableCH);


                flag_MeasValueUpdate = true;  // 計測値を表示し終わっていない

                // 表示値更新を開始
                timer.MeasTimer_Start((int)numericUpDownInterval.Value, trig);

            }
        }

        /// <summary>
        /// [表示更新]OFF
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonDisplayUpdate_OFF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDisplayUpdate_OFF.Checked == true)
            {
                // Unlocks the settings again and then stops the timer. It runs only when OFF
                // becomes checked.
                DispUpdatingEnablChange(true,EnableCH);

                // 表示値更新を停止
                timer.MeasTimer_Stop();
            }
        }

        /// <summary>
        /// [その他]使用可能/不可能化
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void DispUpdatingEnablChange(bool enabled,CH cH=CH.CH1)
        {
            // The adjustment groups always follow enabled. The settings groups follow it only
            // while flag_DuringMeasChangeSetting is false. With CH.NON only the shared controls
            // below change.
            if (cH == CH.BOTH)
            {
                this.groupBoxAdjCH1.Enabled = enabled;

                if (flag_DuringMeasChangeSetting == false)
                {
                    this.groupBoxSettingCH1.Enabled = enabled;
                }

                this.groupBoxAdjCH2.Enabled = enabled;

                if (flag_DuringMeasChangeSetting == false)
                {
                    this.groupBoxSettingCH2.Enabled = enabled;
                }

            }
            else if (cH == CH.CH1)
            {
                this.groupBoxAdjCH1.Enabled = enabled;

                if (flag_DuringMeasChangeSetting == false)
                {
                    this.groupBoxSettingCH1.Enabled = enabled;
                }
            }
            else if(cH==CH.CH2)
            {
                this.groupBoxAdjCH2.Enabled = enabled;

                if (flag_DuringMeasChangeSetting == false)
                {
                    this.groupBoxSettingCH2.Enabled = enabled;
                }
            }

            // The shared system, interval, command and tool menu controls follow enabled whatever
            // cH is.
            this.groupBoxLan.Enabled = enabled;
            this.groupBoxTime.Enabled = enabled;
            this.groupBoxPowerFrequency.Enabled = enabled;
            this.groupBoxReset.Enabled = enabled;
            this.comboBoxTriggertype.Enabled = enabled;
            this.numericUpDownInterval.Enabled = enabled;
            this.buttonSend.Enabled = enabled;
            this.toolToolStripMenuItem.Enabled = enabled;
        }

        /// <summary>
        /// [トリガ状態の変更]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxTriggertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new trigger type takes effect the next time display updating starts.
            trig = (TRIG)comboBoxTriggertype.SelectedIndex;
        }

        /// <summary>
        /// [LAN]内容変更
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonChangeAndSet_Click_1(object sender, EventArgs e)
        {
            // When the connection is over LAN, the change needs confirmation first, and No is the
            // default button.
            if (Program.form_intf.GetCommtype() == COMMTYPE.LAN)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.CommunicationCofirmation,
                    Properties.Resources.Confirmation,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.No)
                {
                    return;
                }
            }

            string strGet = "";
            decimal decimalget = 0;

            // Each of the four fields is sent on its own. A refused field is reported, read back
            // and put back in its control, and allAccepted records that at least one field failed.
            bool allAccepted = true;

            // IPアドレス
            if (!setting.SettingChange(SETTING.IPADDRESS, this.textBoxIPadress.Text,CH.CH1))
            {
                allAccepted = false;
                MessageBox.Show("IP Address:\r\n" + Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.IPADDRESS, ref strGet,CH.CH1);
                changeIPAddress(strGet);
            }

            // サブネットマスク
            if (!setting.SettingChange(SETTING.SUBNETMASK, this.textBoxSubnetmask.Text, CH.CH1))
            {
                allAccepted = false;
                MessageBox.Show("Subnet Mask:\r\n" + Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.SUBNETMASK, ref strGet, CH.CH1);
                changeMask(strGet);
            }

            // ゲートウェイ
            if (!setting.SettingChange(SETTING.GATWAY, this.textBoxGatway.Text, CH.CH1))
            {
                allAccepted = false;
                MessageBox.Show("Gateway:\r\n" + Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.GATWAY, ref strGet, CH.CH1);
                changeGateway(strGet);
            }

            // ポート番号
            if (!setting.SettingChange(SETTING.PORT, this.numericUpDownPort.Value, CH.CH1))
            {
                allAccepted = false;
                MessageBox.Show("Port:\r\n" + Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.PORT, ref decimalget, CH.CH1);
                changePort(decimalget);
            }

            // SetLAN applies the new values only when all four were accepted. If SetLAN fails, the
            // LAN settings are re-synced from the device.
            if (allAccepted)
            {
                // LANデータが初期化されるので、状態の再取得を行わない
                if (!Command_XE458.SetLAN())
                {
                    MessageBox.Show(Properties.Resources.ChangeErr + "\r\n" + Properties.Resources.SyncLANErr,
                        Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    setting.SyncSart(SYNCTYPE.LAN, CH.CH1,ADJUSTMODE.OPEN);                                  // 初期化失敗のため変更前の設定状態に戻す
                    return;
                }

                MessageBox.Show(Properties.Resources.LANSettingChangeEnd);

                // 変更したIPアドレスで通信を行っているのなら
                if (Program.form_intf.GetCommtype() == COMMTYPE.LAN)
                {
                    // When the connection itself runs over LAN, the form closes after a successful
                    // change.
                    Close();            // 主画面を閉じる
                }
            }
        }

        /// <summary>
        /// [ソフトリセット]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonResetNormal_Click(object sender, EventArgs e)
        {
            DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.ResetConfirmation + "\r\n" + Properties.Resources.ResetContentsPreset,
                Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                //Reset処理はいったん何らかコマンドを送る
                Command_XE458.PReset();
                // After PReset, the settings are backed up together with the channel header state,
                // which becomes "OFF" if the query fails. Then the reconnect flag is raised and
                // the form closes.
                setting.backup(EnableCH);

                if (Program.form_intf.SendQueryMsg(":SYST:HEAD:CHAN?", DEF_TIMEOUT, true, true))
                {
                    Setting.SettingbackupDataString.ChHeader = Program.form_intf.rcvMsg;
                }
                else
                {
                    Setting.SettingbackupDataString.ChHeader = "OFF";
                }

                Program.form_intf.flag_conectAgain = true;

                Close();            // 主画面を閉じる
            }
        }

        /// <summary>
        /// [初期化]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonResetSystem_Click(object sender, EventArgs e)
        {
            DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.ResetConfirmation + "\r\n" + Properties.Resources.ResetContents,
                Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                // Follows the same sequence as buttonResetNormal_Click, but sends Reset, and its
                // prompt shows ResetContents.
                Command_XE458.Reset();      // Resetコマンド送信
                setting.backup(EnableCH);

                if (Program.form_intf.SendQueryMsg(":SYST:HEAD:CHAN?", DEF_TIMEOUT, true, true))
                {
                    Setting.SettingbackupDataString.ChHeader = Program.form_intf.rcvMsg;
                }
                else
                {
                    Setting.SettingbackupDataString.ChHeader = "OFF";
                }

                Program.form_intf.flag_conectAgain = true;

                Close();            // 主画面を閉じる
            }
        }

        /// <summary>
        /// [時計設定]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonTimeWrite_Click(object sender, EventArgs e)
        {
            // 現在時刻選択状態か
            if (radioButtonTimeSelf.Checked == true)
            {
                // '/'の前後半角スペースを取り除く

                string strdate = textBoxDeta.Text;
                // The date split on '/' and the time split on ':' must each give three non-empty
                // parts. Spaces are removed only after that check, so a part holding nothing but
                // spaces passes the check and ends up empty.
                string strtime = textBoxTimeSet.Text;
                string[] stringsdate = strdate.Split(new char[] { '/' });
                string[] stringtime = strtime.Split(new char[] { ':' });

                if (stringsdate.Length != 3)
                {
                    MessageBox.Show(Properties.Resources.DataInvalid + "\n" + Properties.Resources.DataFormat);
                    return;
                }

                if (stringtime.Length != 3)
                {
                    MessageBox.Show(Properties.Resources.TimeInvalid + "\n" + Properties.Resources.TimeFormat);
                    return;
                }

                if (stringsdate[0] == "" || stringsdate[1] == "" || stringsdate[2] == "")
                {
                    MessageBox.Show(Properties.Resources.DataInvalid + "\n" + Properties.Resources.DataFormat);
                    return;
                }

                if (stringtime[0] == "" || stringtime[1] == "" || stringtime[2] == "")
                {
                    MessageBox.Show(Properties.Resources.TimeInvalid + "\n" + Properties.Resources.TimeFormat);
                    return;
                }

                // Removes both ASCII and full-width spaces. Example: time text "12 : 30 : 05"
                // splits into "12 ", " 30 " and " 05", which become "12", "30" and "05".
                for (int i = 0; i < 3; i++)
                {
                    // 半角スペース削除
                    stringsdate[i] = stringsdate[i].Replace(" ", "");
                    stringsdate[i] = stringsdate[i].Replace("　", "");

                    stringtime[i] = stringtime[i].Replace(" ", "");
                    stringtime[i] = stringtime[i].Replace("　", "");
                }

                // The time is sent before the date, and a refused time does not stop the date from
                // being sent.
                if (!Command_XE458.SetTime(stringtime[0], stringtime[1], stringtime[2]))
                {
                    MessageBox.Show(Properties.Resources.TimeInvalid + "\n" + Properties.Resources.TimeFormat);
                }

                if (!Command_XE458.SetDate(stringsdate[0], stringsdate[1], stringsdate[2]))
                {
                    MessageBox.Show(Properties.Resources.DataInvalid + "\n" + Properties.Resources.DataFormat);
                }
            }
            else if (radioButtonTimeNow.Checked == true)
            {
                // 西暦の上位2桁を非表示
                DateTime nowdatetime = DateTime.Now;
                // For the current clock, the year string keeps only its last two characters: a
                // four-digit year gives cutoff_len 2 and Substring(2).
                int cutoff_len = (nowdatetime.Year.ValueToString("G").Length - 2);
                if (!Command_XE458.SetTime(nowdatetime.Hour.ValueToString("G"), nowdatetime.Minute.ValueToString("G"), nowdatetime.Second.ValueToString("G")))
                {
                    MessageBox.Show("Time:\r\n" + Properties.Resources.ChangeErr);
                }
                if (!Command_XE458.SetDate(nowdatetime.Year.ValueToString("G").Substring(cutoff_len), nowdatetime.Month.ValueToString("G"), nowdatetime.Day.ValueToString("G")))
                {
                    MessageBox.Show("Day:\r\n" + Properties.Resources.ChangeErr);
                }
            }

        }

        /// <summary>
        /// [時計設定] 現在時刻の場合 入力禁止
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonTimeNow_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of this button, checked or unchecked, and disables both manual
            // inputs.
            textBoxDeta.Enabled = false;
            textBoxTimeSet.Enabled = false;
        }

        /// <summary>
        /// [時計設定] 自身で時刻を決める場合 入力許可
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonTimeSelf_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of this button, checked or unchecked, and enables both manual
            // inputs.
            textBoxDeta.Enabled = true;
            textBoxTimeSet.Enabled = true;
        }

        /// <summary>
        /// [時計設定]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonTimeRead_Click(object sender, EventArgs e)
        {
            string dateReply;
            Command_XE458.GetDate(out dateReply);

            string timeReply;
            Command_XE458.GetTime(out timeReply);

            // Commas in the replies are replaced by separators: "10,20,30" becomes "10/20/30" for
            // the date and "10:20:30" for the time.
            textBoxTime.Text = dateReply.Replace(',', '/') + " " + timeReply.Replace(',', ':');
        }

        /// <summary>
        /// [表示フォーマット]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxMeasFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 初期化時に処理を行わないようにする
            if (this.CanFocus != true)
            {
                // Skipped while Load runs, because CanFocus is false then. Afterwards a format
                // change redraws the current values without asking the device.
                return;
            }

            MeasurementDrawing();
        }

        private void tabControlSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// [トリガ]禁止
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void Form_Main_KeyDown(object sender, KeyEventArgs e)
        {
            // このキー入力を最後に考える
            // まだ設定中なら表示更新を外さない
            if (e.KeyCode == Keys.E && e.Control && e.Shift)
            {
                // KeyPreview is on, so this sees Ctrl+Shift+E before any focused control does. The
                // flag is set here and not cleared anywhere in this file.
                flag_DuringMeasChangeSetting = true;
            }
        }

        void Paste(string restoreStr, out bool reflect)
        {
            // reflect starts true and becomes false on an unknown key or a parse failure. Known
            // keys are applied to CH1 through the change* methods.
            reflect = true;          // 反映不可フラグ

            try
            {
                // ',' で分割したデータを 設定内各文字列に格納
                String[] restore = restoreStr.Split(',');

                // The input is key:value pairs joined by commas; "Speed:1,Range:3" calls
                // changeSpeed(1) and then changeRange(3). Lowc and LowcPercent are accepted but
                // ignored. An unknown key clears reflect, yet later pairs are still applied.
                for (int index = 0; index <= restore.Length - 1; index++)
                {
                    String[] element = restore[index].Split(':');

                    switch (element[0])
                    {
                        case "Lowc":
                            break;

                        case "LowcPercent":
                            break;

                        case "Speed":
                            changeSpeed(int.Parse(element[1]));
                            break;

                        case "Range":
                            changeRange(decimal.Parse(element[1]));
                            break;

                        case "Wave":
                            changeWave(decimal.Parse(element[1]));
                            break;

                        case "Trigdelay":
                            changeTrigDelay(decimal.Parse(element[1]));
                            break;

                        case "Trigsync":
                            changeTrigSync(decimal.Parse(element[1]));
                            break;

                        case "TrigsyncState":
                            changeTrigSync_State(int.Parse(element[1]));
                            break;

                        default:
                            reflect = false;
                            break;
                    }
                }
            }
            catch
            {
                // A missing value or a failed parse stops at that pair, clears reflect and shows
                // the message. Pairs applied before it stay applied.
                reflect = false;
                MessageBox.Show("このデータは設定に反映できません。");
            }
        }

        /// <summary>
        /// [レンジ] デフォルトから変更
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rengevalues = 0;
            // Skipped during Load or when flag_SettingChang was cleared; either way the gate is
            // reset to true before returning.
            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            // The combo is disabled while the check and the send run, and enabled again on every
            // exit.
            comboBoxRange.Enabled = false;

            // Ranges the selected function cannot use are refused before anything is sent. RES
            // blocks RESRANGE100M; CSRS and CPRP block CPRSRANGE10M and above; LSRS blocks
            // CPRSRANGE1M and above plus CHANGEMANUAL; LPRP blocks RESRANGE100K and above plus
            // CHANGEMANUAL.
            if (comboBoxFunc.SelectedIndex == (int)FUNC.RES)
            {
                if (comboBoxRange.SelectedIndex == (int)RANGE_43.RESRANGE100M)
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n100MΩ");
                    // Clearing the flag before changeRange makes the re-entered
                    // SelectedIndexChanged return at once. If the stored index equals the current
                    // one, changeRange resets the flag itself.
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH1);
                    changeRange(rengevalues);
                    comboBoxRange.Enabled = true;
                    return;
                }
            }
            else if (comboBoxFunc.SelectedIndex == (int)FUNC.CSRS || comboBoxFunc.SelectedIndex == (int)FUNC.CPRP)
            {
                if (comboBoxRange.SelectedIndex >= (int)RANGE_43.CPRSRANGE10M)
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n10MΩ,100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH1);
                    changeRange(rengevalues);
                    comboBoxRange.Enabled = true;
                    return;
                }
            }
            else if (comboBoxFunc.SelectedIndex == (int)FUNC.LSRS)
            {
                if ((comboBoxRange.SelectedIndex >= (int)RANGE_43.CPRSRANGE1M) || (comboBoxRange.SelectedIndex == (int)RANGE_43.CHANGEMANUAL))
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n100mΩ,1MΩ,10MΩ,100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH1);
                    changeRange(rengevalues);
                    comboBoxRange.Enabled = true;
                    return;
                }
            }
            else if (comboBoxFunc.SelectedIndex == (int)FUNC.LPRP)
            {
                if ((comboBoxRange.SelectedIndex >= (int)RANGE_43.RESRANGE100K) || (comboBoxRange.SelectedIndex == (int)RANGE_43.CHANGEMANUAL))
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n100mΩ,100kΩ,1MΩ,10MΩ,100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH1);
                    changeRange(rengevalues);
                    comboBoxRange.Enabled = true;
                    return;
                }
            }

            if (!setting.SettingChange(SETTING.RANGE, comboBoxRange.SelectedIndex, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH1);
                changeRange(rengevalues);
                comboBoxRange.Enabled = true;
                return;
            }

            // With auto range on, the auto range state is re-synced after a manual range change.
            // The flag is cleared first so the control event this raises is not sent back.
            if (Flag_AutoRangeCH1 == OFFON.ON)
            {
                flag_SettingChang = false;
                setting.SyncSart(SYNCTYPE.AUTORANGE,CH.CH1,ADJUSTMODE.OPEN);
            }

            comboBoxRange.Enabled = true;
        }
        /// <summary>
        /// The CH2 copy of comboBoxRange_SelectedIndexChanged: it checks against comboBoxFuncCH2
        /// and reads back and sends for CH.CH2.
        /// </summary>
        private void comboBoxRangeCH2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rengevalues = 0;
            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            comboBoxRangeCH2.Enabled = false;

            if (comboBoxFuncCH2.SelectedIndex == (int)FUNC.RES)
            {
                if (comboBoxRangeCH2.SelectedIndex == (int)RANGE_43.RESRANGE100M)
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH2);
                    changeRange(rengevalues,CH.CH2);
                    comboBoxRangeCH2.Enabled = true;
                    return;
                }
            }
            else if (comboBoxFuncCH2.SelectedIndex == (int)FUNC.CSRS || comboBoxFuncCH2.SelectedIndex == (int)FUNC.CPRP)
            {
                if (comboBoxRangeCH2.SelectedIndex >= (int)RANGE_43.CPRSRANGE10M)
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n10MΩ,100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH2);
                    changeRange(rengevalues,CH.CH2);
                    comboBoxRangeCH2.Enabled = true;
                    return;
                }
            }
            else if (comboBoxFuncCH2.SelectedIndex == (int)FUNC.LSRS)
            {
                if ((comboBoxRangeCH2.SelectedIndex >= (int)RANGE_43.CPRSRANGE1M) || (comboBoxRangeCH2.SelectedIndex == (int)RANGE_43.CHANGEMANUAL))
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n100mΩ,1MΩ,10MΩ,100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH2);
                    changeRange(rengevalues,CH.CH2);
                    comboBoxRangeCH2.Enabled = true;
                    return;
                }
            }
            else if (comboBoxFuncCH2.SelectedIndex == (int)FUNC.LPRP)
            {
                if ((comboBoxRangeCH2.SelectedIndex >= (int)RANGE_43.RESRANGE100K) || (comboBoxRangeCH2.SelectedIndex == (int)RANGE_43.CHANGEMANUAL))
                {
                    MessageBox.Show(Properties.Resources.ErroeRange + "\r\n100mΩ,100kΩ,1MΩ,10MΩ,100MΩ");
                    flag_SettingChang = false;
                    setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH2);
                    changeRange(rengevalues,CH.CH2);
                    comboBoxRangeCH2.Enabled = true;
                    return;
                }
            }

            if (!setting.SettingChange(SETTING.RANGE, comboBoxRangeCH2.SelectedIndex, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.RANGE, ref rengevalues, CH.CH2);
                changeRange(rengevalues,CH.CH2);
                comboBoxRangeCH2.Enabled = true;
                return;
            }

            if (Flag_AutoRangeCH2 == OFFON.ON)
            {
                flag_SettingChang = false;
                setting.SyncSart(SYNCTYPE.AUTORANGE, CH.CH2, ADJUSTMODE.OPEN);
            }

            comboBoxRangeCH2.Enabled = true;
        }

        /// <summary>
        /// [オートレンジ] CH1選択
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxAutoRange_CH1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is disabled first and enabled again on every exit path, including the
            // early return.
            comboBoxAutoRange_CH1.Enabled = false;
            int autorginalvalue = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                comboBoxAutoRange_CH1.Enabled = true;
                return;
            }

            // Sends the new index. If the device refuses it, the stored value is read back and
            // reapplied with the flag cleared, so the re-entered handler returns at once.
            if (!setting.SettingChange(SETTING.AUTORANGE, comboBoxAutoRange_CH1.SelectedIndex, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.AUTORANGE, ref autorginalvalue, CH.CH1);
                changeAutoRange(autorginalvalue,CH.CH1); 
                comboBoxAutoRange_CH1.Enabled = true;
                return;
            }

            comboBoxAutoRange_CH1.Enabled = true;
        }

        /// <summary>
        /// [オートレンジ] CH2選択
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxAutoRange_CH2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The CH2 copy of the CH1 auto range handler.
            comboBoxAutoRange_CH2.Enabled = false;
            int autorginalvalue = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                comboBoxAutoRange_CH2.Enabled = true;
                return;
            }

            if (!setting.SettingChange(SETTING.AUTORANGE, comboBoxAutoRange_CH2.SelectedIndex, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.AUTORANGE, ref autorginalvalue,CH.CH2);
                changeAutoRange(autorginalvalue, CH.CH2);
                comboBoxAutoRange_CH2.Enabled = true;
                return;
            }

            comboBoxAutoRange_CH2.Enabled = true;
        }

        /// <summary>
        /// [測定速度] チェックボックスのミドルを選択
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonSpeedMED_CheckedChanged_1(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            // Runs for both the newly checked and the unchecked button. Only the newly checked one
            // gets past this test, and the early return resets flag_SettingChang.
            if (radioButtonSpeedMED.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            // During the wave handlers' speed sync the value is only recorded with SettingSet.
            // Otherwise it is sent, and a refused speed is put back through changeSpeed with the
            // flag cleared.
            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.MED, CH.CH1);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.MED, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue);
                    changeSpeed(speedoldvalue);
                }
            }
        }
        /// <summary>
        /// Same pattern as the MED handler, with SPEED.FAST.
        /// </summary>
        private void radioButtonSpeedFAST_CheckedChanged(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            if (radioButtonSpeedFAST.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.FAST, CH.CH1);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.FAST, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue);
                    changeSpeed(speedoldvalue);
                }

            }
        }
        /// <summary>
        /// Same pattern as the MED handler, with SPEED.SLOW2.
        /// </summary>
        private void radioButtonSpeedSLOW2_CheckedChanged(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            if (radioButtonSpeedSLOW2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.SLOW2, CH.CH1);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.SLOW2, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue);
                    changeSpeed(speedoldvalue);
                }

            }
        }

        /// <summary>
        /// Same pattern as the MED handler, with SPEED.SLOW.
        /// </summary>
        private void radioButtonSpeedSLOW_CheckedChanged(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            if (radioButtonSpeedSLOW.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.SLOW, CH.CH1);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.SLOW, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue);
                    changeSpeed(speedoldvalue);
                }
            }
        }
        // [測定速度] CH2
        private void radioButtonSpeedFASTCH2_CheckedChanged(object sender, EventArgs e)
        {
            // The CH2 speed handlers follow the CH1 pattern; on refusal they read the stored value
            // and restore it for CH.CH2.
            int speedoldvalue = 0;

            if (radioButtonSpeedFASTCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.FAST, CH.CH2);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.FAST, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue, CH.CH2);
                    changeSpeed(speedoldvalue, CH.CH2);
                }
            }
        }
        /// <summary>
        /// Same pattern with SPEED.MED for CH2.
        /// </summary>
        private void radioButtonSpeedMEDCH2_CheckedChanged(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            if (radioButtonSpeedMEDCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.MED, CH.CH2);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.MED, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue, CH.CH2);
                    changeSpeed(speedoldvalue, CH.CH2);
                }
            }
        }
        /// <summary>
        /// Same pattern with SPEED.SLOW for CH2.
        /// </summary>
        private void radioButtonSpeedSLOWCH2_CheckedChanged(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            if (radioButtonSpeedSLOWCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.SLOW, CH.CH2);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.SLOW, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue, CH.CH2);
                    changeSpeed(speedoldvalue,CH.CH2);
                }
            }
        }
        /// <summary>
        /// Same pattern with SPEED.SLOW2 for CH2.
        /// </summary>
        private void radioButtonSpeedSLOW2CH2_CheckedChanged(object sender, EventArgs e)
        {
            int speedoldvalue = 0;

            if (radioButtonSpeedSLOW2CH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.SPEED, (int)SPEED.SLOW2, CH.CH2);
            }
            else
            {
                if (!setting.SettingChange(SETTING.SPEED, (int)SPEED.SLOW2, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.SPEED, ref speedoldvalue, CH.CH2);
                    changeSpeed(speedoldvalue,CH.CH2);
                }
            }
        }

        /// <summary>
        /// [トリガディレイ]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void numericUpDownTrigldelay_ValueChanged(object sender, EventArgs e)
        {
            decimal ddata = 0;

            // The control is disabled while the value is sent, so it cannot change again in the
            // middle of the call; it is enabled again on both exits.
            numericUpDownTrigldelay.Enabled = false;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                numericUpDownTrigldelay.Enabled = true;
                return;
            }
            // A refused delay is read back and written through changeTrigDelay with the flag
            // cleared, so the re-fired ValueChanged returns at once.
            if (!setting.SettingChange(SETTING.TRIGDELAY, numericUpDownTrigldelay.Value, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGDELAY, ref ddata);
                changeTrigDelay(ddata);
            }

            numericUpDownTrigldelay.Enabled = true;
        }

        /// <summary>
        /// The OFF and ON handlers each send only on their own checked transition. A refused state
        /// is restored through changeTrigDelay_State.
        /// </summary>
        private void radioButtonTrigdelayOFF_CheckedChanged(object sender, EventArgs e)
        {
            int trigdelaystate = 0;

            if (radioButtonTrigdelayOFF.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGDELAY_STATE, (int)OFFON.OFF, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGDELAY_STATE, ref trigdelaystate, CH.CH1);
                changeTrigDelay_State(trigdelaystate);
            }

        }

        private void radioButtonTrigdelayON_CheckedChanged(object sender, EventArgs e)
        {
            int trigdelaystate = 0;

            if (radioButtonTrigdelayON.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGDELAY_STATE, (int)OFFON.ON, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGDELAY_STATE, ref trigdelaystate, CH.CH1);
                changeTrigDelay_State(trigdelaystate);
            }

        }

        // トリガディレイ CH2
        private void radioButtonTrigdelayONCH2_CheckedChanged(object sender, EventArgs e)
        {
            // The CH2 trig delay state handlers follow the CH1 pattern and read back for CH.CH2.
            int trigdelaystate = 0;

            if (radioButtonTrigdelayONCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGDELAY_STATE, (int)OFFON.ON, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGDELAY_STATE, ref trigdelaystate, CH.CH2);
                changeTrigDelay_State(trigdelaystate, CH.CH2);
            }
        }

        private void radioButtonTrigdelayOFFCH2_CheckedChanged(object sender, EventArgs e)
        {
            int trigdelaystate = 0;

            if (radioButtonTrigdelayOFFCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGDELAY_STATE, (int)OFFON.OFF, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGDELAY_STATE, ref trigdelaystate, CH.CH2);
                changeTrigDelay_State(trigdelaystate, CH.CH2);
            }
        }


        /// <summary>
        /// The CH2 copy of the trig delay value handler.
        /// </summary>
        private void numericUpDownTrigldelayCH2_ValueChanged(object sender, EventArgs e)
        {
            decimal ddata = 0;

            numericUpDownTrigldelayCH2.Enabled = false;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                numericUpDownTrigldelayCH2.Enabled = true;
                return;
            }
            if (!setting.SettingChange(SETTING.TRIGDELAY, numericUpDownTrigldelayCH2.Value, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGDELAY, ref ddata, CH.CH2);
                changeTrigDelay(ddata, CH.CH2);
            }

            numericUpDownTrigldelayCH2.Enabled = true;
        }

        /// <summary>
        /// [矩形サンプリングの幅]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void numericUpDownWave_ValueChanged(object sender, EventArgs e)
        {
            decimal ddata = 0;

            // Skipped during Load or after a cleared gate; the gate is reset either way.
            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.WAVE, numericUpDownWave.Value, CH.CH1);
            }
            else
            {
                if (!setting.SettingChange(SETTING.WAVE, numericUpDownWave.Value, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.WAVE, ref ddata);
                    changeWave(ddata);
                }
                else
                {
                    // After an accepted wave change, the speed is re-synced for EnableCH with
                    // flag_SettingsetOnly raised, so speed buttons moved by that sync only record
                    // the value and send nothing.
                    flag_SettingsetOnly = true;
                    setting.SyncSart(SYNCTYPE.SPEED,EnableCH,ADJUSTMODE.OPEN);
                    flag_SettingsetOnly = false;
                }

            }
        }
        /// <summary>
        /// The CH2 copy of the wave handler. Its speed sync after a change covers CH.CH2 only.
        /// </summary>
        private void numericUpDownWaveCH2_ValueChanged(object sender, EventArgs e)
        {
            decimal ddata = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (flag_SettingsetOnly)
            {
                setting.SettingSet(SET.DATA, SETTING.WAVE, numericUpDownWaveCH2.Value, CH.CH2);
            }
            else
            {
                if (!setting.SettingChange(SETTING.WAVE, numericUpDownWaveCH2.Value, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.WAVE, ref ddata, CH.CH2);
                    changeWave(ddata,CH.CH2);
                }
                else
                {
                    flag_SettingsetOnly = true;
                    setting.SyncSart(SYNCTYPE.SPEED, CH.CH2, ADJUSTMODE.OPEN);
                    flag_SettingsetOnly = false;
                }

            }
        }

        /// <summary>
        /// [トリガーシンク]OFF/ON
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonTrigsyncOFF_CheckedChanged(object sender, EventArgs e)
        {
            // Sends OFF only on its own checked transition. A refused state is read back and
            // restored through changeTrigSync_State.
            int trigsync_stateValue = 0;

            if (radioButtonTrigsyncOFF.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGSYNC_STATE, (int)OFFON.OFF, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGSYNC_STATE, ref trigsync_stateValue, CH.CH1);
                changeTrigSync_State(trigsync_stateValue);
            }
        }

        /// <summary>
        /// Disabled while the value is sent. A refused value is read back and reapplied with the
        /// flag cleared.
        /// </summary>
        private void numericUpDownTrigsync_ValueChanged(object sender, EventArgs e)
        {
            decimal ddata = 0;

            numericUpDownTrigsync.Enabled = false;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                numericUpDownTrigsync.Enabled = true;
                return;
            }
            if (!setting.SettingChange(SETTING.TRIGSYNC, numericUpDownTrigsync.Value, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGSYNC, ref ddata);
                changeTrigSync(ddata);
            }

            numericUpDownTrigsync.Enabled = true;
        }

        /// <summary>
        /// Sends ON only on its own checked transition, following the same restore rule as the OFF
        /// handler.
        /// </summary>
        private void radioButtonTrigsyncON_CheckedChanged(object sender, EventArgs e)
        {
            int trigsync_stateValue = 0;

            if (radioButtonTrigsyncON.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGSYNC_STATE, (int)OFFON.ON, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGSYNC_STATE, ref trigsync_stateValue, CH.CH1);
                changeTrigSync_State(trigsync_stateValue);
            }
        }
        // [トリガーシンク] CH2
        private void radioButtonTrigsyncONCH2_CheckedChanged(object sender, EventArgs e)
        {
            // The CH2 trig sync state handlers follow the CH1 pattern and read back for CH.CH2.
            int trigsync_stateValue = 0;

            if (radioButtonTrigsyncONCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGSYNC_STATE, (int)OFFON.ON, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGSYNC_STATE, ref trigsync_stateValue, CH.CH2);
                changeTrigSync_State(trigsync_stateValue, CH.CH2);
            }
        }

        private void radioButtonTrigsyncOFFCH2_CheckedChanged(object sender, EventArgs e)
        {
            int trigsync_stateValue = 0;

            if (radioButtonTrigsyncOFFCH2.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.TRIGSYNC_STATE, (int)OFFON.OFF, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGSYNC_STATE, ref trigsync_stateValue, CH.CH2);
                changeTrigSync_State(trigsync_stateValue, CH.CH2);
            }
        }


        /// <summary>
        /// The CH2 copy of the trig sync value handler.
        /// </summary>
        private void numericUpDownTrigsyncCH2_ValueChanged(object sender, EventArgs e)
        {
            decimal ddata = 0;

            numericUpDownTrigsyncCH2.Enabled = false;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                numericUpDownTrigsyncCH2.Enabled = true;
                return;
            }
            if (!setting.SettingChange(SETTING.TRIGSYNC, numericUpDownTrigsyncCH2.Value, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.TRIGSYNC, ref ddata, CH.CH2);
                changeTrigSync(ddata, CH.CH2);
            }

            numericUpDownTrigsyncCH2.Enabled = true;
        }


        /// <summary>
        /// [ローカルフリケーション]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButton50Hz_CheckedChanged(object sender, EventArgs e)
        {
            int lfreqvalue = 0;

            // The line frequency exists only on CH1. Each button sends its LFREQ value on its
            // checked transition, and a refused value is restored through changeLFreq.
            if (radioButton50Hz.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.LFREQ, (int)LFREQ.LFREQ_50Hz, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.LFREQ, ref lfreqvalue, CH.CH1);
                changeLFreq(lfreqvalue);
            }

        }

        /// <summary>
        /// Same as the 50Hz handler, with LFREQ_60Hz.
        /// </summary>
        private void radioButton60Hz_CheckedChanged(object sender, EventArgs e)
        {
            int lfreqvalue = 0;

            if (radioButton60Hz.Checked != true || this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (!setting.SettingChange(SETTING.LFREQ, (int)LFREQ.LFREQ_60Hz, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.LFREQ, ref lfreqvalue, CH.CH1);
                changeLFreq(lfreqvalue);
            }
        }

        /// <summary>
        /// [モード現在の測定モードの選択] CH1選択
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabled for the whole change and enabled again on both exits.
            comboBoxFunc.Enabled = false;

            // 現在のCHでの表示タイプの状態をキープしておく
            switch ((FUNC)comboBoxFunc.SelectedIndex)
            {
                // The visible control and dispTypeCH1 follow the selection before the gate below,
                // so they change even during Load or when nothing is sent. Both diode functions
                // share the Diode display; every function not listed uses AC.
                case FUNC.DC:
                    ctrl_DC_CH1.Visible = true;
                    ctrl_AC_CH1.Visible = false;
                    ctrl_Diode_CH1.Visible = false;
                    dispTypeCH1 = DISPTYPE.DC;
                    break;

                case FUNC.DIODE_POS:
                    ctrl_Diode_CH1.Visible = true;
                    ctrl_AC_CH1.Visible = false;
                    ctrl_DC_CH1.Visible = false;
                    dispTypeCH1 = DISPTYPE.Diode;
                    break;

                case FUNC.DIODE_NEG:
                    ctrl_Diode_CH1.Visible = true;
                    ctrl_AC_CH1.Visible = false;
                    ctrl_DC_CH1.Visible = false;
                    dispTypeCH1 = DISPTYPE.Diode;
                    break;

                default:
                    ctrl_AC_CH1.Visible = true;
                    ctrl_DC_CH1.Visible = false;
                    ctrl_Diode_CH1.Visible = false;
                    dispTypeCH1 = DISPTYPE.AC;
                    break;
            }

            int funcmodevalue = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                comboBoxFunc.Enabled = true;
                return;
            }

            // 機器に送信
            if (!setting.SettingChange(SETTING.FUNC, comboBoxFunc.SelectedIndex, CH.CH1))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.FUNC, ref funcmodevalue, CH.CH1);
                changeFunc(funcmodevalue);
            }

            // Fresh values are fetched, monitored and drawn even when the function was refused.
            Fetch(CH.CH1);
            moni(CH.CH1);
            MeasurementDrawing();

            // Clearing the flag before the range sync keeps the range handler from sending back
            // the range the device reports for the new function.
            flag_SettingChang = false;
            setting.SyncSart(SYNCTYPE.RANGE, CH.CH1,ADJUSTMODE.OPEN);

            comboBoxFunc.Enabled = true;
        }

        /// <summary>
        /// [モードCH2選択
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void comboBoxFuncCH2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The CH2 version hides all three controls first and then shows the one for the
            // selection.
            comboBoxFuncCH2.Enabled = false;

            ctrl_AC_CH2.Visible = false;
            ctrl_DC_CH2.Visible = false;
            ctrl_Diode_CH2.Visible = false;

            // 現在のCHでの表示タイプの状態をキープしておく
            switch ((FUNC)comboBoxFuncCH2.SelectedIndex)
            {
                case FUNC.DC:
                    ctrl_DC_CH2.Visible = true;
                    dispTypeCH2 = DISPTYPE.DC;
                    break;

                case FUNC.DIODE_POS:
                    ctrl_Diode_CH2.Visible = true;
                    dispTypeCH2 = DISPTYPE.Diode;
                    break;

                case FUNC.DIODE_NEG:
                    ctrl_Diode_CH2.Visible = true;
                    dispTypeCH2 = DISPTYPE.Diode;
                    break;

                default:
                    ctrl_AC_CH2.Visible = true;
                    dispTypeCH2 = DISPTYPE.AC;
                    break;
            }

            int funcmodevalue = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                comboBoxFuncCH2.Enabled = true;
                return;
            }

            // 機器に送信
            if (!setting.SettingChange(SETTING.FUNC, comboBoxFuncCH2.SelectedIndex, CH.CH2))
            {
                flag_SettingChang = false;
                MessageBox.Show(Properties.Resources.ChangeErr);
                setting.SettingDataGet(SETTING.FUNC, ref funcmodevalue, CH.CH2);
                changeFunc(funcmodevalue,CH.CH2);
            }

            Fetch(CH.CH2);
            moni(CH.CH2);
            MeasurementDrawing();

            flag_SettingChang = false;
            setting.SyncSart(SYNCTYPE.RANGE, CH.CH2, ADJUSTMODE.OPEN);

            comboBoxFuncCH2.Enabled = true;
        }

        /// <summary>
        /// [AC31～選択]の場合のケーブル長 CH1選択
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonCable01CH1_CheckedChanged(object sender, EventArgs e)
        {
            int cablemodevalue = 0;

            // Unchecked transitions and calls during Load return without touching
            // flag_SettingChang. Only a checked transition uses up a cleared flag.
            if (radioButtonCable01CH1.Checked != true || this.CanFocus != true)
            {
                return;
            }

            if (flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            // A cable change needs confirmation, and No is the default button.
            DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.CableConfirmation,
                Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                if (!setting.SettingChange(SETTING.CABLE, (int)CABLE.CABLE_01m, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH1);
                    changeCable(cablemodevalue);
                    return;
                }

                // After an accepted cable change, the adjustment values, states and dates of both
                // OPEN and SHORT are re-read for CH1.
                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH1, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH1, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE,  CH.CH1, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH1, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH1, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH1, ADJUSTMODE.SHORT);
            }
            else
            {
                // On No, the stored cable is put back with the flag cleared, so the handler that
                // fires again returns without asking a second time.
                flag_SettingChang = false;
                setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH1);
                changeCable(cablemodevalue);
            }
        }

        /// <summary>
        /// Same flow as the 0.1 m handler, sending CABLE.CABLE_05m.
        /// </summary>
        private void radioButtonCable05CH1_CheckedChanged(object sender, EventArgs e)
        {
            int cablemodevalue = 0;

            if (radioButtonCable05CH1.Checked != true || this.CanFocus != true)
            {
                return;
            }

            if (flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.CableConfirmation,
                Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                if (!setting.SettingChange(SETTING.CABLE, (int)CABLE.CABLE_05m, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH1);
                    changeCable(cablemodevalue);
                    return;
                }

                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH1, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH1, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH1, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH1, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH1, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH1, ADJUSTMODE.SHORT);
            }
            else
            {
                flag_SettingChang = false;
                setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH1);
                changeCable(cablemodevalue);
            }
        }

        // [AC31～選択]の場合のケーブル長 CH2
        private void radioButtonCable01CH2_CheckedChanged(object sender, EventArgs e)
        {
            // The CH2 cable handlers follow the CH1 pattern and re-read both adjustment modes for
            // CH.CH2.
            int cablemodevalue = 0;

            if (radioButtonCable01CH2.Checked != true || this.CanFocus != true)
            {
                return;
            }

            if (flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.CableConfirmation,
                Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                if (!setting.SettingChange(SETTING.CABLE, (int)CABLE.CABLE_01m, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH2);
                    changeCable(cablemodevalue, CH.CH2);
                    return;
                }

                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH2, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH2, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH2, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH2, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH2, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH2, ADJUSTMODE.SHORT);
            }
            else
            {
                flag_SettingChang = false;
                setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH2);
                changeCable(cablemodevalue, CH.CH2);
            }
        }

        /// <summary>
        /// Same flow as the CH2 0.1 m handler, sending CABLE.CABLE_05m.
        /// </summary>
        private void radioButtonCable05CH2_CheckedChanged(object sender, EventArgs e)
        {
            int cablemodevalue = 0;

            if (radioButtonCable05CH2.Checked != true || this.CanFocus != true)
            {
                return;
            }

            if (flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.CableConfirmation,
                Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                if (!setting.SettingChange(SETTING.CABLE, (int)CABLE.CABLE_05m, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH2);
                    changeCable(cablemodevalue, CH.CH2);
                    return;
                }

                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH2, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH2, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH2, ADJUSTMODE.OPEN);
                setting.SyncSart(SYNCTYPE.ADJUST_VALUE, CH.CH2, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_STATE, CH.CH2, ADJUSTMODE.SHORT);
                setting.SyncSart(SYNCTYPE.ADJUST_DATE, CH.CH2, ADJUSTMODE.SHORT);
            }
            else
            {
                flag_SettingChang = false;
                setting.SettingDataGet(SETTING.CABLE, ref cablemodevalue, CH.CH2);
                changeCable(cablemodevalue, CH.CH2);
            }
        }


        /// <summary>
        /// [交流信号測定レベル]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void radioButtonVolt01V_CheckedChanged(object sender, EventArgs e)
        {
            // Only the 0.1 V button has a handler, and it fires on both transitions. Checked sends
            // VOLT_01V; unchecked, meaning 1 V is now selected, sends VOLT_1V.
            int voldvalue = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (radioButtonVolt01V.Checked)
            {
                if (!setting.SettingChange(SETTING.VOLT, (int)VOLT.VOLT_01V, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.VOLT, ref voldvalue, CH.CH1);
                    changeVolt(voldvalue);
                    return;
                }
            }
            else
            {
                if (!setting.SettingChange(SETTING.VOLT, (int)VOLT.VOLT_1V, CH.CH1))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.VOLT, ref voldvalue, CH.CH1);
                    changeVolt(voldvalue);
                }
            }
        }
        /// <summary>
        /// The CH2 copy of the voltage handler, with the same two-transition rule.
        /// </summary>
        private void radioButtonVolt01V_CH2_CheckedChanged(object sender, EventArgs e)
        {
            int voldvalue = 0;

            if (this.CanFocus != true || flag_SettingChang != true)
            {
                flag_SettingChang = true;
                return;
            }

            if (radioButtonVolt01V_CH2.Checked)
            {
                if (!setting.SettingChange(SETTING.VOLT, (int)VOLT.VOLT_01V, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.VOLT, ref voldvalue, CH.CH2);
                    changeVolt(voldvalue, CH.CH2);
                    return;
                }
            }
            else
            {
                if (!setting.SettingChange(SETTING.VOLT, (int)VOLT.VOLT_1V, CH.CH2))
                {
                    flag_SettingChang = false;
                    MessageBox.Show(Properties.Resources.ChangeErr);
                    setting.SettingDataGet(SETTING.VOLT, ref voldvalue, CH.CH2);
                    changeVolt(voldvalue, CH.CH2);
                }
            }
        }

        /// <summary>
        /// [CLEAR] 受信記録クリア
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonClearComm_Click(object sender, EventArgs e)
        {
            textBoxComLog.Clear();
        }

        /// <summary>
        /// [SEND] 任意の文字列を機器に送る
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            AnyCommand();
        }

        /// <summary>
        /// [任意コマンド] 任意の文字列を機器に送り，文字列を受け取ったら処理を行う
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        public void AnyCommand()
        {
            string res = "";
            // The timeout comes from the three buttons: 1000, 10000 or 30000. It stays 1000 if
            // none of them is checked.
            long timeout = 1000;    //timeout値

            if (this.radioButtonTimeout_1s.Checked)
            {
                timeout = 1000;
            }
            else if (this.radioButtonTimeout_10s.Checked)
            {
                timeout = 10000;
            }
            else if (this.radioButtonTimeout_30s.Checked)
            {
                timeout = 30000;
            }

            //機器に指定したコマンドを送り機器からの応答を受ける
            if (Program.form_intf.SendQueryMsg(comboBoxCOMM.Text.Trim(),timeout,false,true))
            {
                // A failed query logs a fixed error text. A successful query with an empty reply
                // logs nothing.
                res = Program.form_intf.rcvMsg;
            }
            else
            {
                res = "Timeout or Command Error";
            }

            if (res != "")
            {
                textBoxComLog.AppendText(res + "\r\n");
            }

            // 送信したコマンドを履歴に記録する
            if (!this.comboBoxCOMM.Items.Contains(this.comboBoxCOMM.Text.Trim()))
            {
                // The trimmed command is added to the drop-down history only once, however often
                // it is sent.
                this.comboBoxCOMM.Items.Add(this.comboBoxCOMM.Text.Trim());
            }
        }

        /// <summary>
        /// [ListBoxの文字中心位置]
        /// [IN]  なし
        /// [OUT] なし
        /// [IO]  なし
        /// [RET] なし
        /// </summary>
        private void listBoxADJType_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, so nothing is painted.
            if (e.Index < 0)
                return;

            e.DrawBackground();

            // The text is drawn left-aligned and vertically centred in the item bounds. The brush
            // and format are disposed right after use.
            Brush myBrush = new SolidBrush(e.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(listBoxADJType.Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, sf);
            myBrush.Dispose();
            sf.Dispose();

            e.DrawFocusRectangle();

            // A dark gray separator is drawn on the last pixel row of each item.
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 1);
        }
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dataStr = "";

            // The info group copies each caption label followed by its value, one pair per line. A
            // measurement group copies the text of its visible display control. Any other source
            // copies an empty string.
            if (selectedControl == groupBoxInfo)
            {
                dataStr = labelMain.Text + labelCPUVersion.Text +"\r\n"+
                          labelFpgaMain.Text + labelFPGAVer.Text + "\r\n" +
                          labelFpgaSub.Text + labelFPGASubVer.Text + "\r\n" +
                          labelSerialCH1.Text + labelID_CH1.Text + "\r\n" +
                          labelSerialCH2.Text + labelID_CH2.Text + "\r\n" +
                          labelFpgaCH1.Text + labelFPGAVer_TH_CH1.Text + "\r\n" +
                          labelFpgaCH2.Text + labelFPGAVer_TH_CH2.Text + "\r\n" +
                          labelAdjCH1.Text + labelAdjDataCH1.Text + "\r\n" +
                          labelAdjCH2.Text + labelAdjDataCH2.Text + "\r\n" +
                          labelCalCH1.Text + labelCalDataCH1.Text + "\r\n" +
                          labelCalCH2.Text + labelCalDataCH2.Text + "\r\n";
            }
            else if (selectedControl == groupBoxMeasCH1)
            {
                dataStr = measDisplay_CH1[(int)dispTypeCH1].GetDataString();
            }
            else if (selectedControl == groupBoxMeasCH2)
            {
                dataStr = measDisplay_CH2[(int)dispTypeCH2].GetDataString();
            }
            Clipboard.SetDataObject(dataStr);

        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SourceControl is the control the menu was opened on. The copy handler uses it to
            // tell apart the three groups that share this menu.
            ContextMenuStrip menuStrip = (ContextMenuStrip)sender;
            // クリックしたコントロールはSourceControlプロパティで取得できる
            this.selectedControl = menuStrip.SourceControl;

        }
    }
}
