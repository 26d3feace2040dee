/*
 * Builds, in code, a fixed dialog that shows the application name from the resources and the
 * product version, with an OK button that closes it and a button that starts the update check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xe043Appli
{
    /// <summary>
    /// バージョン画面: アプリ名とバージョン、アップデート確認
    /// </summary>
    public class Form_Version : Form
    {
        private Label labelName;
        private Button buttonUpdate;
        private Button buttonOK;

        public Form_Version()
        {
            CommonUtil.Initialise();

            labelName = new Label();
            labelName.Location = new Point(16, 16);
            labelName.Size = new Size(300, 40);
            labelName.Text = Properties.Resources.StrAppName + "\r\nVersion " + Application.ProductVersion;

            buttonUpdate = new Button();
            buttonUpdate.Location = new Point(16, 64);
            buttonUpdate.Size = new Size(140, 26);
            buttonUpdate.Text = "Check for update";
            buttonUpdate.Click += new EventHandler(buttonUpdate_Click);

            buttonOK = new Button();
            buttonOK.Location = new Point(226, 64);
            buttonOK.Size = new Size(90, 26);
            buttonOK.Text = "OK";
            // With DialogResult set, clicking OK closes the modal dialog with that result, and
            // AcceptButton lets Enter do the same.
            buttonOK.DialogResult = DialogResult.OK;

            this.AcceptButton = buttonOK;
            this.ClientSize = new Size(332, 104);
            this.Controls.AddRange(new Control[] { labelName, buttonUpdate, buttonOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Version";
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // Each click creates a new Update and runs Execution on the UI thread, so the dialog
            // waits until it returns.
            new Update().Execution();
        }
    }
}
