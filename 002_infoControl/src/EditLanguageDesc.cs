using System;
using System.Reflection;
using System.Windows.Forms;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;

namespace infoControl
{
    /// <summary>
    /// 編輯多國語言說明: 依 LanguageId (Nlanguagefk 的 key) 讀出對應的 Nlanguage, 每個語系一個輸入框
    /// </summary>
    public partial class EditLanguageDesc : BaseForm
    {
        private Nlanguage _lang;

        public EditLanguageDesc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 多國語言代號 (Nlanguagefk 的 key)
        /// </summary>
        public string LanguageId { get; set; }

        private void EditLanguageDesc_Load(object sender, EventArgs e)
        {
            _lang = BusinessAgent.Method.GetNlanguageByFk(LanguageId);
            // One row per writable language column (Nl_TW, Nl_CN ...), named lbl/txt plus the
            // property name so AutoDataBind and LoadLanguage find them.
            int top = 15;
            foreach (PropertyInfo property in typeof(Nlanguage).GetProperties())
            {
                if (!property.CanWrite) continue;
                Label label = new Label();
                label.Name = "lbl" + property.Name;
                label.Text = property.Name.Replace("Nl_", "");
                label.SetBounds(15, top + 3, 60, 24);
                TextBox textBox = new TextBox();
                textBox.Name = "txt" + property.Name;
                textBox.SetBounds(80, top, 300, 29);
                this.panel1.Controls.Add(label);
                this.panel1.Controls.Add(textBox);
                top += 36;
            }
            this.Text = LanguageId;
            LoadLanguage(new string[] { "Buttons" });
            if (_lang != null)
            {
                AutoDataBind(_lang, panel1);
            }
            // A key that points at no Nlanguage row has nothing to save.
            btnlblSelect.Enabled = _lang != null;
        }

        private void btnlblSelect_Click(object sender, EventArgs e)
        {
            if (BusinessAgent.Method.Update(_lang))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnlblCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
