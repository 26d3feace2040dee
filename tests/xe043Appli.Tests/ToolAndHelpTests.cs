using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace xe043Appli.Tests
{
    public class ToolAndHelpTests
    {
        [Fact]
        public void CommandWindowSendsAnyCommandAndKeepsAHistory()
        {
            // The main window is not shown, because the command window sends through the
            // connection that Session set up in Program.form_intf.
            using (Session session = new Session(false))
            using (Form_Command form = new Form_Command())
            {
                form.Show();
                ComboBox command = form.Controls.OfType<ComboBox>().Single();
                TextBox log = form.Controls.OfType<TextBox>().Single();
                Button send = form.Controls.OfType<Button>().Single(b => b.Text == "Send");

                command.Text = "*IDN?";
                send.PerformClick();
                Assert.Contains("HIOKI,IM2730,123456789,V1.00", log.Lines);

                command.Text = ":SYST:LFR 60";
                send.PerformClick();
                Assert.Equal("60", session.Instrument.LineFrequency);
                // The history keeps each command once, in the order it was first sent, so two new
                // commands give two entries.
                Assert.Equal(new object[] { "*IDN?", ":SYST:LFR 60" }, command.Items.Cast<object>());

                command.Text = ":BOGUS?";
                send.PerformClick();
                // Each log entry ends with a line break, so the last line is empty; the check
                // skips empty lines to reach the reply.
                Assert.Equal("Timeout or Command Error", log.Lines.Last(line => line != ""));

                session.Instrument.Stop();
                command.Text = "*IDN?";
                send.PerformClick();
                Assert.Equal("Timeout or Command Error", log.Lines.Last(line => line != ""));
            }
        }

        [Fact]
        public void MissingPdfManualShowsItsMessage()
        {
            using (Session session = new Session())
            {
                ToolStripMenuItem manual = session.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                    .SelectMany(item => item.DropDownItems.OfType<ToolStripMenuItem>()).Single(item => item.Name == "pDFManualToolStripMenuItem");
                manual.PerformClick();
                // The tests run beside the test host, where no Manual folder is.
                Assert.Contains(Properties.Resources.MsgPdfManualExistError, session.Dialogs.Texts);
            }
        }
    }
}
