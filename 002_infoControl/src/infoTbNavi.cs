/*
 * A toolbar user control turns clicks on its record buttons (first, previous, next, last, add,
 * edit, delete, query, print, save, cancel, exit) into public events that a host form subscribes
 * to. It also keeps a small edit-mode state: add and edit switch the toolbar into an editing
 * layout where only save and cancel work, and save or cancel return it to Watch mode. In Watch
 * mode the five operation buttons follow permission flags, which LoadFormAuthority can fill from
 * the form's UserAuthority. Save depends on a handshake: subscribers must set CheckData to true to
 * signal success. Exit raises its event and then closes the form, or the active MDI child when the
 * top-level form is an MDI container.
 */
namespace infoControl
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using static CytaNex.BusinessLogic.BusinessAgent;

    #endregion

    public partial class infoTbNavi : UserControl
    {
        #region Constructors

        public infoTbNavi()
        {
            // Builds the buttons and wires each Click to the handlers below and Load to
            // infoTbNavi_Load. The property setters reach into those buttons, so they only work
            // after this call.
            this.InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Holds the current mode as a short, compared against EditMode values cast to short. The
        /// add, edit, save and cancel handlers write it, and save reads it to decide whether to
        /// leave add mode. Writing it directly does not change any button.
        /// </summary>
        private short editmode_;

        /// <summary>
        /// When true, a successful save made in add mode leaves the toolbar in add mode so another
        /// record can be entered at once.
        /// </summary>
        private Boolean _ContinueToAdd;
        /// <summary>
        /// The five permission flags default to false, so add, edit, delete, query and print stay
        /// disabled in Watch mode until they are set, for example through LoadFormAuthority.
        /// </summary>
        private Boolean _btnAddEnabled;
        private Boolean _btnEditEnabled;
        private Boolean _btnDeleteEnabled;
        private Boolean _btnQueryEnabled;
        private Boolean _btnPrintEnabled;

        /// <summary>
        /// Defaults to false, so infoTbNavi_Load hides the four navigation buttons (which the
        /// designer creates visible) unless the host sets this to true.
        /// </summary>
        private Boolean _VisibleNavigator;

        #endregion

        #region Properties

        /// <summary>
        /// A host that sets this should also call editmodechange with the same value; otherwise the
        /// field and the button layout disagree.
        /// </summary>
        public short editmode { get { return editmode_; } set { editmode_ = value; } }

        /// <summary>
        /// Starts true, but btnSave_Click resets it to false before raising OnSaveClick.
        /// </summary>
        private Boolean CheckData_ = true;

        /// <summary>
        /// Save handshake: a SaveClick subscriber sets this to true when the save succeeded. If it
        /// stays false, btnSave_Click leaves the current mode and buttons unchanged, so the user
        /// can correct the input and save again.
        /// </summary>
        public Boolean CheckData { get { return CheckData_; } set { CheckData_ = value; } }
        
        /// <summary>
        /// An empty value means the delete confirmation shows only the standard language message,
        /// with nothing appended.
        /// </summary>
        private string _DeleteConfirmMessage = "";
        
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("刪除按鈕按下時，要追加顯示的訊息")]
        [System.ComponentModel.DefaultValue("")]
        public string DeleteConfirmMessage
        {
            get { return _DeleteConfirmMessage; }
            set { _DeleteConfirmMessage = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否使用連續新增")]
        public Boolean ContinueToAdd
        {
            get{return _ContinueToAdd;}
            set{_ContinueToAdd = value;}
        }

        /// <summary>
        /// Stores the flag that editmodechange consults each time it enters Watch mode. The setter
        /// also applies the value to the button at once, whatever the current mode, so setting it
        /// during add or edit enables the button until the next editmodechange.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否可使用新增")]
        public Boolean btnAddEnabled
        {
            get
            {
                return _btnAddEnabled;
            }
            set
            {
                _btnAddEnabled = value;
                this.btnlblAdd.Enabled = value;
            }
        }

        /// <summary>
        /// Same pattern as btnAddEnabled, for the edit button.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否可使用修改")]
        public Boolean btnEditEnabled
        {
            get
            {
                return _btnEditEnabled;
            }
            set
            {
                _btnEditEnabled = value;
                this.btnlblEdit.Enabled = value;
            }
        }

        /// <summary>
        /// Same pattern as btnAddEnabled, for the delete button.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否可使用刪除")]
        public Boolean btnDeleteEnabled
        {
            get
            {
                return _btnDeleteEnabled;
            }
            set
            {
                _btnDeleteEnabled = value;
                this.btnlblDelete.Enabled = value;
            }
        }

        /// <summary>
        /// Same pattern as btnAddEnabled, for the query button.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否可使用查詢")]
        public Boolean btnQueryEnabled
        {
            get
            {
                return _btnQueryEnabled;
            }
            set
            {
                _btnQueryEnabled = value;
                this.btnlblQuery.Enabled = value;
            }
        }

        /// <summary>
        /// Same pattern as btnAddEnabled, for the print button.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否可使用列印")]
        public Boolean btnPrintEnabled
        {
            get
            {
                return _btnPrintEnabled;
            }
            set
            {
                _btnPrintEnabled = value;
                this.btnlblPrint.Enabled = value;
            }
        }

        /// <summary>
        /// One flag drives all four navigation buttons together; they cannot be shown or hidden one
        /// at a time through this control.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示資料巡覽按鈕")]
        public Boolean VisibleNavigator
        {
            get
            {
                return _VisibleNavigator;
            }
            set
            {
                _VisibleNavigator = value;
                this.btnlblTop.Visible = value;
                this.btnlblPrev.Visible = value;
                this.btnlblNext.Visible = value;
                this.btnlblBottom.Visible = value;
            }
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// The Visible flags default to true, matching the designer's visible buttons. Each setter
        /// applies its value immediately, and infoTbNavi_Load applies the stored values again.
        /// </summary>
        private Boolean _VisibleAdd = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示新增按鈕")]
        public Boolean VisibleAdd
        {
            get
            {
                return _VisibleAdd;
            }
            set
            {
                _VisibleAdd = value;
                this.btnlblAdd.Visible = value;
            }
        }

        private Boolean _VisibleEdit = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示修改按鈕")]
        public Boolean VisibleEdit
        {
            get
            {
                return _VisibleEdit;
            }
            set
            {
                _VisibleEdit = value;
                this.btnlblEdit.Visible = value;
            }
        }

        private Boolean _VisibleDelete = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示刪除按鈕")]
        public Boolean VisibleDelete
        {
            get
            {
                return _VisibleDelete;
            }
            set
            {
                _VisibleDelete = value;
                this.btnlblDelete.Visible = value;
            }
        }

        private Boolean _VisibleQuery = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示查詢按鈕")]
        public Boolean VisibleQuery
        {
            get
            {
                return _VisibleQuery;
            }
            set
            {
                _VisibleQuery = value;
                this.btnlblQuery.Visible = value;
            }
        }

        private Boolean _VisiblePrint = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示列印按鈕")]
        public Boolean VisiblePrint
        {
            get
            {
                return _VisiblePrint;
            }
            set
            {
                _VisiblePrint = value;
                this.btnlblPrint.Visible = value;
            }
        }

        private Boolean _VisibleSave = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示儲存按鈕")]
        public Boolean VisibleSave
        {
            get
            {
                return _VisibleSave;
            }
            set
            {
                _VisibleSave = value;
                this.btnlblSave.Visible = value;
            }
        }

        private Boolean _VisibleCancel = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示取消按鈕")]
        public Boolean VisibleCancel
        {
            get
            {
                return _VisibleCancel;
            }
            set
            {
                _VisibleCancel = value;
                this.btnlblCancel.Visible = value;
            }
        }

        private Boolean _VisibleExit = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否顯示離開按鈕")]
        public Boolean VisibleExit
        {
            get
            {
                return _VisibleExit;
            }
            set
            {
                _VisibleExit = value;
                this.btnlblExit.Visible = value;
            }
        }

        /// <summary>
        /// Defaults to ImageAndText, matching the buttons' own default, so nothing needs to change
        /// until the property is set.
        /// </summary>
        private ToolStripItemDisplayStyle _displaystyle = ToolStripItemDisplayStyle.ImageAndText;
        [System.ComponentModel.DefaultValue(ToolStripItemDisplayStyle.ImageAndText)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否呈現影像和文字")]
        public ToolStripItemDisplayStyle ButtonDisplayStyle
        {
            get
            {
                return _displaystyle;
            }
            set
            {
                _displaystyle = value;
                // Calls the private method below. That method shares its name with the buttons'
                // DisplayStyle property but is a separate member of this control.
                this.DisplayStyle();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies the chosen style to the twelve buttons; the separators are not touched.
        /// </summary>
        private void DisplayStyle()
        {
            this.btnlblTop.DisplayStyle = this._displaystyle;
            this.btnlblPrev.DisplayStyle = this._displaystyle;
            this.btnlblNext.DisplayStyle = this._displaystyle;
            this.btnlblBottom.DisplayStyle = this._displaystyle;
            this.btnlblAdd.DisplayStyle = this._displaystyle;
            this.btnlblEdit.DisplayStyle = this._displaystyle;
            this.btnlblDelete.DisplayStyle = this._displaystyle;
            this.btnlblQuery.DisplayStyle = this._displaystyle;
            this.btnlblPrint.DisplayStyle = this._displaystyle;
            this.btnlblSave.DisplayStyle = this._displaystyle;
            this.btnlblCancel.DisplayStyle = this._displaystyle;
            this.btnlblExit.DisplayStyle = this._displaystyle;
        }

        /// <summary>
        /// 編輯模式變更時啟動按鈕啟動機制
        /// </summary>
        /// <param name="varEditMode">編輯模式</param>
        public void editmodechange(short varEditMode)
        {
            // AddNew and Edit produce the same button layout. Any other value, Watch and undefined
            // values included, takes the default branch.
            switch (varEditMode)
            {
                case (short)EditMode.AddNew: //新增中
                    this.btnlblAdd.Enabled = false;
                    this.btnlblEdit.Enabled = false;
                    this.btnlblDelete.Enabled = false;
                    this.btnlblQuery.Enabled = false;
                    this.btnlblPrint.Enabled = false;
                    this.btnlblSave.Enabled = true;
                    this.btnlblCancel.Enabled = true;
                    // Exit and navigation are disabled as well, so during add or edit the toolbar
                    // offers no way to leave the record except Save or Cancel.
                    this.btnlblExit.Enabled = false;

                    this.btnlblTop.Enabled = false;
                    this.btnlblPrev.Enabled = false;
                    this.btnlblNext.Enabled = false;
                    this.btnlblBottom.Enabled = false;
                    break;

                case (short)EditMode.Edit: //編輯中
                    this.btnlblAdd.Enabled = false;
                    this.btnlblEdit.Enabled = false;
                    this.btnlblDelete.Enabled = false;
                    this.btnlblQuery.Enabled = false;
                    this.btnlblPrint.Enabled = false;
                    this.btnlblSave.Enabled = true;
                    this.btnlblCancel.Enabled = true;
                    this.btnlblExit.Enabled = false;

                    this.btnlblTop.Enabled = false;
                    this.btnlblPrev.Enabled = false;
                    this.btnlblNext.Enabled = false;
                    this.btnlblBottom.Enabled = false;
                    break;

                // Watch layout: the five operation buttons follow their permission flags, Save and
                // Cancel are disabled, and Exit and navigation are enabled. Navigation buttons are
                // enabled even when VisibleNavigator has hidden them.
                default:
                    if (btnAddEnabled)
                    {
                        this.btnlblAdd.Enabled = true;
                    }
                    else
                    {
                        this.btnlblAdd.Enabled = false;
                    }
                    
                    if (btnEditEnabled)
                    {
                        this.btnlblEdit.Enabled = true;
                    }
                    else
                    {
                        this.btnlblEdit.Enabled = false;
                    }
                    
                    if (btnDeleteEnabled)
                    {
                        this.btnlblDelete.Enabled = true;
                    }
                    else
                    {
                        this.btnlblDelete.Enabled = false;
                    }
                    
                    if (btnQueryEnabled)
                    {
                        this.btnlblQuery.Enabled = true;
                    }
                    else
                    {
                        this.btnlblQuery.Enabled = false;
                    }
                    
                    if (btnPrintEnabled)
                    {
                        this.btnlblPrint.Enabled = true;
                    }
                    else
                    {
                        this.btnlblPrint.Enabled = false;
                    }

                    // Disabling these in Watch mode means the toolbar only lets btnSave_Click and
                    // btnCancel_Click run from add or edit mode.
                    this.btnlblSave.Enabled = false;
                    this.btnlblCancel.Enabled = false;
                    this.btnlblExit.Enabled = true;

                    this.btnlblTop.Enabled = true;
                    this.btnlblPrev.Enabled = true;
                    this.btnlblNext.Enabled = true;
                    this.btnlblBottom.Enabled = true;
                    break;
            }
        }

        #endregion

        #region "event"

        /// <summary>
        /// Each event has its own delegate type with the (object, EventArgs) shape, and custom
        /// add/remove accessors that combine handlers into a private field. The click handlers
        /// below invoke that field only when it is non-null.
        /// </summary>
        private TopClick TopClick_;

        public delegate void TopClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下首筆時發生")]
        public event TopClick OnTopClick { add { this.TopClick_ += value; } remove { this.TopClick_ -= value; } }


        private PrevClick PrevClick_;

        public delegate void PrevClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下上筆時發生")]
        public event PrevClick OnPrevClick { add { this.PrevClick_ += value; } remove { this.PrevClick_ -= value; } }


        private NextClick NextClick_;

        public delegate void NextClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下下筆時發生")]
        public event NextClick OnNextClick { add { this.NextClick_ += value; } remove { this.NextClick_ -= value; } }


        private BottomClick BottomClick_;

        public delegate void BottomClick(Object sender, EventArgs e);
        
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下末筆時發生")]
        public event BottomClick OnBottomClick { add { this.BottomClick_ += value; } remove { this.BottomClick_ -= value; } }


        private AddClick AddClick_;

        public delegate void AddClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下新增時發生")]
        public event AddClick OnAddClick { add { this.AddClick_ += value; } remove { this.AddClick_ -= value; } }


        private EditClick EditClick_;

        public delegate void EditClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下修改時發生")]
        public event EditClick OnEditClick { add { this.EditClick_ += value; } remove { this.EditClick_ -= value; } }


        private DeleteClick DeleteClick_;

        public delegate void DeleteClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下刪除時發生")]
        public event DeleteClick OnDeleteClick { add { this.DeleteClick_ += value; } remove { this.DeleteClick_ -= value; } }


        private QueryClick QueryClick_;

        public delegate void QueryClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下查詢時發生")]
        public event QueryClick OnQueryClick { add { this.QueryClick_ += value; } remove { this.QueryClick_ -= value; } }

        
        private PrintClick PrintClick_;

        public delegate void PrintClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下列印時發生")]
        public event PrintClick OnPrintClick { add { this.PrintClick_ += value; } remove { this.PrintClick_ -= value; } }


        private SaveClick SaveClick_;

        public delegate void SaveClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下儲存時發生")]
        public event SaveClick OnSaveClick { add { this.SaveClick_ += value; } remove { this.SaveClick_ -= value; } }


        private CancelClick CancelClick_;

        public delegate void CancelClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下取消時發生")]
        public event CancelClick OnCancelClick { add { this.CancelClick_ += value; } remove { this.CancelClick_ -= value; } }


        private ExitClick ExitClick_;

        public delegate void ExitClick(Object sender, EventArgs e);

        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("按下離開時發生")]
        public event ExitClick OnExitClick { add { this.ExitClick_ += value; } remove { this.ExitClick_ -= value; } }

        #endregion

        #region 畫面控制項目事件處理
        
        private void infoTbNavi_Load(object sender, EventArgs e)
        {
            // Forces the Watch layout first, so buttons reflect whatever permission flags were set
            // before the control loaded.
            this.editmodechange((short)EditMode.Watch);

            // Reapplies the stored visibility. For navigation this has a visible effect when
            // VisibleNavigator was never set: the field is false, so buttons the designer created
            // visible are hidden here.
            this.btnlblAdd.Visible = this.VisibleAdd;
            this.btnlblEdit.Visible = this.VisibleEdit;
            this.btnlblDelete.Visible = this.VisibleDelete;
            this.btnlblQuery.Visible = this.VisibleQuery;
            this.btnlblPrint.Visible = this.VisiblePrint;
            this.btnlblSave.Visible = this.VisibleSave;
            this.btnlblCancel.Visible = this.VisibleCancel;
            this.btnlblExit.Visible = this.VisibleExit;

            this.btnlblTop.Visible = this.VisibleNavigator;
            this.btnlblPrev.Visible = this.VisibleNavigator;
            this.btnlblNext.Visible = this.VisibleNavigator;
            this.btnlblBottom.Visible = this.VisibleNavigator;
        }
    
        /// <summary>
        /// The navigation handlers only forward the click; they leave editmode and button states
        /// alone.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            if (this.TopClick_ != null)
            {
                // Subscribers receive the ToolStripButton as sender, not this control, because the
                // original sender is passed through.
                this.TopClick_(sender, e);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (this.PrevClick_ != null)
            {
                this.PrevClick_(sender, e);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.NextClick_ != null)
            {
                this.NextClick_(sender, e);
            }
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            if (this.BottomClick_ != null)
            {
                this.BottomClick_(sender, e);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The mode and layout change before the event is raised, so subscribers already see
            // editmode equal to AddNew.
            this.editmode = (short)EditMode.AddNew;
            this.editmodechange((short)EditMode.AddNew);

            if (this.AddClick_ != null)
            {
                this.AddClick_(sender, e);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // As with add, Edit mode is set before subscribers run.
            this.editmode = (short)EditMode.Edit;
            this.editmodechange((short)EditMode.Edit);

            if (this.EditClick_ != null)
            {
                this.EditClick_(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is shown only when a subscriber exists; with none, clicking delete
            // does nothing at all.
            if (this.DeleteClick_ != null)
            {
                // Looks up the base message text by key for the current user's language.
                string msg = Method.GetLanguage(CytaNex.sysVariable.sysEmp_Language, "msg0007");
                
                if (_DeleteConfirmMessage != string.Empty)
                {
                    // For example, with DeleteConfirmMessage "X" the dialog shows the language
                    // message, a line break, then "X".
                    msg = msg + "\r\n" + _DeleteConfirmMessage;
                }

                // Subscribers run only on Yes; No leaves everything unchanged. Delete never
                // changes editmode.
                if (MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.DeleteClick_(sender, e);
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (this.QueryClick_ != null)
            {
                this.QueryClick_(sender, e);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.PrintClick_ != null)
            {
                this.PrintClick_(sender, e);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset before raising the event, so a save with no subscriber, or one that never sets
            // CheckData, counts as failed and the mode stays as it is.
            CheckData = false;

            if (this.SaveClick_ != null)
            {
                this.SaveClick_(sender, e);
            }
            
            if (CheckData)
            {
                // Trace: after a successful save in Edit mode the toolbar returns to Watch. In
                // AddNew with ContinueToAdd false it also returns to Watch; with ContinueToAdd
                // true it stays in AddNew with only Save and Cancel enabled.
                if (editmode == (short)EditMode.Edit || !_ContinueToAdd)
                {
                    this.editmodechange((short)EditMode.Watch);
                    this.editmode = (short)EditMode.Watch;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.CancelClick_ != null)
            {
                this.CancelClick_(sender, e);
            }
            
            // Cancel returns to Watch unconditionally after its subscribers run; they cannot keep
            // the toolbar in edit mode.
            this.editmodechange((short)EditMode.Watch);
            this.editmode = (short)EditMode.Watch;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Subscribers run before the form closes. This event gives them no way to stop the
            // close that follows.
            if (this.ExitClick_ != null)
            {
                this.ExitClick_(sender, e);
            }
            
            // The cast requires the top-level control to be a Form. When the toolbar sits on an
            // MDI child, the top-level control is the MDI parent, which is why the next branch
            // closes the active child instead.
            Form f = (Form)this.TopLevelControl;

            if (f.IsMdiContainer)
            {
                // Closes whichever MDI child is currently active.
                f.ActiveMdiChild.Close();
            }
            else
            {
                f.Close();
            }
        }

        #endregion

        /// <summary>
        /// 依使用者權限載入表單內容
        /// </summary>
        /// <param name="frm">表單類別</param>
        public void LoadFormAuthority(BaseForm frm)
        {
            // Each assignment goes through a setter that also sets the button's Enabled state
            // directly. Calling this during add or edit therefore enables buttons that the editing
            // layout had disabled. infoTbNavi_Load later reapplies these flags through
            // editmodechange(Watch).
            btnAddEnabled = frm.UserAuthority.Add;
            btnEditEnabled = frm.UserAuthority.Edit;
            btnDeleteEnabled = frm.UserAuthority.Delete;
            btnQueryEnabled = frm.UserAuthority.Query;
            btnPrintEnabled = frm.UserAuthority.Print;
        }
    }
}
