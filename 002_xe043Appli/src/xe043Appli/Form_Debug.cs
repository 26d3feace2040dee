// PLACEHOLDER (to be replaced by the FPGA debug tool's real form)
using System.Collections.Generic;
using System.Windows.Forms;
namespace xe043Appli
{
    public partial class Form_Debug : Form
    {
        public void Display(string s) { }
        public void Progress_text_Invoke(string s) { }
        public void ProgressInit_Invoke(int n) { }
        public void Progress_Invoke(int n) { }
        public void disp_Invoke(int n) { }
        public bool GetcheckBox() { return false; }
        public void changrRadioButton1() { }
        public void changrRadioButton2() { }
        public bool Modecheck() { return false; }
        public int Startcheck() { return 0; }
        public void Disply_dataGridView(List<List<string>> t) { }
    }
}
