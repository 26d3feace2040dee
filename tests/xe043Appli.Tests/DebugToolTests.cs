using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using InstrumentStub;
using xe043Appli;
using Xunit;

namespace xe043Appli.Tests
{
    /// <summary>
    /// The FPGA debug tool's jobs (Debug reporting to Form_Debug) against the instrument stand-in,
    /// reached through Program.form_intf as in the program.
    /// </summary>
    public class DebugToolTests : IDisposable
    {
        // Buffer 1's data window and page register, and buffer 2's.
        const uint Window1 = 0x3000000, Page1 = 0x3001000, Window2 = 0x3002000, Page2 = 0x3003000;

        readonly Instrument instrument = new Instrument();
        readonly Form_Debug form = new Form_Debug();
        readonly Debug debug;
        readonly string dir = Path.Combine(Path.GetTempPath(), "DebugToolTests_" + Guid.NewGuid().ToString("N"));

        public DebugToolTests()
        {
            Directory.CreateDirectory(dir);
            int port = instrument.Start(0);
            Program.form_intf = new Form_Interface();
            Program.form_intf.textBoxIPAddress.Text = "127.0.0.1";
            Program.form_intf.textBoxPort.Text = port.ToString();
            Assert.True(Program.form_intf.Connect());
            debug = new Debug(form);
        }

        public void Dispose()
        {
            form.Dispose();
            Program.form_intf.Dispose();
            Program.form_intf = null;
            instrument.Stop();
            Directory.Delete(dir, true);
        }

        string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        uint Register(uint address)
        {
            return instrument.Registers[address];
        }

        [Fact]
        public void RegisterWriteAndReadAndWaveformFromCsvAndWorkbookReachTheInstrument()
        {
            Assert.True(debug.Write("16", "0x01000002", "0x1234"));
            Assert.Equal(0x1234u, Register(0x01000002));
            debug.Read("16", "0x01000002");
            Assert.Contains(">>:FACT:SYSTem:FPGA:READ? 16,0x01000002\r\n<<0x1234\r\n", form.textBoxLog.Text);

            // CSV to both buffers: buffer 1, then buffer 2.
            string[] wave = { "100", "200", "300", "0x0FFF", "5" };
            form.checkBoxBoth.Checked = true;
            Assert.True(debug.InputCSV(WriteFile("wave.csv", wave)));
            uint[] expected = { 100, 200, 300, 0xFFF, 5 };
            for (uint i = 0; i < expected.Length; i++)
            {
                Assert.Equal(expected[i], Register(Window1 + 2 * i));
                Assert.Equal(expected[i], Register(Window2 + 2 * i));
            }
            Assert.Equal(0u, Register(Page1));
            Assert.Equal(0u, Register(Page2));
            Assert.Equal(5, form.progressBar.Value);

            // Column A of a workbook to buffer 2 only, in speed mode (pages from 0x1000).
            form.checkBoxBoth.Checked = false;
            form.radioButton1.Checked = true;
            form.radioButton2.Checked = true;
            form.comboBoxStart.SelectedIndex = 2;
            Assert.True(debug.InputExcel(WriteFile("wave_book.csv", "7,x", "8", "9", ",10")));
            Assert.Equal(new uint[] { 7, 8, 9, 0xFFF }, new uint[] { Register(Window2), Register(Window2 + 2), Register(Window2 + 4), Register(Window2 + 6) });
            Assert.Equal(0x1000u, Register(Page2));
            Assert.Equal(100u, Register(Window1));
            Assert.Equal(3, form.progressBar.Value);

            Assert.False(debug.InputCSV(Path.Combine(dir, "missing.csv")));
            Assert.False(debug.InputExcel(Path.Combine(dir, "missing.csv")));

            // A version-up file shorter than the FPGA image is refused before anything is written.
            Assert.False(debug.InputCSV(WriteFile("vup.csv", "0x1", "0x2", "0x3"), false));
            Assert.False(instrument.Registers.ContainsKey(0x04001000));
            Assert.False(instrument.Registers.ContainsKey(0x04000000));
        }

        [Fact]
        public void BufferDumpThatLosesTheInstrumentFailsWithItsFileClosed()
        {
            instrument.Stop();
            Assert.ThrowsAny<Exception>(() => debug.OutputCSV_FPGA(0, dir));
            Assert.Null(debug.fp.BaseStream);
        }

        [Fact]
        public void WaveformLongerThanOnePageStepsThePageRegister()
        {
            // One page window holds 2048 words; the last 3 of 2051 go to the next page, over
            // the window's first words. Frequency trimming mode: pages 0x800, then 0x810.
            string[] wave = Enumerable.Range(0, 2051).Select(i => i.ToString()).ToArray();
            form.comboBoxStart.SelectedIndex = 1;
            int sent;
            lock (instrument.Received) sent = instrument.Received.Count;

            Assert.True(debug.InputCSV(WriteFile("wave.csv", wave)));

            string pageWrite = ":FACT:SYSTem:FPGA:WRITE 16," + Page1 + ",";
            string[] pages;
            lock (instrument.Received) pages = instrument.Received.Skip(sent).Where(l => l.StartsWith(pageWrite)).Select(l => l.Substring(pageWrite.Length)).ToArray();
            Assert.Equal(new[] { "2048", "2064" }, pages);
            Assert.Equal(0x810u, Register(Page1));
            Assert.Equal(new uint[] { 2048, 2049, 2050, 3 }, new uint[] { Register(Window1), Register(Window1 + 2), Register(Window1 + 4), Register(Window1 + 6) });
            Assert.Equal(2047u, Register(Window1 + 0xFFE));
            Assert.False(instrument.Registers.ContainsKey(Window2));
            Assert.Equal(2051, form.progressBar.Value);
        }

        [Fact]
        public void ExcelTableFillsTheGridWithEveryRowForEachSpeed()
        {
            // Speeds in column B from row 2; rows in columns E to H, up to the first row with a gap.
            string book = WriteFile("table.csv",
                "No,Speed,,,P1,P2,P3,P4",
                "1,FAST,,,10,20,30,40",
                "2,SLOW,,,11,21,31,41",
                "3,,,,12,22,32,42",
                "4,,,,13,,33,43",
                "5,,,,14,24,34,44");

            Assert.True(debug.InputExcelTable(book));

            string[] grid = form.dataGridView.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                .Select(r => string.Join(",", r.Cells.Cast<System.Windows.Forms.DataGridViewCell>().Select(c => c.Value))).ToArray();
            Assert.Equal(new[] {
                "10,20,30,40,FAST", "10,20,30,40,SLOW",
                "11,21,31,41,FAST", "11,21,31,41,SLOW",
                "12,22,32,42,FAST", "12,22,32,42,SLOW" }, grid);

            // No speeds: an empty table, not an endless loop. This thread runs its messages while it
            // waits, so the grid's Invoke from the worker gets through.
            Task<bool> headersOnly = Task.Run(() => debug.InputExcelTable(WriteFile("headers.csv", "No,Speed,,,P1,P2,P3,P4")));
            Assert.True(Session.WaitFor(() => headersOnly.IsCompleted));
            Assert.True(headersOnly.Result);
            Assert.Empty(form.dataGridView.Rows.Cast<object>());

            Assert.False(debug.InputExcelTable(Path.Combine(dir, "missing.csv")));
        }
    }
}
