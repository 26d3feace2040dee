/*
 * A WinForms control that shows one measurement channel: up to four readings, each with a chosen
 * item, a value and a unit, plus voltage and current monitor text and a status line. The owning
 * Form_Main pushes text in through MeasurementDrawing, MoniDrawing and StatusDrawing. It reads the
 * chosen items back with GetItem and a comma-separated export with GetDataString. The disptype
 * field is set only through ChangeDisplyType and is shared by every handler: it decides whether a
 * combo change is written to the per-channel settings and whether rows 2 to 4 are shown. Init has
 * to run before ChangeDisplyType(DISPTYPE.AC) so that the right channel's saved choices are
 * restored.
 */
using IpcCommunication;
using System.Drawing;
using System.Windows.Forms;

namespace xe043Appli
{
    /// <summary>
    /// Shows one channel's readings. Index 16 in each of the four 17-item combo boxes means "None".
    /// The display type decides whether the combo choices are saved and whether all four rows are
    /// used.
    /// </summary>
    public class UserControlMeasDisplay : UserControl
    {
        /// <summary>
        /// "None" index
        /// </summary>
        private const int OFF = 16;

        /// <summary>
        /// mainFormオブジェクト
        /// </summary>
        private Form_Main mainForm = null;

        /// <summary>
        /// 表示タイプ
        /// </summary>
        private DISPTYPE disptype = DISPTYPE.AC;

        /// <summary>
        /// 対応チャネル
        /// </summary>
        private CH dispCH = CH.CH1;

        /// <summary>
        /// 測定値のSI単位を格納する配列
        /// </summary>
        private string[] UnitStr_SI = new string[] { "", "", "", "" };

        /// <summary>
        /// 測定値の単位を格納する配列
        /// </summary>
        private string[] UnitStr = new string[] { "", "", "", "" };

        /// <summary>
        /// laberCombo
        /// </summary>
        private Label[] labelPara;

        /// <summary>
        /// Unit labels, indexed like labelPara so paraEnable can hide a reading and its unit
        /// together.
        /// </summary>
        private Label[] labelUnit;

        /// <summary>
        /// Combo boxes in Para1..Para4 order, matching the label arrays.
        /// </summary>
        private ComboBox[] comboBoxPara;

        /// <summary>
        /// Dispose disposes this container only when it is non-null; InitializeComponent below does
        /// not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label labelUnit4;
        private Label labelUnit3;
        private Label labelPara4;
        private Label labelPara3;
        private Label labelUnit2;
        private Label labelUnit1;
        private Label labelPara1;
        private Label labelPara2;
        private ComboBox comboBoxPara4;
        private ComboBox comboBoxPara2;
        private ComboBox comboBoxPara1;
        private ComboBox comboBoxPara3;
        /// <summary>
        /// MoniDrawing rewrites this label and labelImoni in full on each call.
        /// </summary>
        private Label labelVmoni;
        private Label labelImoni;
        private Label label;
        /// <summary>
        /// StatusDrawing sets both the text and the colour of this label.
        /// </summary>
        private Label labelStatus;


        /// 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// 
        public UserControlMeasDisplay(Form_Main mainForm)
        {
            // The arrays must be built after InitializeComponent, since the label and combo fields
            // are null until then.
            InitializeComponent();
            // The combo handlers call MeasurementDrawing2 on this form, so a null form throws
            // NullReferenceException in any handler that gets past its CanFocus check.
            this.mainForm = mainForm;
            // paraEnable and MeasurementDrawing index these arrays by (int)PARA, and the Load
            // handler casts 0 to 3 back to PARA, so positions 0 to 3 must line up with Para1 to
            // Para4.
            labelPara = new Label[] { this.labelPara1, this.labelPara2, this.labelPara3, this.labelPara4 };
            labelUnit = new Label[] { this.labelUnit1, this.labelUnit2, this.labelUnit3, this.labelUnit4 };
            comboBoxPara = new ComboBox[] { this.comboBoxPara1, this.comboBoxPara2, this.comboBoxPara3, this.comboBoxPara4 };
        }

        /// 
        /// <summary>
        /// ロードイベント
        /// </summary>
        /// 
        private void UserControlMeasDisplay_Load(object sender, System.EventArgs e)
        {
            // Only AC mode sets visibility from the selections here. DC and Diode modes set their
            // own visibility in ChangeDisplyType.
            if (this.disptype == DISPTYPE.AC)
            {
                // Checks each of the four rows on its own, so any mix of shown and hidden rows is
                // possible.
                for (int paraNum = 0; paraNum < 4; paraNum++)
                {
                    // An empty selection (-1) does not equal OFF, so such a row is shown.
                    if (comboBoxPara[paraNum].SelectedIndex == OFF)
                    {
                        paraEnable((PARA)paraNum, false);
                    }
                    else
                    {
                        paraEnable((PARA)paraNum, true);
                    }
                }
            }
        }

        /// <summary>
        /// Call this before ChangeDisplyType(DISPTYPE.AC), which picks the CH1 or CH2 saved
        /// settings from dispCH.
        /// </summary>
        public void Init(CH ch)
        {
            // Only stores the channel. Nothing is reloaded or redrawn until ChangeDisplyType or a
            // handler runs.
            this.dispCH = ch;
        }

        /// 
        /// <summary>
        /// パラメータ機能のディスプレイ表示を決める
        /// </summary>
		/// 
        private void paraEnable(PARA para, bool enable)
        {
            // The combo box stays visible, so a hidden row can be turned back on.
            labelPara[(int)para].Visible = enable;
            // The value and unit labels of a row always share the same visibility.
            labelUnit[(int)para].Visible = enable;
        }

        /// 
        /// <summary>
        /// comboBoxPara1_SelectedIndexChanged
        /// </summary>
        /// 
        private void comboBoxPara1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Handlers do nothing while this control cannot take focus, for example while it is
            // hidden or disabled. Selections made then are neither saved nor redrawn.
            if (!this.CanFocus)
                return;

            // Only AC mode saves the choice per channel and toggles the row. In DC and Diode modes
            // the handler only asks for a redraw.
            if (this.disptype == DISPTYPE.AC)
            {
                // CH1 uses the plain setting names. Any other channel value uses the _CH2 names.
                if (dispCH == CH.CH1)
                {
                    // Assigning a Settings.Default property changes the value in memory only. It
                    // reaches the user's config file when Save is called on the settings.
                    Properties.Settings.Default.comboBoxPara1 = this.comboBoxPara1.SelectedIndex;
                }
                else
                {
                    Properties.Settings.Default.comboBoxPara1_CH2 = this.comboBoxPara1.SelectedIndex;
                }

                // Choosing "None" hides the row and skips the redraw.
                if (comboBoxPara1.SelectedIndex == OFF)
                {
                    // Hiding the row leaves its old value and unit text in the labels. They
                    // reappear unchanged until the next redraw writes over them.
                    paraEnable(PARA.Para1, false);
                    return;
                }
                else
                {
                    // Any index other than OFF, including the first item, makes the row visible
                    // again.
                    paraEnable(PARA.Para1, true);
                }
            }

            // Redraws the whole channel, not just this row.
            this.mainForm.MeasurementDrawing2(this.dispCH);
        }


        /// 
        /// <summary>
        /// comboBoxPara2_SelectedIndexChanged
        /// </summary>
        /// 
        private void comboBoxPara2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same focus gate as the Para1 handler. Para2 to Para4 repeat that handler step for
            // step, with their own setting names and rows.
            if (!this.CanFocus)
            {
                return;
            }

            if (this.disptype == DISPTYPE.AC)
            {
                if (dispCH == CH.CH1)
                {
                    Properties.Settings.Default.comboBoxPara2 = this.comboBoxPara2.SelectedIndex;
                }
                else
                {
                    // The CH2 value is kept under its own key, so the two channels remember
                    // separate choices for row 2.
                    Properties.Settings.Default.comboBoxPara2_CH2 = this.comboBoxPara2.SelectedIndex;
                }

                if (comboBoxPara2.SelectedIndex == OFF)
                {
                    paraEnable(PARA.Para2, false);
                    // Returning here means no redraw runs for a row that was just set to "None".
                    return;
                }
                else
                {
                    paraEnable(PARA.Para2, true);
                }
            }

            // Runs in every mode except when the AC choice was "None".
            this.mainForm.MeasurementDrawing2(this.dispCH);
        }

        /// 
        /// <summary>
        /// comboBoxPara3_SelectedIndexChanged
        /// </summary>
        /// 
        private void comboBoxPara3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same gate as the other handlers. Choices made while the control cannot take focus
            // are dropped.
            if (!this.CanFocus)
            {
                return;
            }

            if (this.disptype == DISPTYPE.AC)
            {
                if (dispCH == CH.CH1)
                {
                    Properties.Settings.Default.comboBoxPara3 = this.comboBoxPara3.SelectedIndex;
                }
                else
                {
                    // Row 3's CH2 choice, read back by ChangeDisplyType when the channel is not
                    // CH1.
                    Properties.Settings.Default.comboBoxPara3_CH2 = this.comboBoxPara3.SelectedIndex;
                }

                if (comboBoxPara3.SelectedIndex == OFF)
                {
                    paraEnable(PARA.Para3, false);
                    return;
                }
                else
                {
                    paraEnable(PARA.Para3, true);
                }
            }

            // Asks the form to redraw the whole channel, which calls back into MeasurementDrawing
            // for the rows.
            this.mainForm.MeasurementDrawing2(this.dispCH);
        }

        /// 
        /// <summary>
        /// comboBoxPara4_SelectedIndexChanged
        /// </summary>
        /// 
        private void comboBoxPara4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same gate as the other handlers.
            if (!this.CanFocus)
            {
                return;
            }

            if (this.disptype == DISPTYPE.AC)
            {
                if (dispCH == CH.CH1)
                {
                    Properties.Settings.Default.comboBoxPara4 = this.comboBoxPara4.SelectedIndex;
                }
                else
                {
                    Properties.Settings.Default.comboBoxPara4_CH2 = this.comboBoxPara4.SelectedIndex;
                }

                if (comboBoxPara4.SelectedIndex == OFF)
                {
                    paraEnable(PARA.Para4, false);
                    // Skips the redraw, as the other rows do for "None".
                    return;
                }
                else
                {
                    paraEnable(PARA.Para4, true);
                }
            }

            // Reached in DC and Diode modes for every change, and in AC mode for any choice other
            // than "None".
            this.mainForm.MeasurementDrawing2(this.dispCH);
        }

        /// 
        /// <summary>
        /// 測定値を画面に表示する (文字を差し替え)
        /// </summary>
        /// 
        public void MeasurementDrawing(PARA para, string measStr, string unitStr = "", string unitStr_SI = "")
        {
            // Both parts are kept for GetDataString, which puts the SI part after the value and
            // the unit in its own column.
            this.UnitStr_SI[(int)para] = unitStr_SI;    // 後で使用するためにSI単位を保存
            // Any PARA value outside 0 to 3 throws IndexOutOfRangeException on these array writes,
            // before the switch below runs.
            this.UnitStr[(int)para] = unitStr;          // 後で使用するために単位を保存

            switch (para)
            {
                case PARA.Para1:
                    // The value text is shown as given. No number formatting or rounding happens
                    // here.
                    this.labelPara1.Text = measStr;
                    // For example, "k" and "Ω" show as "kΩ".
                    this.labelUnit1.Text = unitStr_SI + unitStr;
                    break;
                case PARA.Para2:
                    this.labelPara2.Text = measStr;
                    this.labelUnit2.Text = unitStr_SI + unitStr;
                    break;
                case PARA.Para3:
                    this.labelPara3.Text = measStr;
                    this.labelUnit3.Text = unitStr_SI + unitStr;
                    break;
                case PARA.Para4:
                    this.labelPara4.Text = measStr;
                    this.labelUnit4.Text = unitStr_SI + unitStr;
                    break;
                default:
                    break;
            }
        }

        /// 
        /// <summary>
        /// モニタ値を画面に表示する (文字を差し替え)
        /// </summary>
        /// 
        public void MoniDrawing(string VStr, string IStr)
        {
            // For VStr "1.25" the label reads "V ", then the localized Monitor resource, then
            // ":1.25V".
            labelVmoni.Text = "V " + global::xe043Appli.Properties.Resources.Monitor + ":" + VStr + "V";
            // Built the same way, with "I " in front and "A" after the value.
            labelImoni.Text = "I " + global::xe043Appli.Properties.Resources.Monitor + ":" + IStr + "A";
        }

        /// 
        /// <summary>
        /// ステータスを画面に表示する (文字を差し替え)
        /// </summary>
        /// 
        public void StatusDrawing(string status)
        {
            // Spaces are removed first, so a code such as " 0" still matches "0".
            status = status.Replace(" ", "");
            // Matching is exact after spaces are removed, so "+7" or "07" go to the default
            // branch. A null status has already thrown at Replace.
            switch (status)
            {
                case "9":   // 測定異常
                    // The code stays at the front, then two spaces, then the localized message.
                    // For example, "9" shows as "9  " followed by the MeasAbnormality text.
                    this.labelStatus.Text = status + "  " + global::xe043Appli.Properties.Resources.MeasAbnormality;
                    // Codes 9, -7, 7 and 2 turn the label red. Codes 0 and 1 set it back to black.
                    this.labelStatus.ForeColor = Color.Red;
                    break;
                case "-7":  // アンダーフロー警告
                    this.labelStatus.Text = status + "  " + global::xe043Appli.Properties.Resources.MeasUnderflow;
                    this.labelStatus.ForeColor = Color.Red;
                    break;
                case "7":   // オーバーフロー警告
                    this.labelStatus.Text = status + "  " + global::xe043Appli.Properties.Resources.MeasOverflow;
                    this.labelStatus.ForeColor = Color.Red;
                    break;
                case "2":   // 測定範囲外
                    this.labelStatus.Text = status + "  " + global::xe043Appli.Properties.Resources.MeasOutRange;
                    this.labelStatus.ForeColor = Color.Red;
                    break;
                case "0":   // 測定値の信頼性が高い
                    this.labelStatus.Text = status + "  " + global::xe043Appli.Properties.Resources.MeasNormality;
                    // A normal reading is what resets the red colour left by an earlier error
                    // code.
                    this.labelStatus.ForeColor = Color.Black;
                    break;
                case "1":   // データなし
                    this.labelStatus.Text = status + "  " + global::xe043Appli.Properties.Resources.NoMeas;
                    this.labelStatus.ForeColor = Color.Black;
                    break;
                // Unknown codes are shown as they are and keep the previous colour.
                default:    // 上記以外はそのまま表示
                    this.labelStatus.Text = status;
                    break;
            }
        }

        /// 
        /// <summary>
        /// 選択中の測定アイテムを取得する
        /// </summary>
        /// 
        public ITEMTYPE GetItem(PARA para)
        {
            // The selected index is cast straight to ITEMTYPE, so the combo item order must match
            // ITEMTYPE. An empty selection (-1) is cast as well.
            switch (para)
            {
                case PARA.Para1:
                    // With "None" selected this returns (ITEMTYPE)16, the same number as OFF, so
                    // callers get that value rather than an item.
                    return (ITEMTYPE)comboBoxPara1.SelectedIndex;
                case PARA.Para2:
                    return (ITEMTYPE)comboBoxPara2.SelectedIndex;
                case PARA.Para3:
                    return (ITEMTYPE)comboBoxPara3.SelectedIndex;
                case PARA.Para4:
                    return (ITEMTYPE)comboBoxPara4.SelectedIndex;
                // Reached only by a PARA value that is not one of the four named ones.
                default:
                    // Any other PARA value gives ITEMTYPE.NUM.
                    return ITEMTYPE.NUM;
            }
        }

        /// <summary>
        /// Setting SelectedIndex below raises the change handlers. DC and Diode set disptype first,
        /// so the fixed indices are not saved over the AC choices; AC sets it at the end, so
        /// leaving DC or Diode for AC the handlers do not save the restored indices; they only
        /// redraw. AC then shows the combo boxes and the rows that DC and Diode hid.
        /// </summary>
        public void ChangeDisplyType(DISPTYPE type)
        {
            switch (type)
            {
                case DISPTYPE.AC:
                    // Any channel other than CH1 restores the _CH2 keys.
                    if (dispCH == CH.CH1)
                    {
                        // Restores this channel's saved AC choices.
                        this.comboBoxPara1.SelectedIndex = Properties.Settings.Default.comboBoxPara1;
                        this.comboBoxPara2.SelectedIndex = Properties.Settings.Default.comboBoxPara2;
                        this.comboBoxPara3.SelectedIndex = Properties.Settings.Default.comboBoxPara3;
                        this.comboBoxPara4.SelectedIndex = Properties.Settings.Default.comboBoxPara4;
                    }
                    else
                    {
                        this.comboBoxPara1.SelectedIndex = Properties.Settings.Default.comboBoxPara1_CH2;
                        this.comboBoxPara2.SelectedIndex = Properties.Settings.Default.comboBoxPara2_CH2;
                        this.comboBoxPara3.SelectedIndex = Properties.Settings.Default.comboBoxPara3_CH2;
                        this.comboBoxPara4.SelectedIndex = Properties.Settings.Default.comboBoxPara4_CH2;
                    }
                    this.disptype = DISPTYPE.AC;
                    // Shows the combo boxes again, since DC and Diode hide them.
                    foreach (ComboBox comboBox in comboBoxPara)
                    {
                        comboBox.Visible = true;
                    }
                    // Calls the Load handler directly to redo row visibility from the restored
                    // indices. The null EventArgs is never read there.
                    UserControlMeasDisplay_Load(this, null);
                    break;
                case DISPTYPE.DC:
                    this.disptype = DISPTYPE.DC;
                    // All four selections get the same fixed index. Only row 1 stays visible, and
                    // its unit is preset until the next MeasurementDrawing call overwrites it.
                    comboBoxPara1.SelectedIndex = (int)ITEMTYPE.RS;
                    // Each combo gets the index equal to ITEMTYPE.RS, so GetItem returns RS for
                    // every row while in DC mode.
                    comboBoxPara2.SelectedIndex = (int)ITEMTYPE.RS;
                    comboBoxPara3.SelectedIndex = (int)ITEMTYPE.RS;
                    comboBoxPara4.SelectedIndex = (int)ITEMTYPE.RS;
                    // A fixed unit, shown until a MeasurementDrawing call writes both unit parts
                    // into this label.
                    labelUnit1.Text = "Ω";
                    // The combos are hidden, so the user cannot change the fixed item while this
                    // mode is active.
                    comboBoxPara1.Visible = false;
                    comboBoxPara2.Visible = false;
                    comboBoxPara3.Visible = false;
                    comboBoxPara4.Visible = false;
                    // Rows 2 to 4 are hidden. Row 1's labels are not touched here.
                    labelPara2.Visible = false;
                    labelPara3.Visible = false;
                    labelPara4.Visible = false;
                    labelUnit2.Visible = false;
                    labelUnit3.Visible = false;
                    labelUnit4.Visible = false;
                    break;
                case DISPTYPE.Diode:
                    this.disptype = DISPTYPE.Diode;
                    // Same layout as DC, with a different fixed index and unit.
                    comboBoxPara1.SelectedIndex = (int)ITEMTYPE.V;
                    // GetItem returns ITEMTYPE.V for every row while in Diode mode.
                    comboBoxPara2.SelectedIndex = (int)ITEMTYPE.V;
                    comboBoxPara3.SelectedIndex = (int)ITEMTYPE.V;
                    comboBoxPara4.SelectedIndex = (int)ITEMTYPE.V;
                    // Preset like DC's "Ω", and overwritten by the next MeasurementDrawing call
                    // for row 1.
                    labelUnit1.Text = "V";
                    comboBoxPara1.Visible = false;
                    comboBoxPara2.Visible = false;
                    comboBoxPara3.Visible = false;
                    comboBoxPara4.Visible = false;
                    labelPara2.Visible = false;
                    labelPara3.Visible = false;
                    labelPara4.Visible = false;
                    labelUnit2.Visible = false;
                    labelUnit3.Visible = false;
                    labelUnit4.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds one "name,valueSI,unit" line per shown reading, joined with CRLF. For example,
        /// name "Z", value "1.234", SI part "k" and unit "Ω" give "Z,1.234k,Ω". If every row is
        /// "None" the result is empty. If row 1 is "None", the text starts with CRLF.
        /// </summary>
        public string GetDataString()
        {
            // Stays empty if disptype holds a value other than the three handled modes.
            string datastr = "";

            switch (this.disptype)
            {
                case DISPTYPE.AC:
                    // Row 1 adds no CRLF in front. Rows 2 to 4 put one before their line, so the
                    // text has no trailing CRLF.
                    if (comboBoxPara1.SelectedIndex != OFF)
                    {
                        // 項目名 + "," + 値 + "," + 単位
                        datastr = comboBoxPara1.Text + "," + labelPara1.Text + UnitStr_SI[0] + "," + UnitStr[0];
                    }

                    /// 項目名、値、単位の間にコンマをつけるのはここでの処理だけで行う
                    if (comboBoxPara2.SelectedIndex != OFF)
                    {
                        // The item name comes from the combo's display text, so it follows the
                        // resource language.
                        datastr += "\r\n" + comboBoxPara2.Text + "," + labelPara2.Text + UnitStr_SI[1] + "," + UnitStr[1];
                    }

                    if (comboBoxPara3.SelectedIndex != OFF)
                    {
                        // Row 3 line, built from the cached unit parts at index 2.
                        datastr += "\r\n" + comboBoxPara3.Text + "," + labelPara3.Text + UnitStr_SI[2] + "," + UnitStr[2];
                    }

                    if (comboBoxPara4.SelectedIndex != OFF)
                    {
                        // Row 4 line. It uses the value label's current text even if that text
                        // came from an older redraw.
                        datastr += "\r\n" + comboBoxPara4.Text + "," + labelPara4.Text + UnitStr_SI[3] + "," + UnitStr[3];
                    }
                    break;
                case DISPTYPE.DC:
                    // DCRはアイテム名ではないのでlabelPara1に入力
                    datastr = "DC," + labelPara1.Text + UnitStr_SI[0] + "," + UnitStr[0];
                    break;
                case DISPTYPE.Diode:
                    // Diode mode writes the fixed name "Diode" rather than a combo's text, and
                    // only row 1's value.
                    datastr = "Diode," + labelPara1.Text + UnitStr_SI[0] + "," + UnitStr[0];
                    break;
                default:
                   break;
            }

            // The text is built fresh from the labels and cached units on each call. Nothing is
            // stored.
            return datastr;
        }

        /// <summary>
        /// Disposes the designer container if one was created, then the base control and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With disposing false, only base.Dispose runs, and the container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the sixteen child controls, applies the localized resources for each (text, size
        /// and position come from the resource manager), and fills each combo with 17 resource
        /// strings, Items through Items16, which fixes indices 0 to 16. It then hooks each combo's
        /// SelectedIndexChanged and the control's Load event. Layout is suspended until all
        /// children are added. The constructor builds its arrays only after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMeasDisplay));
            this.labelUnit4 = new Label();
            this.labelUnit3 = new Label();
            this.labelPara4 = new Label();
            this.labelPara3 = new Label();
            this.labelUnit2 = new Label();
            this.labelUnit1 = new Label();
            this.labelPara1 = new Label();
            this.labelPara2 = new Label();
            this.comboBoxPara4 = new ComboBox();
            this.comboBoxPara2 = new ComboBox();
            this.comboBoxPara1 = new ComboBox();
            this.comboBoxPara3 = new ComboBox();
            this.labelVmoni = new Label();
            this.labelImoni = new Label();
            this.label = new Label();
            this.labelStatus = new Label();
            this.SuspendLayout();
            // 
            // labelUnit4
            // 
            this.labelUnit4.BackColor = Color.White;
            resources.ApplyResources(this.labelUnit4, "labelUnit4");
            this.labelUnit4.Name = "labelUnit4";
            // 
            // labelUnit3
            // 
            this.labelUnit3.BackColor = Color.White;
            resources.ApplyResources(this.labelUnit3, "labelUnit3");
            this.labelUnit3.Name = "labelUnit3";
            // 
            // labelPara4
            // 
            this.labelPara4.BackColor = SystemColors.ButtonHighlight;
            resources.ApplyResources(this.labelPara4, "labelPara4");
            this.labelPara4.Name = "labelPara4";
            // 
            // labelPara3
            // 
            this.labelPara3.BackColor = SystemColors.ButtonHighlight;
            resources.ApplyResources(this.labelPara3, "labelPara3");
            this.labelPara3.Name = "labelPara3";
            // 
            // labelUnit2
            // 
            this.labelUnit2.BackColor = Color.White;
            resources.ApplyResources(this.labelUnit2, "labelUnit2");
            this.labelUnit2.Name = "labelUnit2";
            // 
            // labelUnit1
            // 
            this.labelUnit1.BackColor = Color.White;
            resources.ApplyResources(this.labelUnit1, "labelUnit1");
            this.labelUnit1.Name = "labelUnit1";
            // 
            // labelPara1
            // 
            this.labelPara1.BackColor = SystemColors.ButtonHighlight;
            resources.ApplyResources(this.labelPara1, "labelPara1");
            this.labelPara1.Name = "labelPara1";
            // 
            // labelPara2
            // 
            this.labelPara2.BackColor = SystemColors.ButtonHighlight;
            resources.ApplyResources(this.labelPara2, "labelPara2");
            this.labelPara2.Name = "labelPara2";
            // 
            // comboBoxPara4
            // 
            this.comboBoxPara4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPara4.FormattingEnabled = true;
            this.comboBoxPara4.Items.AddRange(new object[] {
            resources.GetString("comboBoxPara4.Items"),
            resources.GetString("comboBoxPara4.Items1"),
            resources.GetString("comboBoxPara4.Items2"),
            resources.GetString("comboBoxPara4.Items3"),
            resources.GetString("comboBoxPara4.Items4"),
            resources.GetString("comboBoxPara4.Items5"),
            resources.GetString("comboBoxPara4.Items6"),
            resources.GetString("comboBoxPara4.Items7"),
            resources.GetString("comboBoxPara4.Items8"),
            resources.GetString("comboBoxPara4.Items9"),
            resources.GetString("comboBoxPara4.Items10"),
            resources.GetString("comboBoxPara4.Items11"),
            resources.GetString("comboBoxPara4.Items12"),
            resources.GetString("comboBoxPara4.Items13"),
            resources.GetString("comboBoxPara4.Items14"),
            resources.GetString("comboBoxPara4.Items15"),
            resources.GetString("comboBoxPara4.Items16")});
            resources.ApplyResources(this.comboBoxPara4, "comboBoxPara4");
            this.comboBoxPara4.Name = "comboBoxPara4";
            this.comboBoxPara4.SelectedIndexChanged += new System.EventHandler(this.comboBoxPara4_SelectedIndexChanged);
            // 
            // comboBoxPara2
            // 
            this.comboBoxPara2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPara2.FormattingEnabled = true;
            this.comboBoxPara2.Items.AddRange(new object[] {
            resources.GetString("comboBoxPara2.Items"),
            resources.GetString("comboBoxPara2.Items1"),
            resources.GetString("comboBoxPara2.Items2"),
            resources.GetString("comboBoxPara2.Items3"),
            resources.GetString("comboBoxPara2.Items4"),
            resources.GetString("comboBoxPara2.Items5"),
            resources.GetString("comboBoxPara2.Items6"),
            resources.GetString("comboBoxPara2.Items7"),
            resources.GetString("comboBoxPara2.Items8"),
            resources.GetString("comboBoxPara2.Items9"),
            resources.GetString("comboBoxPara2.Items10"),
            resources.GetString("comboBoxPara2.Items11"),
            resources.GetString("comboBoxPara2.Items12"),
            resources.GetString("comboBoxPara2.Items13"),
            resources.GetString("comboBoxPara2.Items14"),
            resources.GetString("comboBoxPara2.Items15"),
            resources.GetString("comboBoxPara2.Items16")});
            resources.ApplyResources(this.comboBoxPara2, "comboBoxPara2");
            this.comboBoxPara2.Name = "comboBoxPara2";
            this.comboBoxPara2.SelectedIndexChanged += new System.EventHandler(this.comboBoxPara2_SelectedIndexChanged);
            // 
            // comboBoxPara1
            // 
            this.comboBoxPara1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPara1.FormattingEnabled = true;
            this.comboBoxPara1.Items.AddRange(new object[] {
            resources.GetString("comboBoxPara1.Items"),
            resources.GetString("comboBoxPara1.Items1"),
            resources.GetString("comboBoxPara1.Items2"),
            resources.GetString("comboBoxPara1.Items3"),
            resources.GetString("comboBoxPara1.Items4"),
            resources.GetString("comboBoxPara1.Items5"),
            resources.GetString("comboBoxPara1.Items6"),
            resources.GetString("comboBoxPara1.Items7"),
            resources.GetString("comboBoxPara1.Items8"),
            resources.GetString("comboBoxPara1.Items9"),
            resources.GetString("comboBoxPara1.Items10"),
            resources.GetString("comboBoxPara1.Items11"),
            resources.GetString("comboBoxPara1.Items12"),
            resources.GetString("comboBoxPara1.Items13"),
            resources.GetString("comboBoxPara1.Items14"),
            resources.GetString("comboBoxPara1.Items15"),
            resources.GetString("comboBoxPara1.Items16")});
            resources.ApplyResources(this.comboBoxPara1, "comboBoxPara1");
            this.comboBoxPara1.Name = "comboBoxPara1";
            this.comboBoxPara1.SelectedIndexChanged += new System.EventHandler(this.comboBoxPara1_SelectedIndexChanged);
            // 
            // comboBoxPara3
            // 
            this.comboBoxPara3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPara3.FormattingEnabled = true;
            this.comboBoxPara3.Items.AddRange(new object[] {
            resources.GetString("comboBoxPara3.Items"),
            resources.GetString("comboBoxPara3.Items1"),
            resources.GetString("comboBoxPara3.Items2"),
            resources.GetString("comboBoxPara3.Items3"),
            resources.GetString("comboBoxPara3.Items4"),
            resources.GetString("comboBoxPara3.Items5"),
            resources.GetString("comboBoxPara3.Items6"),
            resources.GetString("comboBoxPara3.Items7"),
            resources.GetString("comboBoxPara3.Items8"),
            resources.GetString("comboBoxPara3.Items9"),
            resources.GetString("comboBoxPara3.Items10"),
            resources.GetString("comboBoxPara3.Items11"),
            resources.GetString("comboBoxPara3.Items12"),
            resources.GetString("comboBoxPara3.Items13"),
            resources.GetString("comboBoxPara3.Items14"),
            resources.GetString("comboBoxPara3.Items15"),
            resources.GetString("comboBoxPara3.Items16")});
            resources.ApplyResources(this.comboBoxPara3, "comboBoxPara3");
            this.comboBoxPara3.Name = "comboBoxPara3";
            this.comboBoxPara3.SelectedIndexChanged += new System.EventHandler(this.comboBoxPara3_SelectedIndexChanged);
            // 
            // labelVmoni
            // 
            resources.ApplyResources(this.labelVmoni, "labelVmoni");
            this.labelVmoni.Name = "labelVmoni";
            // 
            // labelImoni
            // 
            resources.ApplyResources(this.labelImoni, "labelImoni");
            this.labelImoni.Name = "labelImoni";
            // 
            // label
            // 
            resources.ApplyResources(this.label, "label");
            this.label.Name = "label";
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // UserControlMeasDisplay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label);
            this.Controls.Add(this.labelImoni);
            this.Controls.Add(this.labelVmoni);
            this.Controls.Add(this.comboBoxPara4);
            this.Controls.Add(this.comboBoxPara2);
            this.Controls.Add(this.comboBoxPara1);
            this.Controls.Add(this.comboBoxPara3);
            this.Controls.Add(this.labelUnit4);
            this.Controls.Add(this.labelUnit3);
            this.Controls.Add(this.labelPara4);
            this.Controls.Add(this.labelPara3);
            this.Controls.Add(this.labelUnit2);
            this.Controls.Add(this.labelUnit1);
            this.Controls.Add(this.labelPara1);
            this.Controls.Add(this.labelPara2);
            this.Name = "UserControlMeasDisplay";
            this.Load += new System.EventHandler(this.UserControlMeasDisplay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
