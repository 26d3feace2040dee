/*
 * Checks the rules under the window: how the ESR bits turn a reply into an accepted or refused
 * command with its errMsg, how an unrecognised model ends in the communication error, and how
 * MeasDataSet places a reply's fields by how many there are.
 */
using Communication;
using Xunit;

namespace xe043Appli.Tests
{
    public class RulesTests
    {
        [Fact]
        public void EsrBitsDecideWhetherACommandWasAccepted()
        {
            using (Session session = new Session(false))
            {
                // The instrument answers as IM2730 unless a test changes its Model.
                Assert.Equal(MODEL.IM2730, Program.form_intf.GetIDModel());
                Assert.True(Program.form_intf.SendQueryMsg(":SYST:LFR 60", 1000));

                // An unknown command is refused, and errMsg holds the command-error text.
                Assert.False(Program.form_intf.SendQueryMsg(":SYST:NOTHING 1", 1000));
                Assert.Equal("コマンドエラー", Program.form_intf.errMsg);

                // 0x10 is the execution-error bit of the IEEE 488.2 event status register, so the
                // same kind of refusal gives a different errMsg.
                session.Instrument.Esr = 0x10;
                Assert.False(Program.form_intf.SendQueryMsg(":SYST:LFR 50", 1000));
                Assert.Equal("実行エラー", Program.form_intf.errMsg);

                // Without the check the reply is taken as it is.
                Assert.True(Program.form_intf.SendQueryMsg(":SYST:LFR?", 1000, false));
                Assert.Equal("50", Program.form_intf.rcvMsg);

                // A channel follows its query after a space.
                session.Instrument.Channels[1].Temperatures = "40.0,41.0,42.0";
                string detection, main, digital;
                // The three comma-separated temperatures are split in order, so digital is the
                // third, 42.0.
                Assert.True(Command_XE458.GetDebugTemp(out detection, out main, out digital, CH.CH2));
                Assert.Equal("42.0", digital);
            }
        }

        [Fact]
        public void UnknownModelClosesTheMainWindowWithTheCommunicationError()
        {
            using (Session session = new Session(false))
            {
                // Connect still succeeds with an unrecognised model, but GetIDModel gives OTHER,
                // and the window closes itself once shown.
                session.Instrument.Model = "IM9999";
                Assert.True(Program.form_intf.Connect());
                Assert.Equal(MODEL.OTHER, Program.form_intf.GetIDModel());
                using (Form_Main main = new Form_Main())
                {
                    main.Show();
                    Assert.True(Session.WaitFor(() => !main.Visible));
                }
                Assert.Contains(Properties.Resources.CommErr, session.Dialogs.Texts);
            }
        }

        [Fact]
        public void MeasurementFieldsLandBySlotCount()
        {
            string fourteen = "1,2,3,4,5,6,7,8,9,10,11,12,13,14";
            // The leading 7 goes to Valid under MEAS_STATUS, and the fourteen values fill the AC
            // slots from Z through B.
            MeasDataGetSet.MeasDataSet("7," + fourteen, DISPTYPE.AC, MEASVALIDMODE.MEAS_STATUS, CH.CH2);
            Assert.Equal("7", MeasDataGetSet.measData_CH2.Valid);
            Assert.Equal("1", MeasDataGetSet.ParaCH2[(int)ITEMTYPE.Z]);
            Assert.Equal("14", MeasDataGetSet.ParaCH2[(int)ITEMTYPE.B]);

            // DC with a status field puts its one value in RS, while Diode with MEASONLY puts a
            // lone value in V.
            MeasDataGetSet.MeasDataSet("0,5.5", DISPTYPE.DC, MEASVALIDMODE.MEAS_STATUS, CH.CH1);
            Assert.Equal("5.5", MeasDataGetSet.ParaCH1[(int)ITEMTYPE.RS]);
            MeasDataGetSet.MeasDataSet("0.6", DISPTYPE.Diode, MEASVALIDMODE.MEASONLY, CH.CH1);
            Assert.Equal("0.6", MeasDataGetSet.ParaCH1[(int)ITEMTYPE.V]);

            // Any other count marks every slot of both channels invalid.
            MeasDataGetSet.MeasDataSet("1,2,3", DISPTYPE.AC, MEASVALIDMODE.MEASONLY, CH.CH1);
            // Three fields match no layout, so 9.99999E+99 is written into each slot of CH1 and
            // CH2 alike.
            Assert.Equal("9.99999E+99", MeasDataGetSet.ParaCH1[(int)ITEMTYPE.Z]);
            Assert.Equal("9.99999E+99", MeasDataGetSet.ParaCH2[(int)ITEMTYPE.I]);
        }
    }
}
