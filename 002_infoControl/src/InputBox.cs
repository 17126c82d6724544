/*
 * A prompt dialog for one line of text. The constructors set the caption, the description and an
 * optional starting text. ReturnValue holds the trimmed input only after the Select button has
 * closed the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace infoControl
{
    public partial class InputBox : BaseForm
    {
        /// <summary>
        /// Stays null unless Select is clicked, so a caller can tell a cancel or a window close
        /// (null) from an empty answer ("").
        /// </summary>
        private string _retval;

        public string ReturnValue
        {
            get
            {
                return _retval;
            }
        }

        private InputBox()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public InputBox(string Title, string Description, string DefaultValeu)
            : this()
        {
            this.Text = Title;
            this.lblDescription.Text = Description;
            this.txtValue.Text = DefaultValeu;
        }
        public InputBox(string Title, string Description)
            : this()
        {
            this.Text = Title;
            this.lblDescription.Text = Description;
        }

        /// <summary>
        /// 載入語系
        /// </summary>
        private void InputBox_Load(object sender, EventArgs e)
        {
            LoadLanguage(new string[] { "Buttons" });
        }

        private void btnlblSelect_Click(object sender, EventArgs e)
        {
            // Trimmed, so "  abc " is returned as "abc" and all-blank input as an empty string.
            _retval = txtValue.Text.Trim();
            this.Close();
        }

        private void btnlblCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
