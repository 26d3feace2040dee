/*
 * Connects to the instrument, over LAN with an address and port or over USB with a port picked
 * from a list, and then runs the main window modally. While that window is open this form is
 * hidden and acts as the command channel. SendQueryMsg passes each command to the Device, keeps
 * the reply and error text in rcvMsg and errMsg, and echoes them to the main window's log. When
 * the main window closes, the interface is closed. If flag_conectAgain was set, the form
 * reconnects and shows a fresh main window.
 */
using System;
using System.Windows.Forms;
using Communication;

namespace xe043Appli
{
    /// <summary>
    /// 接続画面: LAN(アドレス・ポート)またはUSB(ポート)で機器に接続し、主画面を開く
    /// </summary>
    public partial class Form_Interface : Form
    {
        Device device = new Device();
        COM com = new COM();
        internal Form_Main form_main;
        IPC ipc;
        /// <summary>
        /// Set by Connect and cleared after each main window closes; while false, SendQueryMsg
        /// sends nothing and GetIDModel gives MODEL.NON.
        /// </summary>
        bool connected = false;

        /// <summary>
        /// 最後のコマンドの応答と、失敗時の機器のエラー文字列
        /// </summary>
        public string rcvMsg = "";
        public string errMsg = "";

        /// <summary>
        /// Set by Form_Main before it closes after a reset or the command window: the interface
        /// connects again and shows a new main window.
        /// </summary>
        public bool flag_conectAgain = false;

        public Form_Interface()
        {
            CommonUtil.Initialise();
            InitializeComponent();

            // USBポート一覧(WMI)。取得できない環境ではその旨を表示し、LANのみ使用する
            try
            {
                string[] names = com.GetDeviceNames_BRILAVEL();
                // A null result leaves the list empty but USB still selectable; only an exception
                // disables the USB choice.
                if (names != null)
                {
                    comboBoxUSB.Items.AddRange(names);
                    // With an empty array, index 0 would throw, and the catch below then reports
                    // the list as unavailable.
                    comboBoxUSB.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                labelUSB.Text = "USB port list unavailable: " + e.Message;
                radioButtonUSB.Enabled = false;
            }
        }

        /// <summary>
        /// 選択したインタフェースで接続し、*IDN?で機種を確認する
        /// </summary>
        public bool Connect()
        {
            if (radioButtonUSB.Checked)
            {
                device.SelectInterface(COMMTYPE.USB);
                // An empty selection passes an empty port rather than calling GetPortNumber with
                // no name.
                device.SetUSB(comboBoxUSB.Text == "" ? "" : com.GetPortNumber(comboBoxUSB.Text));
            }
            else
            {
                device.SelectInterface(COMMTYPE.LAN);
                device.SetLAN(textBoxIPAddress.Text.Trim(), textBoxPort.Text.Trim());
            }
            connected = device.OpenInterface();
            return connected;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (!Connect())
            {
                MessageBox.Show(Properties.Resources.CommErr);
                return;
            }

            // Hidden while the main window is shown modally, and shown again when the loop ends,
            // by a plain close or a failed reconnect.
            this.Visible = false;
            do
            {
                // Cleared before each new main window, so only a request made during that window
                // repeats the loop.
                flag_conectAgain = false;
                form_main = new Form_Main();
                ipc = new IPC(form_main);
                form_main.ShowDialog();
                form_main.Dispose();
                // Nulled before the interface closes, so SendQueryMsg no longer logs to the
                // disposed window.
                form_main = null;
                ipc.Flag_sendstop = true;
                ipc.UnregisterChannel();

                device.CloseInterface();
                connected = false;

                // Reconnecting reuses the settings still in the controls; on failure the loop ends
                // and this form reappears.
                if (flag_conectAgain && !Connect())
                {
                    MessageBox.Show(Properties.Resources.CommErr);
                    break;
                }
            }
            while (flag_conectAgain);
            this.Visible = true;
        }

        private void radioButtonLAN_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxLAN.Enabled = radioButtonLAN.Checked;
            groupBoxUSB.Enabled = !radioButtonLAN.Checked;
        }

        /// <summary>
        /// コマンド送信(check=true: *ESR?で確認, log=true: 主画面の送信ログに記録)
        /// </summary>
        public bool SendQueryMsg(string msg, long timeout, bool check = true, bool log = true)
        {
            bool ret = false;
            if (connected)
            {
                ret = device.SendQueryMsg(msg, timeout, check);
                // Only a query has a reply; Device keeps the last one for a command without '?'.
                rcvMsg = msg.Contains("?") ? device.ReceiveBuf : "";
                errMsg = device.ErrorMsg;
            }
            else
            {
                rcvMsg = "";
                errMsg = Properties.Resources.CommErr;
            }

            if (log && form_main != null)
            {
                // A query "A?" answered "5" that succeeds logs "A? -> 5"; on failure, two spaces
                // and the error in brackets follow.
                form_main.OutputLog_Invoke(msg + (rcvMsg != "" ? " -> " + rcvMsg : "") + (ret ? "" : "  [" + errMsg + "]"));
            }
            return ret;
        }

        public MODEL GetIDModel()
        {
            return connected ? device.ModelName : MODEL.NON;
        }

        public string GetSerial()
        {
            return device.ModelSerial;
        }

        public string GetVersion()
        {
            return device.ModelVersion;
        }

        public COMMTYPE GetCommtype()
        {
            return device.SelectedCommtype;
        }
    }
}
