/*
 * Shows and edits one channel's adjustment data in a grid: a checkbox column that marks which
 * frequency points are enabled, a read-only frequency column, and two read-only measured-value
 * columns whose headers depend on the OPEN or SHORT mode. The host Form_Main passes itself to the
 * constructor, which creates the first two columns; callers then use SetInit to add the value
 * columns and InsertFREQ to create the rows and fix the row count that every later fill and read
 * loop depends on. GetAdjustPoint and SetAdjustPoint convert between the checkboxes and an integer
 * bit mask, where bit i belongs to row i. The execute button and the ON/OFF radio buttons forward
 * the stored channel to the main form, and EndAdj undoes what the execute button set up.
 */
namespace xe043Appli
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserControlAdjust : UserControl
    {
        ////////////////////////////// FIELD //////////////////////////////
        public enum line 
        {
            /// <summary>
            /// The enum values are used as grid column indices, so their order must match the order
            /// columns are added: ENABLE and FREQ in initDataGridView, then G and B in SetInit.
            /// </summary>
            ENABLE,
            FREQ,
            G,
            B
        }

        /// <summary>
        /// Kept between buttonEXEC_Click, which creates and shows it, and EndAdj, which disposes
        /// it.
        /// </summary>
        private Form_Message from_Message;
		// Ci 情報
		private CH adjustcH;

		// 設定状態 0:off 1:on
		private bool flag_SettingChang = true;


        // 設定モードf
        private ADJUSTMODE adjustMode;
        private string[] adjustMode_str = {"OPEN ","SHORT"};
		
		// mainform のインスタンス化
		private Form_Main mainForm;
        
        //get 確認で設定した周波数の数
        int adjustFREQNum;

        ////////////////////////////// METHOD //////////////////////////////
        public UserControlAdjust(Form_Main mainForm)
        {
			// Runs first so the grid exists before initDataGridView adds columns to it.
			InitializeComponent();
			
			this.mainForm = mainForm;
			this.initDataGridView();
        }

        private void UserControlAdjust_Load(object sender, EventArgs e)
        {
            
        }

        private void buttonEXEC_Click(object sender, EventArgs e)
        {
            // The button stays disabled until EndAdj re-enables it, which blocks a second run
            // while one is in progress.
            buttonEXEC.Enabled = false;
            from_Message = new Form_Message();
            from_Message.StartPosition = FormStartPosition.CenterParent;
            //自動測定後に行うアクション：メッセージフォームのOpen（個体名、補正測定、測定開始）
            from_Message.Show(this.mainForm);
            // Refresh forces the message form to paint before the main form's AdjustExecution call
            // runs.
            from_Message.Refresh();
            this.mainForm.AdjustExecution(this.adjustcH);
        }

        public void EndAdj()
        {
            //小メッセージフォームを閉じる。
            from_Message.Dispose();
            //切り替えている部分をもどす
            this.buttonEXEC.Enabled = true;

            // Setting TopMost to true and back to false brings the main form to the front without
            // leaving it always on top.
            this.mainForm.TopMost = true;
            this.mainForm.TopMost = false;
        }

        /// <summary>
        /// view classの初期化（どのdata gridにどんなデータが入っているかなど）
        /// </summary>
        private void initDataGridView()
        {
            this.dataGridViewAdjust.AllowUserToResizeColumns = false;
            this.dataGridViewAdjust.AllowUserToResizeRows = false;

            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();

            // チェックボックスカラムを追加する
            this.dataGridViewAdjust.Columns.Add(checkColumn);

            // カラムヘッダにテキストを指定する
            this.dataGridViewAdjust.Columns[(int)line.ENABLE].HeaderText = Properties.Resources.Get;
            this.dataGridViewAdjust.Columns[(int)line.ENABLE].Width = 50;

            // カラムを追加する
            this.dataGridViewAdjust.Columns.Add("columnFREQ", Properties.Resources.FREQ);
            this.dataGridViewAdjust.Columns[(int)line.FREQ].Width = 60;
            this.dataGridViewAdjust.Columns[(int)line.FREQ].ReadOnly = true;
        }

        public int GetAdjustPoint()
        {
			int pointBit = 0;
			var checkBit = 1;
            // Only the first adjustFREQNum rows are read; for example, with three rows where rows
            // 0 and 2 are checked, the mask is 1 | 4 = 5.
            for (int i = 0; i < this.adjustFREQNum; i++)
            {
                if ((bool)this.dataGridViewAdjust[(int)line.ENABLE, i].Value == true)
                {
					pointBit |= checkBit;
                }
                checkBit = checkBit*2;
            }

            return pointBit;
        }

		/// <summary>
        /// view class に周波数ポイントを挿入する
        /// </summary>
        /// <param name="listFREQ">周波数のリスト</param>
        /// <returns>true:succsec false:error</returns>
        public Boolean InsertFREQ(List<String> listFREQ)
        {
            int row = 0;
            try
            {
                foreach (var item in listFREQ)
                {
                    // Each string adds one row and writes only the frequency cell; the G and B
                    // cells are filled later by SetAdjustValue.
                    this.dataGridViewAdjust.Rows.Add();
                    this.dataGridViewAdjust[(int)line.FREQ, row].Value = item;
                    row++;

                }

            }
            catch
            {
                // On an exception, adjustFREQNum is left unchanged, but any rows already added
                // stay in the grid.
                return false;
            }
            this.adjustFREQNum = listFREQ.Count();

            return true;
        }

        public void SetInit(CH cH,ADJUSTMODE aDJUSTMODE)
        {
            this.adjustcH = cH;

            this.adjustMode = aDJUSTMODE;
            // OPEN mode shows conductance and susceptance in siemens; any other mode shows
            // resistance and reactance in ohms. Both branches use the same column names, so the G
            // and B indices work for either mode.
            if (this.adjustMode == ADJUSTMODE.OPEN)
            {
                this.dataGridViewAdjust.Columns.Add("columnG", "G[S]");
                this.dataGridViewAdjust.Columns.Add("columnB", "B[S]");
            }
            else
            {
                this.dataGridViewAdjust.Columns.Add("columnG", "R[Ω]");
                this.dataGridViewAdjust.Columns.Add("columnB", "X[Ω]");
            }

            // Turning off sorting keeps row i tied to bit i of the point mask and to position i of
            // the value list.
            foreach (DataGridViewColumn item in this.dataGridViewAdjust.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.dataGridViewAdjust.Columns[(int)line.G].ReadOnly = true;
            this.dataGridViewAdjust.Columns[(int)line.B].ReadOnly = true;
        }

		public void SetState(OFFON oFFON)
        {
            // Clearing the flag makes the CheckedChanged handlers return early, so a state the
            // main form set is not sent back to it.
            this.flag_SettingChang = false;
            if (oFFON == OFFON.OFF)
            {
                this.radioButtonOFF.Checked = true;
            }else
            {
                this.radioButtonON.Checked = true;
            }
            this.flag_SettingChang = true;

        }

        /// <summary>
        /// 取得した時刻からデータビューに表示する時刻に変換します
        /// </summary>
        /// <param name="date"></param>
        /// <returns>
        /// true:success
        /// false:failure
        /// </returns>
        public Boolean SetAdjDate(String date)
        {
			var eval_result = true;

            try
            {
                // The label shows a resource prefix followed by the date string exactly as given.
                this.labelDate.Text = Properties.Resources.ExecutionDate + date;
            }
            catch
            {
                eval_result = false;
            }

            return eval_result;
        }

        /// <summary>
        /// Value値表示部分
        /// </summary>
        /// <param name="adjustListData">周波数ごとの取得G値と取得B値を交互に並べたリスト[num*2]</param>
        /// <returns>
        /// 成功 true
        /// 失敗 false
        /// </returns>
        public Boolean SetAdjustValue(List<String> adjustListData)
        {
            var rslt = false;
            try
            {
                // The list must hold exactly two entries per frequency, G then B for each row; for
                // example, three frequencies need six items, and row 1 takes items 2 and 3. A
                // count mismatch or an exception shows an error message and returns false.
                if(adjustListData.Count() == this.adjustFREQNum * 2)
                {
                    int adjustListDataindex = 0;
                    for (int index = 0; index < this.adjustFREQNum; index++)
                    {
                        this.dataGridViewAdjust[(int)line.G, index].Value = adjustListData[adjustListDataindex];
                        adjustListDataindex++;
                        this.dataGridViewAdjust[(int)line.B, index].Value = adjustListData[adjustListDataindex];
                        adjustListDataindex++;
                    }
                    rslt = true;
                }

            }
            catch
            {
                
            }
            //Error Message
            if (!rslt) { MessageBox.Show(Properties.Resources.GetAdjErr); }

            return rslt;
        }

        /// <summary>
        /// 取得したフィルタリング結果表示する
        /// </summary>
        /// <param name="pointBit"></param>
        /// <returns></returns>
        public Boolean SetAdjustPoint(int pointBit)
        {
            var rslt = false;
            var checkBit = 1;
            var FR_point_active = 0;
            try
            {
                for (int index = 0; index < this.adjustFREQNum; index++)
                {
                    // This is the inverse of GetAdjustPoint: for example, pointBit 5 checks rows 0
                    // and 2 and unchecks row 1; bits above adjustFREQNum are ignored.
                    FR_point_active = pointBit & checkBit;
                    if (FR_point_active != 0)
                    {
                        this.dataGridViewAdjust[(int)line.ENABLE, index].Value = true;
                    }else
                    {
                        this.dataGridViewAdjust[(int)line.ENABLE, index].Value = false;
                    }
                    checkBit = checkBit*2;
                }
                rslt = true;
            }
            catch
            {
                
            }

            //Error Message
            if (!rslt) { MessageBox.Show(Properties.Resources.GetAdjPointErr); }

            return rslt;
        }

        private void radioButtonOFF_CheckedChanged(object sender, EventArgs e)
        {
            // Changes are ignored while the control cannot take focus (for example, when hidden or
            // disabled) and while SetState is setting the buttons.
            if (!this.CanFocus) { return; }
            else if (!this.flag_SettingChang) { return; }

            // Both radio buttons raise CheckedChanged on a switch; only the handler whose button
            // became checked sends a request, so the main form receives exactly one.
            if (this.radioButtonOFF.Checked)
            {
                // OFFに変更する
                this.mainForm.changeState_setting((int)OFFON.OFF, this.adjustcH);
            }
            
        }

        private void radioButtonON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.CanFocus) { return; }
            else if (!this.flag_SettingChang) { return; }

            // Sends ON only when this button became checked; the unchecking of OFF is ignored by
            // its own handler.
            if (this.radioButtonON.Checked)
            {
                // ONに変更する
                this.mainForm.changeState_setting((int)OFFON.ON, this.adjustcH);
            }
        }
    }
}
