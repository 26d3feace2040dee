/*
 * Drives FPGA registers through text commands of the form :FACT:SYSTem:FPGA:WRITE and
 * :FACT:SYSTem:FPGA:READ?, handling single accesses, bulk uploads from CSV or Excel into paged
 * memory windows, dumps of those windows to files, and a table import shown in the form's grid.
 * Every query goes through Program.form_intf.SendQueryMsg, and a read leaves its reply in
 * Program.form_intf.rcvMsg, which callers parse right after each Read. Imports fill the Exceldata
 * list, and sendExceldata or sendFPGAVupdata then write it out by index. Exports share the fp
 * writer: OpenFile or OpenFile_txt opens it, OutputStreamLine feeds it and CloseStream closes it.
 * Bulk transfers pick a page by writing a page register, then work through a fixed address window
 * and rewrite the page as the window fills.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Microsoft.Office;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;
using StringExtensions;
using static Communication.Communication;

namespace xe043Appli
{
    internal class Debug
	{
        /// <summary>
        /// Picks the register that getpara queries: CH1 maps to 0x02000078 and CH2 to 0x0100007C.
        /// </summary>
        public enum CH
        {
            CH1 = 0,
            CH2 = 1,
        }
        
        /// <summary>
        /// Shared writer for every export. OpenFile and OpenFile_txt replace it, so only one export
        /// file is open at a time, and it stays null until the first open.
        /// </summary>
        public StreamWriter fp;

        /// <summary>
        /// Receives progress text, progress counts and echoed commands, and supplies the checkbox,
        /// radio and mode choices that steer the uploads.
        /// </summary>
        Form_Debug debugForm;
        
        
        /// <summary>
        /// Holds one string per imported line or cell. InputCSV and InputExcel clear it before
        /// filling it, and sendExceldata and sendFPGAVupdata read it by index.
        /// </summary>
        List<string> Exceldata = new List<string>();
        /// <summary>
        /// Entries built by InputExcelTable: four cell values from columns E to H followed by one
        /// speed value.
        /// </summary>
        List<List<string>> Tabledata = new List<List<string>>();
        /// <summary>
        /// Speed values from column B, which InputExcelTable pairs with each table row.
        /// </summary>
        List<string> Speeddata = new List<string>();


        
        public Debug(Form_Debug debugForm)
        {
            this.debugForm = debugForm;
        }


        /// <summary>
        /// archive-CSV出力
        /// <para>ADRawをCSVで出力</para>
        /// </summary>
        /// <param name="count">取得数</param>
        /// <param name="path">語尾やファイルの保存場所文字列</param>
        /// <param name="mode">0：ADRaw-CSV、1：FIR-CSV</param>
        public void OutputCSV(int count, string path, int mode)
        {
            string outputData = "";

            // OpenFile either returns true or throws, so when the call returns the body runs, and
            // the file is named after the current time.
            if (OpenFile(path, "time"))
            {
                // A mode other than 0 or 1 still creates and closes the file, but it gets no
                // header and no rows.
                if (mode == 0)
                {
                    OutputStreamLine("Num,V (ADRaw),I (ADRaw)");
                }
                else if(mode == 1)
                {
                    OutputStreamLine("Num,V (FIR),I (FIR)");
                }

                // Each row costs two instrument queries through getpara. With count 0 the file
                // holds only the header.
                for (int i = 0; i <= count - 1; i++)
                {
                    // Row numbers start at 1, so count 3 gives rows numbered 1, 2 and 3.
                    outputData = (i + 1).ValueToString("G") + ",";

                    switch (mode)
                    {
                        case 0:
                            outputData = outputData + getpara(CH.CH1);
                            OutputStreamLine(outputData);
                            break;

                        case 1:
                            outputData = outputData + getpara(CH.CH2);
                            OutputStreamLine(outputData);
                            break;
                    }
                }
                CloseStream();
            }
        }


        private string getpara(CH ch)
        {
            decimal dataV;
            dataV = 0;
            decimal dataI;
            dataI = 0;

            if (ch == CH.CH1)
            {
                Program.form_intf.SendQueryMsg(":FACT:SYSTem:FPGA:READ? 32,0x02000078", LONG_TIMEOUT);
            }
            else if (ch == CH.CH2)
            {
                Program.form_intf.SendQueryMsg(":FACT:SYSTem:FPGA:READ? 32,0x0100007C", LONG_TIMEOUT);
            }

            // Reply characters 2 to 9 are read as eight hex digits. Convert.ToInt32 with base 16
            // treats them as two's complement, so FFFFFFFF becomes -1, and a reply shorter than
            // ten characters throws.
            dataI = Convert.ToInt32(Program.form_intf.rcvMsg.Substring(2, 8), 16);
            
            if (ch == CH.CH1)
            {
                Program.form_intf.SendQueryMsg(":FACT:SYSTem:FPGA:READ? 32,0x02000078", LONG_TIMEOUT);
            }
            else if (ch == CH.CH2)
            {
                Program.form_intf.SendQueryMsg(":FACT:SYSTem:FPGA:READ? 32,0x0100007C", LONG_TIMEOUT);
            }
            dataV = Convert.ToInt32(Program.form_intf.rcvMsg.Substring(2, 8), 16);
            
            return dataV.ValueToString("G") + "," + dataI.ValueToString("G");
        }


private void NumericalConversion(string data, out decimal dataV, out decimal dataI)
{
            try
            {
                string V = data.Substring(2, 4);
                string I = data.Substring(6, 4);
                dataV = Convert.ToUInt16(V, 16);
                dataI = Convert.ToUInt16(I, 16);
            }
            catch
            {
                dataV = 777;
                dataI = 777;
            }
        }




        /// <summary>
        /// Returns whatever SendQueryMsg reports. bit, address and data enter the command exactly
        /// as given, so a caller may pass hex text such as "0x01000000" or decimal text from
        /// uint.ToString().
        /// </summary>
        public bool Write(string bit, string address, string data, bool display = true)
        {
            string sendMsg = "";
            bool ret = false;

            sendMsg = ":FACT:SYSTem:FPGA:WRITE " + bit + "," + address + "," + data;

            ret = Program.form_intf.SendQueryMsg(sendMsg, DEF_TIMEOUT);

            // Only the sent command is echoed, since a write shows no reply here.
            if (display)
            {
                debugForm.Display(">>" + sendMsg);
            }

            return ret;
        }

        /// <summary>
        /// Returns nothing. The reply stays in Program.form_intf.rcvMsg only until the next query,
        /// so a caller must parse it before sending anything else.
        /// </summary>
        public void Read(string bit, string address, bool display = true)
        {
            string sendMsg = "";

            sendMsg = ":FACT:SYSTem:FPGA:READ? " + bit + "," + address;

            Program.form_intf.SendQueryMsg(sendMsg, DEF_TIMEOUT);

            if (display)
            {
                debugForm.Display(">>" + sendMsg);
                debugForm.Display("<<" + Program.form_intf.rcvMsg);
            }
        }


        public bool OpenFile(string path, string dateStr = "time")
        {
            string path2;
            bool flag = false;

            path2 = "";

            DateTime dt = DateTime.Now;


            // The default "time" is replaced by a yyyy-MM-dd_HH-mm-ss stamp. Any other value is
            // used as the file name itself, and .csv is appended.
            if (dateStr == "time")
            {
                dateStr = dt.ValueToString("yyyy-MM-dd_HH-mm-ss");
            }

            path2 = path + "\\" + dateStr + ".csv";

            // An existing file of the same name is overwritten. A failure to create it surfaces as
            // an exception from the constructor, so the method never returns false.
            fp = new StreamWriter(path2, false, System.Text.Encoding.GetEncoding("shift_jis"));
            flag = true;

            return flag;
        }


        public bool OpenFile_txt(string path, string filename = "time")
        {
            string path2, dateStr;
            bool flag = false;

            path2 = "";

            DateTime dt = DateTime.Now;

            dateStr = dt.ValueToString("yyyy-MM-dd_HH-mm-ss");

            // Works like OpenFile but with a .txt extension. The stamp is always computed and is
            // used only when filename is "time".
            if (filename == "time")
            {
                path2 = path + "\\" + dateStr + ".txt";
            }
            else
            {
                path2 = path + "\\" + filename + ".txt";
            }

            fp = new StreamWriter(path2, false, System.Text.Encoding.GetEncoding("shift_jis"));
            flag = true;

            return flag;
        }


        
        public string ChangePath()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "フォルダを指定してください。";
            // A cancelled dialog returns an empty string, which callers must treat as no folder
            // chosen.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                return fbd.SelectedPath;
            }
            else
            {
                return "";
            }
        }


        public bool OutputStreamLine(string outdata)
        {
            bool flg;
            flg = false;
            // CRLF is written explicitly. Any exception, including fp still being null before a
            // file was opened, is swallowed and reported as false.
            try
            {
                fp.Write(outdata);
                fp.Write("\r\n");
                flg = true;
            }
            catch
            {
                flg = false;
            }
            return flg;
        }

        public void CloseStream()
        {
            // Throws if no file was ever opened, since fp is then still null.
            fp.Close();

        }





        // ユーザー定義インターフェイスのためのFPGA-Write定義
        public void SamplingNumSet(int mode, string samp, string wave, string marg)
        {
            // CH1 uses the 16-bit registers at 0x01000000, 0x01000002 and 0x01000004, and CH2 uses
            // the same layout eight bytes higher. Any mode other than 0 or 1 writes both sets.
            if (mode == 0) //CH1のみ
            {
                Write("16", "0x01000000", samp);
                Write("16", "0x01000002", wave);
                Write("16", "0x01000004", marg);
            }
            else if (mode == 1)//CH2のみ
            {
                Write("16", "0x01000008", samp);
                Write("16", "0x0100000A", wave);
                Write("16", "0x0100000C", marg);
            }
            else //CH1,2同時測定
            {
                Write("16", "0x01000000", samp);
                Write("16", "0x01000008", samp);

                Write("16", "0x01000002", wave);
                Write("16", "0x0100000A", wave);

                Write("16", "0x01000004", marg);
                Write("16", "0x0100000C", marg);
            }
        }


        public void PLLWrite()
        {
            // Writes nine fixed 32-bit values to consecutive registers 0x02000050 to 0x02000070,
            // each one echoed in the debug form.
            Write("32", "0x02000050", "0x6884032");
            Write("32", "0x02000054", "0xEB40000");
            Write("32", "0x02000058", "0xEB04030");
            Write("32", "0x0200005C", "0xEB40000");
            Write("32", "0x02000060", "0x6886031");
            Write("32", "0x02000064", "0x100C0BE");
            Write("32", "0x02000068", "0x04BE0CA");
            Write("32", "0x0200006C", "0xBD0037F");
            Write("32", "0x02000070", "0x0000001");
        }

        public void PLLRead()
        {
            // Reads back and displays the first eight of those registers, 0x02000050 to
            // 0x0200006C.
            Read("32", "0x02000050");
            Read("32", "0x02000054");
            Read("32", "0x02000058");
            Read("32", "0x0200005C");
            Read("32", "0x02000060");
            Read("32", "0x02000064");
            Read("32", "0x02000068");
            Read("32", "0x0200006C");
        }

        public bool InputCSV(string csvPath, bool flag_Wavedata = true)
        {
            // num starts at 1 and ends one past the number of lines read, so num - 1 is the line
            // count. A 250-line file ends with num 251, and progress text shows at num 100 and
            // 200.
            int num = 1;

            debugForm.Progress_text_Invoke("CSVファイル読み込み中…");

            Exceldata.Clear();

            try
            {
                using (StreamReader sr = new StreamReader(csvPath))
                {
                    while (sr.EndOfStream == false)
                    {
                        string stBuffer = sr.ReadLine();
                        Exceldata.Insert(Exceldata.Count, stBuffer);
                        num += 1;
                        if (num % 100 == 0)
                        {
                            debugForm.Progress_text_Invoke("CSVファイル読み込み中… データ数：" + num.ToString());
                        }
                    }
                }
            }
            catch
            {
                // A read failure returns false and leaves Exceldata holding the lines read before
                // the failure.
                return false;               
            }

            if (flag_Wavedata)
            {
                // With the checkbox set, the same data is sent twice, first after
                // changrRadioButton1 and then after changrRadioButton2. sendExceldata reads the
                // form's mode choices again on each call.
                if (debugForm.GetcheckBox())
                {
                    debugForm.changrRadioButton1();
                    debugForm.Progress_text_Invoke("書き込み中… データ総数：" + (num - 1).ToString());
                    debugForm.ProgressInit_Invoke(num - 1);
                    sendExceldata(num - 1);
                    debugForm.changrRadioButton2();
                    debugForm.Progress_text_Invoke("書き込み中… データ総数：" + (num - 1).ToString());
                    debugForm.ProgressInit_Invoke(num - 1);
                    sendExceldata(num - 1);

                }
                else
                {
                    debugForm.Progress_text_Invoke("書き込み中… データ総数：" + (num - 1).ToString());
                    debugForm.ProgressInit_Invoke(num - 1);
                    sendExceldata(num - 1);
                }
            }
            else
            {
                // Without wave data, the lines are treated as an image, and sendFPGAVupdata
                // refuses one that is too short.
                if (sendFPGAVupdata(num - 1) == false)
                {
                    return false;
                }
                
            }

            return true;
        }


        public bool InputExcel(string excelPath)
        {
            int num = 1;

            debugForm.Progress_text_Invoke("Excelファイル読み込み中…");

            Exceldata.Clear();
            // Each import quits its Excel, so each one starts its own.
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelApp.Visible = false;
            //Excelファイルを閉じた状態で処理
            try
            {
                Microsoft.Office.Interop.Excel.Workbook MyBook = ExcelApp.Workbooks.Open(excelPath); //ブック
                Worksheet MySheet = MyBook.Sheets[1] as Worksheet; //シート
                MySheet.Select();

                while (true)
                {
                    // Reads column A of the first sheet from row 1 downward and stops at the first
                    // empty cell, so values after a gap are never read.
                    Range MyCol = MySheet.Cells[num, 1] as Range; //列
                    if (MyCol.Value2 != null)
                    {
                        object data = MyCol.Value2;
                        // Value2 gives numbers as double, so Convert.ToString produces their
                        // default text. sendExceldata passes each string unchanged as write data.
                        Exceldata.Add(Convert.ToString(data));
                        num += 1;
                        if (num % 100 == 0)
                        {
                            debugForm.Progress_text_Invoke("Excelファイル読み込み中… データ数：" + num.ToString());
                        }
                    }
                    else
                    {
                        break;
                    }
                }

            }
            catch
            {
                // Excel is quit on both the failure path and the success path.
                ExcelApp.Quit();
                return false;
            }
            ExcelApp.Quit();

            debugForm.Progress_text_Invoke("書き込み中… データ総数：" + (num - 1).ToString());
            debugForm.ProgressInit_Invoke(num - 1);
            sendExceldata(num - 1);

            return true;
        }

        public bool InputExcelTable(string excelPath)
        {
            int num = 1;
            int column;
            int row = 2;
            bool BreakLoop = false;
            Tabledata.Clear();
            Speeddata.Clear();

            // Each import quits its Excel, so each one starts its own.
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelApp.Visible = false;
            //Excelファイルを閉じた状態で処理
            try
            {
                Microsoft.Office.Interop.Excel.Workbook MyBook = ExcelApp.Workbooks.Open(excelPath); //ブック
                Worksheet MySheet = MyBook.Sheets[1] as Worksheet; //シート
                MySheet.Select();

                //速度読み取り
                num = 2;
                while (true)
                {
                    // Speeds come from column B starting at row 2, down to the first empty cell.
                    Range MyCol = MySheet.Cells[num, 2] as Range; //列
                    if (MyCol.Value2 != null)
                    {
                        object data = MyCol.Value2;
                        Speeddata.Add(Convert.ToString(data));
                        num += 1;
                    }
                    else
                    {
                        break;
                    }
                }

                column = 5;
                row = 2;
                // The row stays fixed while the for loop walks the speeds, so each sheet row is
                // paired with every speed. Two speeds and filled rows 2 and 3 give four entries:
                // row 2 with each speed, then row 3 with each. If no speed was read, the table
                // stays empty.
                while (Speeddata.Count > 0)
                {
                    for (num = 0; num <= Speeddata.Count - 1; num++)
                    {
                        List<string> tablelist = new List<string>();
                        for (column =5; column <= 8; column++)
                        {
                            Range MyCol = MySheet.Cells[row, column] as Range; //列
                            if (MyCol.Value2 != null)
                            {
                                object data = MyCol.Value2;

                                tablelist.Add(Convert.ToString(data));

                            }
                            else
                            {
                                // An empty cell among columns E to H ends the whole import. The
                                // partial row is dropped, and BreakLoop carries the stop out of
                                // both enclosing loops.
                                BreakLoop = true;
                                break;
                            }
                            
                        }
                        if (BreakLoop) { break; }
                        tablelist.Add(Speeddata[num]);
                        Tabledata.Add(tablelist);
                    }

                    if (BreakLoop) { break; }
                    row += 1;
                }

            }
            catch
            {
                ExcelApp.Quit();
                return false;
            }
            ExcelApp.Quit();

            // The grid receives the table only after Excel has quit and all entries are built.
            debugForm.Disply_dataGridView(Tabledata);
            return true;
        }

        private void sendExceldata(int count)
        {
            // Streams Exceldata[0] to Exceldata[count - 1] as 16-bit writes into a 4096-byte
            // window, and waits on bit 7 of a done-flag register at fixed points. count must not
            // exceed Exceldata.Count.
            uint writedata = 1;
            uint address_doneFlgR = 0;
            uint address_addressWE = 0;
            int mode = 0;
            uint debugcheck = 0;
            uint Startcheck = 0;
            int num = 1;
            uint address_writedataWE = 0;
            Stopwatch timer = new System.Diagnostics.Stopwatch();
            Stopwatch timer2 = new System.Diagnostics.Stopwatch();
	        
            // The mode choice picks one of two banks, each with its own data window, page register
            // and done-flag register.
            if (debugForm.Modecheck())
            {
                address_writedataWE = 0x3000000;
                address_addressWE = 0x3001000;
                address_doneFlgR = 0x300300A;
            }
            else
            {
                address_writedataWE = 0x3002000;
                address_addressWE = 0x3003000;
                address_doneFlgR = 0x300100A;
            }
            // writedata carries the mode in its upper bits and grows by 2 per value; shifted right
            // by 8 it gives the page number. Mode 1 gives 0x80001 and page 0x800, sent as "2048",
            // while mode 0 gives 1 and page 0.
            mode = debugForm.Startcheck();

            switch (mode)
            {
                case 1: //周波数トリミング
                    writedata = writedata + (uint)0x80000;
                    break;

                case 2: //speed
                    writedata = writedata + (uint)0x100000;
                    break;

                case 3: //アドレス順出し
                    writedata = writedata + (uint)0x180000;
                    break;

                case 0: //通常書き込み 

                    break;
            }

            debugcheck = writedata >> 8;
            
            // Addresses and page numbers go to Write as decimal text from uint.ToString(), so
            // 0x3000000 is sent as "50331648".
            Write("16", address_addressWE.ToString(), debugcheck.ToString(), false);

            for (num = 1; num <= count; num++)
            {
                Write("16", address_writedataWE.ToString(), Exceldata[num - 1], false);
                writedata += 2;
                
                // 273 is 0x111, so after a write the done flag is polled whenever address bits 0,
                // 4 and 8 are all clear. Since addresses step by 2, this holds at offset 0x20 but
                // not at 0x10 or 0x120.
                if ((address_writedataWE & 273) == 0x0) 
                {
                    while (true)
                    {
                        timer.Restart();
                        Read("8", address_doneFlgR.ToString(), false);
                        
                        // An empty reply is retried after 10 ms, and the loop leaves only once bit
                        // 7 (0x80) of the hex reply is set.
                        if (Program.form_intf.rcvMsg != "")
                        {
                            debugcheck = Convert.ToUInt16(Program.form_intf.rcvMsg, 16);
                            
                            debugcheck = debugcheck & 0x80;
                            if (debugcheck == 0x80)
                            {
                                
                                timer.Stop();
                                break;
                            }
                        }
                        
                        System.Threading.Thread.Sleep(10);
                    }

                }

                // At the window's last halfword, offset 0xFFE, the next page is written and the
                // address wraps to the bank start. After 2048 values in mode 0, writedata is 1 +
                // 4096 = 0x1001, so the page sent is 0x10, or 16.
                if(address_writedataWE==0x3000FFE| address_writedataWE == 0x3002FFE) 
	            {
                    debugcheck = writedata >> 8;
                    
                    Write("16", address_addressWE.ToString(), debugcheck.ToString(), false);

                    if (debugForm.Modecheck())
                    {
                        address_writedataWE = 0x3000000;
                    }
                    else
                    {
                        address_writedataWE = 0x3002000;
                    
                    }
		        }
	            else
	            {
                    // Elsewhere in the window, the write at each offset ending in 0xFE, every 128
                    // halfwords, waits on the done flag with 1 ms polls before the address
                    // advances by 2.
                    Startcheck = address_writedataWE & 0xff;
                    if (Startcheck == 0xFE)
                    {
                        timer2.Restart();
                        while (true)
                        {
                            Read("8", address_doneFlgR.ToString(), false);
                            if (Program.form_intf.rcvMsg != "")
                            {
                                debugcheck = Convert.ToUInt16(Program.form_intf.rcvMsg, 16);
                                
                                debugcheck = debugcheck & 0x80;
                                if (debugcheck == 0x80)
                                {
                                    
                                    timer2.Stop();
                                    break;

                                }
                            }

                            System.Threading.Thread.Sleep(1);
                        }
                    }
                    
                    address_writedataWE = address_writedataWE + 2 ;
	            }
	 
	            if (num % 100 == 0) 
                {
                    debugForm.Progress_Invoke(num);
                }
	        }

            // num ends at count + 1, so this reports the full count.
            debugForm.Progress_Invoke(num - 1);
        }


        public void OutputCSV_FPGA(int num, string path)
        {
            uint address = 0;
            uint address_FPGAras = 0;
            uint data = 0;
            uint address_rasnum = 0;
            string outdata = "";

            if (debugForm.Modecheck())
            {
                address = 0x3000000;
                address_FPGAras = 0x3001000;
            }
            else
            {
                address = 0x3002000;
                address_FPGAras = 0x3003000;
            }
            
            // The page is num × 4096 >> 8 = 16 × num, so num 3 gives 48. This equals the page
            // sendExceldata writes in mode 0 after num full windows, (1 + 4096 × num) >> 8.
            address_rasnum = (uint)(num * 4096) >> 8;
            
            Write("16", address_FPGAras.ToString(), address_rasnum.ToString(), false);

            if (OpenFile(path))
            {
                // 2048 reads of 16 bits cover exactly one 4096-byte block. A reply that doesn't
                // parse ends the dump with its exception, the lines before it kept in the file.
                try
                {
                    for (int i = 1; i <= 2048; i++)
                    {
                        Read("16", address.ToString(), false);
                        // Each reply is parsed as hex and written in decimal, one value per line,
                        // with no header.
                        data = Convert.ToUInt16(Program.form_intf.rcvMsg, 16);
                        outdata = data.ToString();
                        OutputStreamLine(outdata);

                        address = address + 2;
                    }
                }
                finally
                {
                    CloseStream();
                }

            }
        }
        public bool OutputFPGAVup(string path, string failname)
        {
            List<string> FPGAdata = new List<string>();
            int cnt = 0;
            // debugcheck tracks the word address being dumped, starting at 0x401F000. Its bits 12
            // to 23 shifted right by 8 give the page, so the first page is 0x1F0 (496), and after
            // each 1024-word window the next is 0x200.
            uint debugcheck = 0x401F000;
            ushort debugcheck2 = 0;
            bool flg = true;

            if (OpenFile_txt(path, failname))
            {
                do
                {
                    debugcheck2 = (ushort)((debugcheck & 0xFFF000) >> 8);
                    // A failed page write marks the dump as failed and stops it before any read
                    // for that page.
                    if (Write("16", "0x04001000", debugcheck2.ToString(), false) == false)
                    {
                        flg = false;
                        break;
                    }

                    // Reads the window's 1024 32-bit words, 0x4000000 to 0x4000FFC, and writes
                    // each reply to the file as received. The dump ends after the word at
                    // 0x414FFFC, which makes 305 windows, or at the first empty reply.
                    for (uint address = 0x4000000; address <= 0x4000FFF;)
                    {
                        Read("32", address.ToString(), false);
                        if (Program.form_intf.rcvMsg == "")
                        {
                            flg = false;
                            break;
                        }
                        OutputStreamLine(Program.form_intf.rcvMsg);
                        cnt += 1;
                        if (debugcheck == 0x414FFFC)
                        {
                            break;
                        }
                        address += 4;
                        debugcheck += 4;
                        if (cnt % 1000 == 0)
                        {
                            debugForm.disp_Invoke(cnt);
                        }
                    }
                    debugForm.disp_Invoke(cnt);
                } while ((debugcheck != 0x414FFFC)&& (flg != false));
            }

            // Returns false after a failed page write or an empty reply; the file keeps the words
            // read before it.
            CloseStream();

            return flg;
        }
        /// <summary>
        /// PFGA VupWrite
        /// </summary>
        public bool sendFPGAVupdata(int count)
        {
            // Uses the same page arithmetic and address order as OutputFPGAVup, so Exceldata[n]
            // goes to the word whose contents that method writes as line n + 1. Each string is
            // passed unchanged as the 32-bit write data.
            uint debugcheck = 0x401F000;
            ushort debugcheck2;
            int cnt = 0;
            bool flg = false;

            // The image fills 0x401F000 to 0x414FFFC: a file with fewer words is refused before
            // anything is written.
            if (count < (0x414FFFC - 0x401F000) / 4 + 1)
            {
                return false;
            }

            do
            {
                debugcheck2 = (ushort)((debugcheck & 0xFFF000) >> 8);
                if (Write("16", "0x04001000", debugcheck2.ToString(), false) == false)
                {
                    return false;
                }
                for (uint address_dataWE = 0x4000000; address_dataWE <= 0x4000FFF;)
                {
                    // Any failed write returns false at once, and the words before it stay
                    // written.
                    if (Write("32", address_dataWE.ToString(), Exceldata[cnt], false) == false)
                    {
                        return false;
                    }
                    cnt += 1;
                    if (cnt % 1000 == 0)
                    {
                        debugForm.disp_Invoke(cnt);
                    }
                    // The check runs before the increment, so the word at 0x414FFFC is the last
                    // one written. In total this is (0x414FFFC - 0x401F000) / 4 + 1 = 312320
                    // words, which count was checked against.
                    if (debugcheck == 0x414FFFC)
                    {
                        break;
                    }
                    address_dataWE += 4;
                    debugcheck += 4;

                }
                // Progress is also reported at the end of every window, not only every 1000 words.
                debugForm.disp_Invoke(cnt);
            } while (debugcheck != 0x414FFFC);

            flg = true;
            return flg;
        }


        /// <summary>
        /// isErase?
        /// </summary>
        private bool checkeErase ()
        {
            uint data = 0;
            uint domask = 0x3;
            uint isErase = 0x10;

            while (true)
            {
                Read("32", "0x04008008", false);
                if (Program.form_intf.rcvMsg == "")
                {
                    return false;
                }
                data = Convert.ToUInt32(Program.form_intf.rcvMsg, 16);

                data = data & domask;
                if (data == 0x0)
                {
                    Read("32", "0x04008008", false);
                    if (Program.form_intf.rcvMsg == "")
                    {
                        return false;
                    }
                    data = Convert.ToUInt32(Program.form_intf.rcvMsg, 16);

                    data = data & isErase;
                    if (data == isErase)
                    {
                        break;
                    }
                    else
                    {
                        return false;
                    }
                }
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        private void checkeIdle()
        {
            uint data = 0;
            uint domask = 0x3;

            do
            {
                Read("32", "0x04008008", false);
                data = Convert.ToUInt32(Program.form_intf.rcvMsg, 16);

                data = data & domask;
            } while(data != 0x0);
        }
        
    }
}
