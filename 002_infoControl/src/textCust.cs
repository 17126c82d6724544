/*
 * A customer-number text box that resolves its entry when validated. OnEnter remembers the trimmed
 * text. On validation, a changed, non-empty entry is passed to a ChooseCustomer form together with
 * UseType and SpecifiesCustomer. A direct match from Data_Query replaces the text. Otherwise, the
 * form is shown as a dialog for the user to pick a customer. OnValidated then clears ValueChanged
 * and stores the accepted text as the new baseline.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace infoControl
{
    /// <summary>
    /// 提供客戶編號輸入欄位之驗證存取元件
    /// </summary>
    public class textCust : System.Windows.Forms.TextBox
    {
        private bool _textchenged;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The text at focus entry (or after the last validation), compared with the current text
        /// to decide whether a lookup is needed.
        /// </summary>
        private string oldvalue = "";
        private string _cuna = "";
        private string _type = "1";
        private string _mcust = "";        

        public textCust() : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds the box to the given container so it is disposed with it.
        /// </summary>
        public textCust(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
        #region "屬性設定(自訂)"

        /// <summary>
        /// 取得查詢後之客戶名稱
        /// </summary>
        [Description("取得輸入代號之客戶名稱"),
        Category("自訂"),
        DefaultValue("")]
        public string cust_name
        {

            get { return _cuna; }
            private set { _cuna = value; }
        }

        /// <summary>
        /// 用來判斷指送於本身取用
        /// </summary>
        [Description("設定或取得查詢客戶之查詢類別(1一般2指送)"),
        Category("自訂"),
        DefaultValue("1")]
        public string UseType
        {

            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 如指送是查詢某客戶之指送客戶時使用
        /// </summary>
        [Description("設定或取得指定查詢某客戶之指送客戶"),
        Category("自訂"),
        DefaultValue("")]
        public string SpecifiesCustomer
        {
            get { return _mcust; }
            set { _mcust = value; }
        }

        /// <summary>
        /// 判斷此Text內容在驗證時是否有異動(如無異動則直接移段本欄位)
        /// </summary>
        [Description("設定或取得Text是否有異動(如有異動則在驗證期間為true，驗證完後為false)"),
        Category("自訂"),
        DefaultValue(false)]
        public bool ValueChanged
        {

            get { return _textchenged; }
            set { _textchenged = value; }
        }
        #endregion

        #region "事件引發"

        protected override void OnEnter(System.EventArgs e)
        {
            // Trimmed, so added surrounding spaces alone do not count as a change.
            oldvalue = Text.Trim();
            base.OnEnter(e);
        }
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            // Cleared on every validation, so cust_name holds a name only after a changed entry
            // was resolved to a customer.
            _cuna = "";
            // Unchanged or empty text skips the lookup and leaves Text as typed.
            if (Text.Trim() != oldvalue && (!(Text == System.String.Empty)))
            {
                _textchenged = true;
                ChooseCustomer tempForm = new ChooseCustomer(_type, _mcust, Text);
                // A non-empty return is taken as the matched customer number, and no dialog is
                // shown.
                string cust_no = tempForm.Data_Query();
                if ((!(cust_no == System.String.Empty)))
                {
                    Text = cust_no;
                    _cuna = tempForm.cu_na;
                }
                else
                {
                    // Modal; if the user picks nothing, cu_no is empty and the typed text is kept
                    // with no name.
                    tempForm.ShowDialog();
                    if ((!(tempForm.cu_no == System.String.Empty)))
                    {
                        Text = tempForm.cu_no;
                        _cuna = tempForm.cu_na;
                    }
                }
                // Disposed on both the direct-match and dialog paths.
                tempForm.Dispose();
            }
        }

        protected override void OnValidated(System.EventArgs e)
        {
            base.OnValidated(e);
            _textchenged = false;
            // Stores the untrimmed text; OnEnter re-trims it on the next focus.
            oldvalue = Text;
        }
        #endregion
        #region "Dispose()"
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion


    }
}
