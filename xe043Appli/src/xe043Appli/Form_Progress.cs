/*
 * Progress dialog whose Label and Value properties push text and position straight into its label
 * and progress bar. A cancel request, from the button or from closing the window, only sets a flag
 * that the caller must poll through Cancel.
 */
using System;
using System.Windows.Forms;

namespace xe043Appli
{
    public partial class Form_Progress : Form
    {
        private string _label = "";
        private int _value = 0;
        private bool _canceled = false;

        public Form_Progress()
        {
            InitializeComponent();

            _label = "";
            _canceled = false;
            _value = 0;
        }

        public string Label
        {
            set
            {
                _label = value;
                label.Text = _label;
                return;
            }
            get
            {
                return _label;
            }
        }

        public int Value
        {
            set
            {
                _value = value;
                progressBar.Value = _value;
                return;
            }
            get
            {
                return _value;
            }
        }

        /// <summary>
        /// Stays true once set; only a new instance starts it false.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return _canceled;
            }
        }

        /// <summary>
        /// Closing the window counts as a cancel; the close itself is not prevented.
        /// </summary>
        private void Form_Progress_FormClosing(object sender, FormClosingEventArgs e)
        {
            buttonCancel_Click(sender, e);
            return;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _canceled = true;
            return;
        }
    }
}
