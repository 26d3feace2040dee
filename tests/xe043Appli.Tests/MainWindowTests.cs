/*
 * Drives the main window against the session's instrument and checks both what reaches the
 * instrument and what the window shows. Most tests use the window the Session opens and reach its
 * controls by name through Find and Display. Tests that build Session with false create the window
 * themselves, so they can change the instrument before Load reads it. Setting the instrument's Esr
 * just before a change makes that one command refused; the tests then check that the control goes
 * back to the last accepted value and that session.Dialogs kept the error text. Dialogs' Answer
 * picks the button pressed on a confirming box.
 */
using System.Linq;
using System.Windows.Forms;
using Communication;
using Xunit;

namespace xe043Appli.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void LoadReadsVersionsChannelsAndSettingsFromTheInstrument()
        {
            using (Session session = new Session())
            {
                // Both channels answered during Load, so EnableCH is BOTH. The ID labels and the
                // CPU version show the instrument's replies as they came back.
                Assert.Equal(CH.BOTH, session.Main.EnableCH);
                Assert.Equal("123456781", session.Find<Label>("labelID_CH1").Text);
                Assert.Equal("123456782", session.Find<Label>("labelID_CH2").Text);
                Assert.Equal("123456789 / V1.00", session.Find<Label>("labelCPUVersion").Text);
                Assert.Equal((int)FUNC.AC_1KHz, session.Find<ComboBox>("comboBoxFunc").SelectedIndex);
                Assert.Equal("127.0.0.1", session.Find<TextBox>("textBoxIPadress").Text);
                Assert.Contains(session.Instrument.Mac, session.Find<Label>("labelMAC").Text);
            }
        }

        [Fact]
        public void ChannelThatDoesNotAnswerIsDisabled()
        {
            // The instrument's CH2 is changed before any window exists, so Load sees the changed
            // FPGA version on its first read.
            using (Session session = new Session(false))
            {
                // With CH2's FPGA version set to this value, Load treats CH2 as not answering.
                // EnableCH drops to CH1, and CH2's settings group is disabled.
                session.Instrument.Channels[1].FpgaVersion = "00000000";
                using (Form_Main main = new Form_Main())
                {
                    // Show runs Load, which reads the instrument; the assertions after it only
                    // hold once Load has finished.
                    main.Show();
                    Assert.Equal(CH.CH1, main.EnableCH);
                    Assert.False(main.Controls.Find("groupBoxSettingCH2", true)[0].Enabled);
                    main.Close();
                }
            }
        }

        [Fact]
        public void TriggerMeasuresEachChannelInEitherFormat()
        {
            using (Session session = new Session())
            {
                // One trigger reads both channels. Each display's data string starts with the
                // item, the value in exponent form and the unit, for example Z,1.00020E+02,Ω on
                // CH1.
                session.Find<Button>("buttonTrigger").PerformClick();
                Assert.StartsWith("Z,1.00020E+02,Ω", session.Display("panelMeasDisply_CH1").GetDataString());
                Assert.StartsWith("Z,9.99971E+03,Ω", session.Display("panelMeasDisply_CH2").GetDataString());
                Assert.StartsWith(Properties.Resources.CommunicationTime, session.Find<Label>("labelCommunicationTime").Text);

                // Format index 1 redraws the value already held with an SI prefix, so 9.99971E+03
                // becomes 9.99971k with no second trigger.
                session.Find<ComboBox>("comboBoxMeasFormat").SelectedIndex = 1;
                Assert.StartsWith("Z,9.99971k,Ω", session.Display("panelMeasDisply_CH2").GetDataString());
            }
        }

        [Fact]
        public void DisplayUpdateReadsOrFetchesWhileSettingsAreLocked()
        {
            using (Session session = new Session())
            {
                RadioButton on = session.Find<RadioButton>("radioButtonDisplayUpdate_ON");
                RadioButton off = session.Find<RadioButton>("radioButtonDisplayUpdate_OFF");
                GroupBox settings = session.Find<GroupBox>("groupBoxSettingCH1");
                // A short interval of 50 lets the update loop reach several reads soon after it
                // starts.
                session.Find<NumericUpDown>("numericUpDownInterval").Value = 50;

                // With the internal trigger the update loop asks with :READ?. With the external
                // trigger, set further down, it only fetches with :FETC?.
                session.Find<ComboBox>("comboBoxTriggertype").SelectedIndex = (int)TRIG.INT;
                on.Checked = true;
                // While the display is updating, the channel settings are locked, and unchecking
                // ON unlocks them again.
                Assert.False(settings.Enabled);
                // Count tallies the commands the instrument received. Three or more :READ? show
                // that the loop repeats rather than reading once.
                Assert.True(Session.WaitFor(() => session.Count(":READ?") >= 3));
                off.Checked = true;
                Assert.True(settings.Enabled);
                // The loop ends at its next pass.
                int reads = -1;
                // Polls every 200 ms until two counts in a row are equal. This way the first loop
                // has made its last pass before the trigger type changes, and a late :READ? from
                // it cannot mix with the next part.
                Session.WaitFor(() => { System.Threading.Thread.Sleep(200); int n = session.Count(":READ?"); bool ended = n == reads; reads = n; return ended; });

                session.Find<ComboBox>("comboBoxTriggertype").SelectedIndex = (int)TRIG.EXT;
                on.Checked = true;
                // On the external trigger the loop fetches, so :FETC? is what gets counted.
                Assert.True(Session.WaitFor(() => session.Count(":FETC?") >= 3));
                off.Checked = true;
            }
        }

        [Fact]
        public void FunctionChangeIsSentAndARefusedOneGoesBack()
        {
            using (Session session = new Session())
            {
                ComboBox func = session.Find<ComboBox>("comboBoxFunc");
                // Setting the index sends the function at once, and the instrument's first channel
                // then holds DC.
                func.SelectedIndex = (int)FUNC.DC;
                Assert.Equal("DC", session.Instrument.Channels[0].Func);
                session.Find<Button>("buttonTrigger").PerformClick();
                // A DC reading is the one resistance value, drawn in the Rs slot.
                Assert.Contains(",1.00020E+02,Ω", session.Display("panelMeasDisply_CH1").GetDataString());
                // Each command sent is written as a line in the send log.
                Assert.Contains(session.Find<TextBox>("textBoxSendLog").Lines, line => line.StartsWith(":FUNC DC"));
                // Tab 3 holds the Clear button. PerformClick only acts on a button that can be
                // selected, so that tab must be shown first.
                session.Find<TabControl>("tabControlSetting").SelectedIndex = 3;
                session.Find<Button>("buttonClear").PerformClick();
                Assert.Equal("", session.Find<TextBox>("textBoxSendLog").Text);

                // The instrument flags a command error for the next command.
                session.Instrument.Esr = 0x20;
                // 0x20 is the command-error bit of the IEEE 488.2 event status register. The
                // refused 10 kHz change shows ChangeErr and puts the combo box back on DC, the
                // last function the instrument accepted.
                func.SelectedIndex = (int)FUNC.AC_10KHz;
                Assert.Contains(Properties.Resources.ChangeErr, session.Dialogs.Texts);
                Assert.Equal((int)FUNC.DC, func.SelectedIndex);

                // A refused line frequency goes back to the instrument's 60 Hz.
                session.Find<RadioButton>("radioButton60Hz").Checked = true;
                // The first change is accepted, so the instrument's line frequency reads 60 before
                // the refused 50 Hz change.
                Assert.Equal("60", session.Instrument.LineFrequency);
                session.Instrument.Esr = 0x20;
                session.Find<RadioButton>("radioButton50Hz").Checked = true;
                // The count is two ChangeErr texts: one from the refused function change above and
                // one from this line frequency.
                Assert.Equal(2, session.Dialogs.Texts.Count(text => text == Properties.Resources.ChangeErr));
                Assert.True(session.Find<RadioButton>("radioButton60Hz").Checked);
            }
        }

        [Fact]
        public void ParameterChoiceIsKeptAcrossWindows()
        {
            using (Session session = new Session())
            {
                UserControlMeasDisplay display = session.Display("panelMeasDisply_CH1");
                ComboBox para = display.Controls.Find("comboBoxPara1", true).OfType<ComboBox>().Single();
                // The index is cast from ITEMTYPE, so this relies on the combo box listing items
                // in the enum's order.
                para.SelectedIndex = (int)ITEMTYPE.CS;
                // Switched to DC and back, the display keeps the choice and shows its combo boxes again.
                display.ChangeDisplyType(DISPTYPE.DC);
                display.ChangeDisplyType(DISPTYPE.AC);
                Assert.True(para.Visible);
                // The window that made the choice is closed and a new one is shown, so the CS
                // choice must come from outside that window.
                session.Main.Close();

                session.Main = new Form_Main();
                session.Main.Show();
                Assert.Equal(ITEMTYPE.CS, session.Display("panelMeasDisply_CH1").GetItem(PARA.Para1));
            }
        }

        [Fact]
        public void EachChannelsVoltageAndCableAreKeptApart()
        {
            using (Session session = new Session())
            {
                // CH2 at 0.1 V; refused changes then go back to each channel's own voltage.
                session.Find<RadioButton>("radioButtonVolt01V_CH2").Checked = true;
                session.Instrument.Esr = 0x20;
                session.Find<RadioButton>("radioButtonVolt01V").Checked = true;
                // CH1 was never changed, so its refused 0.1 V goes back to 1 V. CH2's refusal
                // below goes back to the 0.1 V it accepted above.
                Assert.True(session.Find<RadioButton>("radioButtonVolt1V").Checked);
                session.Instrument.Esr = 0x20;
                session.Find<RadioButton>("radioButtonVolt1V_CH2").Checked = true;
                Assert.True(session.Find<RadioButton>("radioButtonVolt01V_CH2").Checked);

                // CH2's cable at 0.5 m; CH1's change declined goes back to CH1's 0.1 m.
                session.Dialogs.Answer = "Yes";
                session.Find<RadioButton>("radioButtonCable05CH2").Checked = true;
                Assert.True(session.Find<RadioButton>("radioButtonCable05CH2").Checked);
                session.Dialogs.Answer = "No";
                session.Find<RadioButton>("radioButtonCable05CH1").Checked = true;
                Assert.True(session.Find<RadioButton>("radioButtonCable01CH1").Checked);
            }
        }

        [Fact]
        public void OpenCorrectionRunsAndReadsBackItsDate()
        {
            using (Session session = new Session())
            {
                // Tab 1 shows the correction controls. CH1's panel holds several UserControlAdjust
                // controls, and only the one for the correction type picked in listBoxADJType is
                // visible.
                session.Find<TabControl>("tabControlSetting").SelectedIndex = 1;
                UserControlAdjust adjust = session.Find<Panel>("panelAdjust_CH1").Controls.OfType<UserControlAdjust>().Single(c => c.Visible);
                ((Button)adjust.Controls.Find("buttonEXEC", true).Single()).PerformClick();
                // Texts only grows when the Dialogs timer finds a box, so the test waits for the
                // success text instead of checking at once.
                Assert.True(Session.WaitFor(() => session.Dialogs.Texts.Contains(Properties.Resources.AdjOK)));
                // The run stored a new open-correction date on CH1, and that date is read back
                // into labelDate.
                Assert.NotEqual("00,00,00,00,00,00", session.Instrument.Channels[0].OpenDate);
                Assert.Contains(Properties.Resources.ExecutionDate, adjust.Controls.Find("labelDate", true).Single().Text);
            }
        }

        [Fact]
        public void RefusedCorrectionChangesGoBackToTheirOwnChannel()
        {
            using (Session session = new Session(false))
            {
                // CH2 gets its own list of correction points before the window loads. This lets
                // the test tell CH1's points apart from CH2's.
                session.Instrument.Channels[1].Points = new System.Collections.Generic.List<string> { "DC", "1000" };
                session.Main = new Form_Main();
                // Program.form_intf keeps its own reference to the main window, so it is pointed
                // at the window this test built.
                Program.form_intf.form_main = session.Main;
                session.Main.Show();
                session.Find<TabControl>("tabControlSetting").SelectedIndex = 1;

                // Refused points on CH1 go back to CH1's own points, not CH2's.
                UserControlAdjust open1 = session.Find<Panel>("panelAdjust_CH1").Controls.OfType<UserControlAdjust>().Single(c => c.Visible);
                // GetAdjustPoint reads the points this control shows. After the refused run it
                // must give the same value again.
                int points = open1.GetAdjustPoint();
                session.Instrument.Esr = 0x20;
                ((Button)open1.Controls.Find("buttonEXEC", true).Single()).PerformClick();
                Assert.Contains(Properties.Resources.AdjNG, session.Dialogs.Texts);
                Assert.Equal(points, open1.GetAdjustPoint());

                // A refused OPEN state (index 0), then SHORT state (1), on CH2 goes back on that control.
                foreach (int mode in new[] { 0, 1 })
                {
                    // The list box index picks which UserControlAdjust is visible in each panel,
                    // so CH2's control is looked up again for each mode.
                    session.Find<ListBox>("listBoxADJType").SelectedIndex = mode;
                    UserControlAdjust adjust2 = session.Find<Panel>("panelAdjust_CH2").Controls.OfType<UserControlAdjust>().Single(c => c.Visible);
                    RadioButton on = (RadioButton)adjust2.Controls.Find("radioButtonON", true).Single();
                    session.Instrument.Esr = 0x20;
                    on.Checked = true;
                    // The refused ON state is undone on the control itself.
                    Assert.False(on.Checked);
                }
            }
        }

        [Fact]
        public void RefusedLanFieldShowsItsErrorAndIsNotSent()
        {
            using (Session session = new Session())
            {
                // Tab 2 holds the LAN, clock and reset controls, and it must be shown for
                // PerformClick to act on them.
                session.Find<TabControl>("tabControlSetting").SelectedIndex = 2;
                session.Dialogs.Answer = "Yes";
                TextBox address = session.Find<TextBox>("textBoxIPadress");
                address.Text = "300.0.0.1";
                session.Find<Button>("buttonSet").PerformClick();
                Assert.Contains("IP Address:\r\n" + Properties.Resources.ChangeErr, session.Dialogs.Texts);
                Assert.Equal("127.0.0.1", address.Text);
                Assert.Equal(0, session.Count(":SYST:COMM:LAN:UPD"));
            }
        }

        [Fact]
        public void ClockIsSetFromTypedDateAndTimeAndBadFormatsAreRefused()
        {
            using (Session session = new Session())
            {
                session.Find<TabControl>("tabControlSetting").SelectedIndex = 2;
                session.Find<RadioButton>("radioButtonTimeSelf").Checked = true;
                session.Find<TextBox>("textBoxDeta").Text = "2030/01/02";
                session.Find<TextBox>("textBoxTimeSet").Text = "03:04:05";
                // In self-set mode the typed date and time are written, and the instrument's clock
                // then reads the year 2030.
                session.Find<Button>("buttonTimeWrite").PerformClick();
                Assert.Equal(2030, session.Instrument.Now.Year);
                session.Find<Button>("buttonTimeRead").PerformClick();
                // The read-back text shows a two-digit year: 2030/01/02 03:04:05 reads as 30/01/02
                // 03:04.
                Assert.StartsWith("30/01/02 03:04", session.Find<TextBox>("textBoxTime").Text);

                // A dash-separated date, and then a time without seconds, are each refused with
                // their own invalid-and-format message.
                session.Find<TextBox>("textBoxDeta").Text = "2030-01-02";
                session.Find<Button>("buttonTimeWrite").PerformClick();
                session.Find<TextBox>("textBoxDeta").Text = "2030/01/02";
                session.Find<TextBox>("textBoxTimeSet").Text = "03:04";
                session.Find<Button>("buttonTimeWrite").PerformClick();
                // Skip(1) leaves out the first text of this test, so only the two refusals are
                // compared, in the order they happened.
                Assert.Equal(new[] { Properties.Resources.DataInvalid + "\n" + Properties.Resources.DataFormat,
                                     Properties.Resources.TimeInvalid + "\n" + Properties.Resources.TimeFormat }, session.Dialogs.Texts.Skip(1));
            }
        }

        [Fact]
        public void PresetResetClosesTheWindowToReconnect()
        {
            using (Session session = new Session())
            {
                session.Find<TabControl>("tabControlSetting").SelectedIndex = 2;
                session.Dialogs.Answer = "Yes";
                // Answering Yes confirms the reset. A single :PRES is sent, and flag_conectAgain
                // is set for the next connection.
                session.Find<Button>("buttonResetNormal").PerformClick();
                Assert.Equal(1, session.Count(":PRES"));
                Assert.True(Program.form_intf.flag_conectAgain);
                // The window hides itself after the click returns, so the test polls until it is
                // no longer visible.
                Assert.True(Session.WaitFor(() => !session.Main.Visible));
            }
        }

        [Fact]
        public void CompactWidthShowsTheMeasurementGroup()
        {
            using (Session session = new Session())
            {
                int full = session.Main.Width;
                // The first click narrows the window, and the second click restores exactly the
                // width it had before.
                session.Find<Button>("buttonChangeFormSize").PerformClick();
                Assert.True(session.Main.ClientSize.Width >= session.Find<GroupBox>("groupBoxMeasDisp").Right);
                Assert.True(session.Main.Width < full);
                session.Find<Button>("buttonChangeFormSize").PerformClick();
                Assert.Equal(full, session.Main.Width);
            }
        }

        [Fact]
        public void ClosingRestoresTheInstrumentsFetchItemsMaskAndHeader()
        {
            using (Session session = new Session())
            {
                // The instrument started with items "Z,PH", mask 2 and header OFF.
                session.Instrument.ChannelHeader = "ON";
                // While the window is open, CH2 fetches other items with a mask of 18.
                Assert.NotEqual("Z,PH", session.Instrument.Channels[1].Items);
                Assert.Equal(18, session.Instrument.Channels[1].Valid);

                // Closing writes the starting fetch items, mask and header back to the instrument.
                session.Main.Close();
                Assert.Equal("Z,PH", session.Instrument.Channels[1].Items);
                Assert.Equal(2, session.Instrument.Channels[1].Valid);
                Assert.Equal("OFF", session.Instrument.ChannelHeader);
            }
        }
    }
}
