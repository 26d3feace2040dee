// Stand-in for Excel (a host program that can't be had here), with only the members the FPGA
// debug tool calls. A workbook is a file saved as comma-separated text: its one sheet's rows are
// the lines, its columns the fields; a cell past the data reads null.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        readonly Workbooks workbooks = new Workbooks();
        bool quit;

        public bool Visible { get; set; }
        /// <summary>An Excel that has quit no longer answers, as its process is gone.</summary>
        public Workbooks Workbooks { get { if (quit) throw new COMException("Excel has quit"); return workbooks; } }
        public void Quit() { quit = true; }
    }

    public class Workbooks
    {
        public Workbook Open(string path)
        {
            return new Workbook(path);
        }
    }

    public class Workbook
    {
        public List<Worksheet> Sheets { get; } = new List<Worksheet>();

        public Workbook(string path)
        {
            // Sheets[1] is the first sheet, as in Excel's 1-based collections.
            Sheets.Add(null);
            Sheets.Add(new Worksheet(File.ReadAllLines(path)));
        }
    }

    public class Worksheet
    {
        public Cells Cells { get; }

        public Worksheet(string[] lines)
        {
            Cells = new Cells(lines);
        }

        public void Select() { }
    }

    public class Cells
    {
        private readonly string[] lines;

        public Cells(string[] lines)
        {
            this.lines = lines;
        }

        /// <summary>1-based row and column; an empty or missing cell reads null.</summary>
        public Range this[int row, int column]
        {
            get
            {
                string[] fields = row >= 1 && row <= lines.Length ? lines[row - 1].Split(',') : new string[0];
                string text = column >= 1 && column <= fields.Length ? fields[column - 1].Trim() : "";
                return new Range(text == "" ? null : text);
            }
        }
    }

    public class Range
    {
        public object Value2 { get; }

        public Range(object value)
        {
            Value2 = value;
        }
    }
}
