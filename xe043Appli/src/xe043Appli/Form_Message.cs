/*
 * Builds, in code, a small fixed dialog with one centred message and no control box, so the user
 * can't close it from the title bar; the code that shows it must close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace xe043Appli
{
    /// <summary>
    /// 補正実行中のメッセージ画面
    /// </summary>
    public class Form_Message : Form
    {
        public Form_Message()
        {
            Label labelMessage = new Label();
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            labelMessage.Text = "Correction is running. Please wait.";

            this.ClientSize = new Size(300, 80);
            this.Controls.Add(labelMessage);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.Text = "Correction";
        }
    }
}
