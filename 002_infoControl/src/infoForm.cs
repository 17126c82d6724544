/*
 * A base form whose empty virtual methods (init, clear, enable, lock, grid setup, query, restore
 * and check) are hooks for derived forms to override. It also offers two recursive walkers that
 * any container can be passed to. FiledClear(Control) resets each nested control according to its
 * exact type and its Tag. CheckData(Control) looks for blank controls tagged "NotEmpty" and
 * reports the first one through a localized message from GetLanguageValue. Both match controls by
 * their full type-name string, so a subclass is not handled as its base class.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;

namespace infoControl
{
    public partial class infoForm : BaseForm 
    {
        public infoForm()
        {
            InitializeComponent();
        }

        private void infoForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the display text for a message key in the language held in
        /// sysVariable.sysEmp_Language; CheckData uses it for the key msg0008.
        /// </summary>
        public string GetLanguageValue(string cValue)
        {
            return CytaNex.BusinessLogic.BusinessAgent.Method.GetLanguage(CytaNex.sysVariable.sysEmp_Language, cValue);
        }

        /// <summary>
        /// 表單基本初始化
        /// </summary>
        public virtual void FormInit()
        {
           
        }

        /// <summary>
        /// 設定Control的tag屬性
        /// </summary>
        public virtual void Set_ControlTag()
        {

        }
        #region FiledClear 表單清除

        /// <summary>
        /// 查詢條件清除
        /// </summary>
        public virtual void QueryFiledClear()
        {
             
        }

        /// <summary>
        /// 表單清除
        /// </summary>
        public virtual void FiledClear()
        {
            
        }
        /// <summary>
        /// 表單清除
        /// </summary>
        /// <param name="ctrl">控制項</param>
        public virtual void FiledClear(System.Windows.Forms.Control ctrl)
        {
            // Each child is recursed into before it is reset itself, so a container such as a
            // Panel is cleared from the bottom up and then has its own Text handled by the switch.
            foreach (Control control_item in ctrl.Controls)
            {
                try
                {
                    if (control_item.Controls.Count > 0)
                    {
                        FiledClear(control_item);//>>遞迴回去逐一設定控制項
                    }
                    // The exact runtime type name picks the case; a class derived from CheckBox
                    // matches none of the named cases and falls into default.
                    switch (control_item.GetType().ToString())
                    {
                        case "System.Windows.Forms.CheckBox"://>>如果是CheckBool
                            CheckBox chkbox = (CheckBox)control_item;
                            chkbox.Checked = false;
                            break;
                        case "System.Windows.Forms.NumericUpDown":
                            NumericUpDown NumUD = (NumericUpDown)control_item;
                            // Sets 0 clamped into range, since a Value outside Minimum..Maximum
                            // would throw. With Minimum 5 and Maximum 10 this gives max(5, min(0,
                            // 10)) = 5; with Minimum -10 and Maximum -3 it gives -3; when 0 lies
                            // in range the result is 0.
                            NumUD.Value = Math.Max(NumUD.Minimum, Math.Min(0, NumUD.Maximum));
                            break;
                        case "infoControl.infoComboBox":
                            infoComboBox cmb = (infoComboBox)control_item;
                            cmb.Text = string.Empty;
                            break;
                        default:
                            // A TextBox with a non-empty Tag other than "NotEmpty" is filled from
                            // that Tag instead of being emptied.
                            if (control_item.GetType().ToString() == "System.Windows.Forms.TextBox" && control_item.Tag != null && control_item.Tag.ToString() != string.Empty && control_item.Tag.ToString() != "NotEmpty")
                            {//先判斷是不是TextBox
                                // The tag format is "N;default": "N;abc" gives "abc", "N" alone
                                // gives an empty box, and "N;a;b" gives "a" because later pieces
                                // are ignored.
                                string[] ctl_tag = control_item.Tag.ToString().Split(new Char[] { ';' });//>>以;為分格符

                                if (ctl_tag[0].Trim() == "N")//>>N保持原本值
                                {
                                    if (ctl_tag.Length > 1)
                                    {
                                        control_item.Text = ctl_tag[1].Trim(); //>>預設值要給個文字設給控制項
                                    }
                                    else
                                    {
                                        control_item.Text = string.Empty;
                                    }
                                }
                                else
                                {
                                    // Any other tag is copied whole, separators included, so a tag
                                    // "X;1" puts "X;1" in the box.
                                    control_item.Text = (string)control_item.Tag;
                                }
                            }
                            else if (control_item.GetType().ToString() != "System.Windows.Forms.TabPage" && control_item.GetType().ToString() != "System.Windows.Forms.Label" && control_item.GetType().ToString() != "System.Windows.Forms.Button")
                            {
                                // Other controls except tab pages, labels and buttons lose their
                                // Text; this includes containers like Panel and subclassed text
                                // boxes, whatever their Tag.
                                control_item.Text = string.Empty;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one control is shown in a message box, and the loop moves on to
                    // the next sibling.
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }
        #endregion FiledClear 表單清除

        #region DGVClear 清除GridView

        /// <summary>
        /// 清除GridView
        /// </summary>
        public virtual void DGVClear()
        {
        }

        #endregion DGVClear 清除GridView

        #region FieldEnable 除能Enable

        /// <summary>
        /// 欄位除能Enable
        /// </summary>
        public virtual void FieldEnable()
        {
            
        }

        #endregion FieldEnable 除能Enable

        #region FieldDisable 除能Disable

        /// <summary>
        /// 欄位除能Disable
        /// </summary>
        public virtual void FieldDisable()
        {
           
        }

        #endregion FieldDisable 除能Disable
         
        #region IDField 編號欄位鎖定與解鎖

        /// <summary>
        /// 鎖定或解除編號欄位
        /// </summary>
        public virtual void IDFieldLock()
        {
           
        }

        #endregion IDField 編號欄位鎖定與解鎖

        #region DGVInit GridView初始化

        /// <summary>
        /// 設定GridView欄位長度
        /// </summary>
        public virtual void DGVInit()
        {
            
        }

        #endregion DGVInit GridView初始化

        #region DataQuery 查詢資料

        /// <summary>
        /// 查詢資料
        /// </summary>
        public virtual void DataQuery()
        {
            
        }

        #endregion DataQuery 查詢資料

        #region DataRestore 還原資料

        /// <summary>
        /// 還原資料
        /// </summary>
        public virtual void DataRestore()
        {
           
        }

        #endregion DataRestore 還原資料

        #region CheckData 檢查 NotEmpty 欄位

        /// <summary>
        /// 檢查 NotEmpty 欄位是否有填寫資料
        /// </summary>
        /// <returns>true為檢查通過。false為檢查失敗</returns>
        public virtual bool CheckData()
        {
            // Without an override nothing is checked, and the result is always true.
            return true;
        }

        /// <summary>
        /// 檢查 NotEmpty 欄位是否有填寫資料
        /// </summary>
        /// <param name="ctrl"控制項></param>
        /// <returns>true為檢查通過。false為檢查失敗</returns>
        public virtual bool CheckData(System.Windows.Forms.Control ctrl)
        {
            // Starts true and turns false at the first blank NotEmpty field found anywhere below
            // ctrl.
            bool reutrn_Boolean = true;
            foreach (Control control_Item in ctrl.Controls)
            {
                try
                {
                    // Children are checked before the container's own Tag, and a false result from
                    // them ends this level at once.
                    if (control_Item.Controls.Count > 0)
                    {
                        if (reutrn_Boolean == true)//>>如果上一次檢查為true
                        {
                            reutrn_Boolean = CheckData(control_Item);
                        }
                        if (reutrn_Boolean == false)
                            break;
                    }

                    // A control with a null Tag throws here and is passed over by the empty catch,
                    // so only tagged controls take part.
                    if (control_Item.Tag.ToString() == "NotEmpty")
                    {
                        switch (control_Item.GetType().ToString())
                        {
                            // Labels and buttons tagged NotEmpty are never treated as blank.
                            case "System.Windows.Forms.Label":
                            case "System.Windows.Forms.Button":
                                break;
                            case "infoControl.infoComboBox":
                                infoComboBox cmb = (infoComboBox)control_Item;
                                // Whitespace-only text counts as blank; for example "   " fails
                                // the check.
                                if (cmb.Text.Trim().Length == 0)
                                {
                                    reutrn_Boolean = false;
                                }
                                break;
                            default:
                                if (control_Item.Text.Trim().Length == 0)
                                {
                                    reutrn_Boolean = false;
                                }
                                break;
                        }
                        // The message is shown once, at the level where the empty field was
                        // found, and the check stops there and at each level above it.
                        if (reutrn_Boolean == false)
                        {
                            MessageBox.Show(GetLanguageValue("msg0008"));
                            break;
                        }
                    }
                }
                catch
                {

                }
            }
            // True when no blank NotEmpty field exists under ctrl. On false the caller needs no
            // message of its own, since one has already been shown.
            return reutrn_Boolean;
        }
        #endregion CheckData 檢查 NotEmpty 欄位
      

    }
}
