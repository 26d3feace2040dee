/*
 * Starts the Windows Forms application. It creates the Form_Interface window and keeps it in the
 * public static form_intf field so other code can reach it. It then runs the message loop on that
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace xe043Appli
{
    static class Program
    {
        /// <summary>
        /// Form_Interface へのインスタンス
        /// </summary>
        public static Form_Interface form_intf;
        
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must be applied before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            form_intf = new Form_Interface();
            Application.Run(form_intf);
        }
    }
}
