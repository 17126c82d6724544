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
            // start. Everything else is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '.' && !this.Text.Contains("."))
                && !(e.KeyChar == '-' && this.SelectionStart == 0 && !this.Text.Contains("-")))
            {
                e.Handled = true;
            }
        }
    }
}
