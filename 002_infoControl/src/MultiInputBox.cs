/*
 * Builds one label and text box pair per description at run time inside the designer panel. The
 * panel, the form and both buttons grow for every row after the first. The boxes are named
 * txtValue1 to txtValueN, so the Select handler can find them again and collect their trimmed text
 * in order; ReturnValue stays null until then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace infoControl
{
    public partial class MultiInputBox : BaseForm
    {
        /// <summary>
        /// Row count, taken from Descriptions; the Select handler reads exactly this many boxes.
        /// </summary>
        private int InputCount;
        private List<string> _retval;

        public string[] ReturnValue
        {
            get
            {
                // Null means Select was never clicked; otherwise a new array is returned, so
                // changing it does not touch the stored list.
                if (_retval == null) return null;
                return _retval.ToArray();
            }
        }

        private MultiInputBox(string[] Descriptions, string[] DefaultValeus)
        {
            InitializeComponent();
            this.InputCount = Descriptions.Count();

            // Row i puts its label at top 21 + 78*i and its box at 65 + 78*i; for example the
            // third row (i = 2) puts them at 177 and 221.
            int DescriptionTop = 21;
            int TextValueTop = 21 + 44;
            int RowHeight = 78;

            for (int i = 0; i < InputCount; i++)
            {
                Label label = new Label();
                label.Name = "lblDescription" + (i + 1).ToString();
                label.Text = Descriptions[i];
                label.AutoSize = false;
                label.Top = DescriptionTop;
                label.Left = 25;
                label.Width = 358;
                label.Height = 41;
                label.TextAlign = ContentAlignment.BottomLeft;

                TextBox textBox = new TextBox();
                textBox.Name = "txtValue" + (i + 1).ToString();
                textBox.Top = TextValueTop;
                textBox.Left = 25;
                textBox.Width = 358;
                // Missing or short defaults are allowed: with three descriptions and one default,
                // only the first box gets text.
                if (DefaultValeus != null
                    && i < DefaultValeus.Count())
                    textBox.Text = DefaultValeus[i];

                this.panel1.Controls.Add(label);
                this.panel1.Controls.Add(textBox);

                DescriptionTop += RowHeight;
                TextValueTop += RowHeight;

                // The designer sizes fit one row, so only later rows add height; three rows give a
                // panel height of 131 + 156 = 287 and buttons at top 156 + 156 = 312.
                if (i > 0)
                {
                    this.panel1.Height += RowHeight;
                    this.Height += RowHeight;
                    this.btnlblSelect.Top += RowHeight;
                    this.btnlblCancel.Top += RowHeight;
                }
            }

            this.StartPosition = FormStartPosition.CenterParent;
        }
        public MultiInputBox(string Title, string[] Descriptions, string[] DefaultValeus)
            : this(Descriptions, DefaultValeus)
        {
            this.Text = Title;
        }
        public MultiInputBox(string Title, string[] Descriptions)
            : this(Descriptions, null)
        {
            this.Text = Title;
        }

        /// <summary>
        /// 載入語系
        /// </summary>
        private void MultiInputBox_Load(object sender, EventArgs e)
        {
            LoadLanguage(new string[] { "Buttons" });
        }

        private void btnlblSelect_Click(object sender, EventArgs e)
        {
            _retval = new List<string>();
            for (int i = 0; i < InputCount; i++)
            {
                // Searches only the panel's direct children, by the names given in the
                // constructor.
                TextBox txtValue = (TextBox)this.panel1.Controls.Find("txtValue" + (i + 1).ToString(), false).First();
                _retval.Add(txtValue.Text.Trim());
            }
            this.Close();
        }

        private void btnlblCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
