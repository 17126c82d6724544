using System.Windows.Forms;

namespace infoControl
{
    /// <summary>
    /// 只能輸入數字的文字框
    /// </summary>
    public class NumericEditBox : TextBox
    {
        public NumericEditBox()
        {
            this.TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Digits and control keys pass; a decimal point only once, a minus sign only at the
            // start, counted in the text left once the selection is replaced. Everything else is
            // dropped.
            string rest = this.Text.Remove(this.SelectionStart, this.SelectionLength);
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '.' && !rest.Contains("."))
                && !(e.KeyChar == '-' && this.SelectionStart == 0 && !rest.Contains("-")))
            {
                e.Handled = true;
            }
        }
    }
}
