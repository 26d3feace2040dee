using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using InstrumentStub;
using Xunit;

namespace xe043Appli.Tests
{
    /// <summary>
    /// The instrument stand-in on a free port, the program's connection window connected to it,
    /// and (unless told otherwise) the main window shown, with message boxes closed as they come.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public readonly Instrument Instrument = new Instrument();
        public readonly Dialogs Dialogs = new Dialogs();
        public Form_Main Main;

        public Session(bool showMain = true)
        {
            Properties.Settings.Default.Reset();
            int port = Instrument.Start(0);
            Program.form_intf = new Form_Interface();
            Program.form_intf.textBoxIPAddress.Text = "127.0.0.1";
            Program.form_intf.textBoxPort.Text = port.ToString();
            Assert.True(Program.form_intf.Connect());
            if (showMain)
            {
                Main = new Form_Main();
                Program.form_intf.form_main = Main;
                Main.Show();
                Application.DoEvents();
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Main.Controls.Find(name, true).Single();
        }

        /// <summary>The measurement display shown in a channel's panel.</summary>
        public UserControlMeasDisplay Display(string panel)
        {
            return Find<Panel>(panel).Controls.OfType<UserControlMeasDisplay>().Single(c => c.Visible);
        }

        public int Count(string command)
        {
            lock (Instrument.Received) return Instrument.Received.Count(line => line.StartsWith(command));
        }

        /// <summary>Runs the message loop until the condition holds (at most 10 s).</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        public void Dispose()
        {
            if (Main != null && !Main.IsDisposed)
            {
                Main.Close();
                Main.Dispose();
            }
            Program.form_intf.Dispose();
            Instrument.Stop();
            Dialogs.Dispose();
        }
    }
}
