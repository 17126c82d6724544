/*
 * A ComboBox that can be made read-only without being disabled. On leaving, it splits its text on
 * a separator and keeps one chosen piece in rvalue. Read-only is enforced by swallowing key
 * presses, key downs and left mouse-button presses; the setter also drops the tab stop and swaps
 * the default back color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace infoControl
{
    public class infoComboBox : ComboBox
    {
        public infoComboBox()
        {
            InitializeComponent();
        }
        private string signal_ = "";
        private int rnum_;
        private IContainer components;
        private ComboBox comboBox;
        private string rvalue_ = "";

        public string signal
        {
            get { return this.signal_; }
            set { this.signal_ = value; }
        }
        public int rnum
        {
            get { return rnum_; }
            set { rnum_ = value; }
        }
        public string rvalue
        {
            get { return rvalue_; }
            set { rvalue_ = value; }
        }
       
        private void comboBox_Leave(object sender, EventArgs e)
        {
            if (signal.Length == 0)
            {
                // An empty separator falls back to the character with code 31.
                signal = Convert.ToChar(31).ToString();
            }
            // Only a separator found after the first character counts; text that starts with it or
            // lacks it is copied whole. Example with rnum 1, where | stands for the separator:
            // "A01|Apple" becomes "A01|Apple|", splits into {"A01", "Apple", ""}, and rvalue gets
            // "Apple".
            if (this.Text.IndexOf(signal, StringComparison.Ordinal) > 0)
            {
                string ms_str = this.Text + signal;
                // Each character of signal acts as a separator of its own, and rnum counts the
                // pieces from zero.
                string[] ms_str_array = ms_str.Split(signal.ToCharArray());
                this.rvalue = ms_str_array[rnum_].Trim();
            }
            else
            {
                this.rvalue = this.Text;
            }
        }

        private bool _ReadOnly { get; set; }
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                this._ReadOnly = value;
                this.TabStop = !value;
                // Only the two system colors are swapped; a custom BackColor is left as it is.
                if (this.BackColor == SystemColors.Control || this.BackColor == SystemColors.Window)
                    if (value)
                        this.BackColor = SystemColors.Control;
                    else
                        this.BackColor = SystemColors.Window;
                        
            }
        }

        private void comboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ReadOnly)
                e.Handled = true;
        }

        

        /// <summary>
        /// When read-only, base.OnKeyDown is skipped, so KeyDown subscribers are not notified
        /// either.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Read-only also swallows Delete, arrows and the other keys that are not characters.
            if (this.ReadOnly)
                e.SuppressKeyPress = true;
            else
                base.OnKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // 0x0201 is the Windows left-button-down message; returning early keeps the click from
            // reaching the native combo box.
            if (this.ReadOnly && m.Msg == 0x0201)
            {
                return;
            }
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBox = new ComboBox();
            this.SuspendLayout();
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new Point(0, 0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new Size(121, 23);
            this.comboBox.TabIndex = 0;
            this.KeyPress += new KeyPressEventHandler(this.comboBox_KeyPress);
            this.Leave += new EventHandler(this.comboBox_Leave);
            this.ResumeLayout(false);
        }
    }
}
