/*
 * Drives the factory debug screen: each button hands its inputs to a Debug object, and Debug
 * reports back through the public methods here. Short commands run straight on the UI thread. File
 * transfers and dumps go through RunJob instead, which sets busy, disables every GroupBox on the
 * form, runs the job with Task.Run and logs "done" or "failed" when it returns. Because Debug may
 * call back from that worker thread, every callback goes through Ui or UiGet, which marshal onto
 * the UI thread. The closing handler reads busy so the window stays open while a job runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace xe043Appli
{
    /// <summary>
    /// FPGAデバッグ画面(工場用): Debug の各処理を起動し、ログ・進捗・表を表示する
    /// </summary>
    public partial class Form_Debug : Form
    {
        /// <summary>
        /// Gets this form at construction, and every handler and job below calls into this one
        /// instance.
        /// </summary>
        Debug debug;

        /// <summary>
        /// A long job is running on a worker thread: the job buttons are disabled and the window
        /// can't be closed until it ends.
        /// </summary>
        bool busy = false;

        public Form_Debug()
        {
            InitializeComponent();
            debug = new Debug(this);

            // Preselects the second bit-width entry; the Write and Read handlers pass the selected
            // text, not the index, to Debug.
            comboBoxBit.SelectedIndex = 1;
            comboBoxSampCH.SelectedIndex = 0;
            comboBoxStart.SelectedIndex = 0;
            comboBoxOutMode.SelectedIndex = 0;
            // Default output folder; the read-back, CSV and dump handlers read this box again on
            // each click.
            textBoxPath.Text = Application.StartupPath;
        }

        // ---- Debug から呼ばれる(長い処理では作業スレッドから) ----

        public void Display(string s)
        {
            Ui(() => textBoxLog.AppendText(s + "\r\n"));
        }

        public void Progress_text_Invoke(string s)
        {
            Ui(() => labelProgress.Text = s);
        }

        public void ProgressInit_Invoke(int n)
        {
            // A negative count is clamped to 0 so setting Maximum can't throw, and the bar
            // restarts from 0 on every call.
            Ui(() => { progressBar.Maximum = Math.Max(n, 0); progressBar.Value = 0; });
        }

        public void Progress_Invoke(int n)
        {
            // Clamped to 0..Maximum because ProgressBar.Value throws outside that range: with
            // Maximum 100, a report of 130 shows 100 and -5 shows 0.
            Ui(() => progressBar.Value = Math.Min(Math.Max(n, 0), progressBar.Maximum));
        }

        /// <summary>Words of the FPGA version-up image written or read back so far.</summary>
        public void disp_Invoke(int n)
        {
            Ui(() => labelCount.Text = "Words: " + n.ToString());
        }

        /// <summary>Write the waveform to both buffers, one after the other.</summary>
        public bool GetcheckBox()
        {
            // Read through UiGet because Debug may ask from a worker thread, and a control's state
            // is read on the UI thread.
            return UiGet(() => checkBoxBoth.Checked);
        }

        public void changrRadioButton1()
        {
            Ui(() => radioButton1.Checked = true);
        }

        public void changrRadioButton2()
        {
            Ui(() => radioButton2.Checked = true);
        }

        /// <summary>true: buffer 1 (0x3000000), false: buffer 2 (0x3002000).</summary>
        public bool Modecheck()
        {
            return UiGet(() => radioButton1.Checked);
        }

        /// <summary>0: normal, 1: frequency trimming, 2: speed, 3: address order.</summary>
        public int Startcheck()
        {
            return UiGet(() => comboBoxStart.SelectedIndex);
        }

        /// <summary>Each row: columns E to H, then the speed.</summary>
        public void Disply_dataGridView(List<List<string>> table)
        {
            Ui(() =>
            {
                // Clearing first makes each call replace the table rather than append to it; an
                // empty list leaves the grid empty.
                dataGridView.Rows.Clear();
                foreach (List<string> row in table)
                {
                    // The strings fill the columns in order, one string per cell.
                    dataGridView.Rows.Add(row.ToArray());
                }
            });
        }

        void Ui(Action action)
        {
            // Invoke waits until the action has run on the UI thread. That wait is fine here
            // because RunJob awaits its job rather than blocking the UI thread; already on the UI
            // thread, the action simply runs directly.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        T UiGet<T>(Func<T> func)
        {
            // Invoke returns the delegate's result as object, so it is cast back to T; for
            // example, Startcheck gets its index back as a boxed int.
            return InvokeRequired ? (T)Invoke(func) : func();
        }

        // ---- 短い処理(画面のスレッドで実行) ----

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Write reports failure by returning false, and the error text of the last command is
            // then taken from Program.form_intf.
            if (!debug.Write(comboBoxBit.Text, textBoxAddress.Text.Trim(), textBoxData.Text.Trim()))
            {
                Display("Write failed: " + Program.form_intf.errMsg);
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Read returns nothing, so a failure is judged only by an empty rcvMsg after the call.
            debug.Read(comboBoxBit.Text, textBoxAddress.Text.Trim());
            if (Program.form_intf.rcvMsg == "")
            {
                Display("Read failed: " + Program.form_intf.errMsg);
            }
        }

        private void buttonPLLWrite_Click(object sender, EventArgs e)
        {
            debug.PLLWrite();
        }

        private void buttonPLLRead_Click(object sender, EventArgs e)
        {
            debug.PLLRead();
        }

        private void buttonSampSet_Click(object sender, EventArgs e)
        {
            debug.SamplingNumSet(comboBoxSampCH.SelectedIndex, textBoxSamp.Text.Trim(), textBoxWave.Text.Trim(), textBoxMarg.Text.Trim());
        }

        private void buttonPath_Click(object sender, EventArgs e)
        {
            string path = debug.ChangePath();
            // Only a non-empty result replaces the path, so an empty one leaves the box unchanged.
            if (path != "")
            {
                textBoxPath.Text = path;
            }
        }

        // ---- 長い処理(作業スレッドで実行) ----

        private void buttonWaveCSV_Click(object sender, EventArgs e)
        {
            string file = ChooseFile("CSV (*.csv)|*.csv|All files (*.*)|*.*");
            // ChooseFile gives "" when the dialog isn't confirmed, and then no job starts.
            if (file != "")
            {
                // HasData runs inside the job on the worker thread, and && skips the transfer when
                // it returns false; its Display call marshals back through Ui.
                RunJob("Waveform write " + Path.GetFileName(file), () => HasData(file) && debug.InputCSV(file));
            }
        }

        private void buttonWaveExcel_Click(object sender, EventArgs e)
        {
            string file = ChooseFile("Excel (*.xlsx;*.xls;*.csv)|*.xlsx;*.xls;*.csv|All files (*.*)|*.*");
            if (file != "")
            {
                RunJob("Waveform write " + Path.GetFileName(file), () => HasData(file) && debug.InputExcel(file));
            }
        }

        private void buttonVupWrite_Click(object sender, EventArgs e)
        {
            string file = ChooseFile("CSV (*.csv)|*.csv|All files (*.*)|*.*");
            if (file != "")
            {
                // Differs from the waveform CSV write only in InputCSV's false second argument.
                RunJob("FPGA version-up write " + Path.GetFileName(file), () => HasData(file) && debug.InputCSV(file, false));
            }
        }

        private void buttonVupRead_Click(object sender, EventArgs e)
        {
            // Inputs are read here on the UI thread and captured, so the job never touches the
            // controls from the worker thread.
            string path = textBoxPath.Text.Trim();
            string name = textBoxVupName.Text.Trim();
            RunJob("FPGA version-up read-back", () => debug.OutputFPGAVup(path, name));
        }

        private void buttonOutCSV_Click(object sender, EventArgs e)
        {
            // The NumericUpDown's decimal value is cast to int before the job starts.
            int count = (int)numericUpDownCount.Value;
            int mode = comboBoxOutMode.SelectedIndex;
            string path = textBoxPath.Text.Trim();
            // OutputCSV returns no result, so the job counts as done unless it throws.
            RunJob(comboBoxOutMode.Text + " CSV", () => { debug.OutputCSV(count, path, mode); return true; });
        }

        private void buttonDump_Click(object sender, EventArgs e)
        {
            int block = (int)numericUpDownBlock.Value;
            string path = textBoxPath.Text.Trim();
            RunJob("Buffer dump", () => { debug.OutputCSV_FPGA(block, path); return true; });
        }

        private void buttonTable_Click(object sender, EventArgs e)
        {
            string file = ChooseFile("Excel (*.xlsx;*.xls;*.csv)|*.xlsx;*.xls;*.csv|All files (*.*)|*.*");
            if (file != "")
            {
                RunJob("Excel table " + Path.GetFileName(file), () => HasData(file) && debug.InputExcelTable(file));
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxLog.Clear();
        }

        private void Form_Debug_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (busy)
            {
                // Cancelling keeps the form and its Debug alive while the worker may still call
                // back; RunJob clears busy when the job ends.
                Display("A job is running: wait for it to end.");
                e.Cancel = true;
            }
        }

        string ChooseFile(string filter)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = filter;
                // The using block disposes the dialog, but only after the chosen file name has
                // been read.
                return ofd.ShowDialog(this) == DialogResult.OK ? ofd.FileName : "";
            }
        }

        /// <summary>
        /// An empty file has nothing to write, so it fails here; a missing one fails in Debug.
        /// </summary>
        bool HasData(string file)
        {
            if (File.Exists(file) && new FileInfo(file).Length == 0)
            {
                Display(file + ": empty file");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 長い処理を作業スレッドで実行し、結果をログと進捗欄に出す(実行中は他の処理を受け付けない)
        /// </summary>
        async void RunJob(string name, Func<bool> job)
        {
            if (busy)
            {
                // A second click while a job runs is ignored, so at most one job runs at a time.
                return;
            }
            // The check and the set both happen on the UI thread before the first await, so no
            // other click can run in between them.
            busy = true;
            SetJobsEnabled(false);
            Display(name + " ...");
            progressBar.Value = 0;

            string result;
            try
            {
                // The await resumes on the UI thread, so the lines after it can touch controls and
                // busy. An exception from the job surfaces here and becomes the "failed:" message,
                // instead of escaping this async void method.
                result = await Task.Run(job) ? "done" : "failed";
            }
            catch (Exception ex)
            {
                result = "failed: " + ex.Message;
            }

            Display(name + " " + result);
            Progress_text_Invoke(name + " " + result);
            SetJobsEnabled(true);
            // Cleared last, after re-enabling, so the form can close only once the job's final
            // messages are shown.
            busy = false;
        }

        void SetJobsEnabled(bool enabled)
        {
            Ui(() =>
            {
                // Only controls placed directly on the form are scanned, so any control not inside
                // such a GroupBox stays enabled during a job.
                foreach (Control c in Controls)
                {
                    if (c is GroupBox)
                    {
                        c.Enabled = enabled;
                    }
                }
            });
        }
    }
}
