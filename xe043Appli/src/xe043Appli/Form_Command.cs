/*
 * A small dialog that sends any typed command through Program.form_intf and logs each command with
 * its reply. The user picks a reply timeout with three radio buttons. Each distinct command stays
 * in the combo box's drop-down for reuse. Nothing is sent until Send is clicked or Enter is
 * pressed. The dialog also opens the FPGA debug dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xe043Appli
{
    /// <summary>
    /// コマンド画面: 任意のコマンドを送信し、応答を記録する
    /// </summary>
    public class Form_Command : Form
    {
        private ComboBox comboBoxCOMM;
        private Button buttonSend;
        /// <summary>
        /// These three buttons share the form as their container, so checking one clears the
        /// others. The 1 s button starts checked, so a fresh window waits 1000 ms.
        /// </summary>
        private RadioButton radioButtonTimeout_1s;
        private RadioButton radioButtonTimeout_10s;
        private RadioButton radioButtonTimeout_30s;
        private TextBox textBoxComLog;
        private Button buttonClear;
        private Button buttonDebug;

        public Form_Command()
        {
            CommonUtil.Initialise();

            comboBoxCOMM = new ComboBox();
            comboBoxCOMM.Location = new Point(12, 12);
            comboBoxCOMM.Size = new Size(360, 21);

            buttonSend = new Button();
            buttonSend.Location = new Point(382, 10);
            buttonSend.Size = new Size(90, 25);
            buttonSend.Text = "Send";
            buttonSend.Click += new EventHandler(buttonSend_Click);

            radioButtonTimeout_1s = new RadioButton();
            radioButtonTimeout_1s.Location = new Point(12, 42);
            radioButtonTimeout_1s.Size = new Size(60, 20);
            radioButtonTimeout_1s.Text = "1 s";
            radioButtonTimeout_1s.Checked = true;

            radioButtonTimeout_10s = new RadioButton();
            radioButtonTimeout_10s.Location = new Point(80, 42);
            radioButtonTimeout_10s.Size = new Size(60, 20);
            radioButtonTimeout_10s.Text = "10 s";

            radioButtonTimeout_30s = new RadioButton();
            radioButtonTimeout_30s.Location = new Point(148, 42);
            radioButtonTimeout_30s.Size = new Size(60, 20);
            radioButtonTimeout_30s.Text = "30 s";

            textBoxComLog = new TextBox();
            textBoxComLog.Location = new Point(12, 70);
            textBoxComLog.Size = new Size(460, 250);
            textBoxComLog.Multiline = true;
            textBoxComLog.ReadOnly = true;
            textBoxComLog.ScrollBars = ScrollBars.Vertical;

            buttonClear = new Button();
            buttonClear.Location = new Point(382, 328);
            buttonClear.Size = new Size(90, 25);
            buttonClear.Text = "Clear";
            buttonClear.Click += new EventHandler(buttonClear_Click);

            buttonDebug = new Button();
            buttonDebug.Location = new Point(12, 328);
            buttonDebug.Size = new Size(120, 25);
            buttonDebug.Text = "FPGA debug";
            buttonDebug.Click += new EventHandler(buttonDebug_Click);

            // Pressing Enter in the command box clicks Send.
            this.AcceptButton = buttonSend;
            this.ClientSize = new Size(484, 364);
            this.Controls.AddRange(new Control[] { comboBoxCOMM, buttonSend, radioButtonTimeout_1s, radioButtonTimeout_10s, radioButtonTimeout_30s, textBoxComLog, buttonClear, buttonDebug });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Command test";
        }

        /// <summary>
        /// Form_Main.AnyCommand と同じ手順で送信し、応答か "Timeout or Command Error" を記録する
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            string command = comboBoxCOMM.Text.Trim();
            // The timeout is in milliseconds. The 30 s button is tested first, then 10 s, else 1 s
            // is used; for example, with 10 s checked the query gets 10000.
            long timeout = radioButtonTimeout_30s.Checked ? 30000 : radioButtonTimeout_10s.Checked ? 10000 : 1000;

            string res;
            // When the call returns true, the reply is read from form_intf.rcvMsg. When it returns
            // false, a fixed text is logged instead, so timeouts and rejected commands look alike
            // in the log.
            if (Program.form_intf.SendQueryMsg(command, timeout, false, true))
            {
                res = Program.form_intf.rcvMsg;
            }
            else
            {
                res = "Timeout or Command Error";
            }

            // The command is echoed with a "> " prefix before its reply. An empty reply adds no
            // line, so a command that returns nothing shows only its echo.
            textBoxComLog.AppendText("> " + command + "\r\n");
            if (res != "")
            {
                textBoxComLog.AppendText(res + "\r\n");
            }

            // Commands are compared after trimming, so "*IDN?" typed again with spaces adds no
            // second entry. Failed commands are kept as well.
            if (!comboBoxCOMM.Items.Contains(command))
            {
                comboBoxCOMM.Items.Add(command);
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxComLog.Clear();
        }

        private void buttonDebug_Click(object sender, EventArgs e)
        {
            // The debug dialog opens modally with this window as its owner, and the using block
            // disposes it once it closes.
            using (Form_Debug form_debug = new Form_Debug())
            {
                form_debug.ShowDialog(this);
            }
        }
    }
}
