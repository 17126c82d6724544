/*
 * Provides a base WinForms form that rescales its controls when the window size changes,
 * translates control texts from a language table, binds object properties to controls by name,
 * builds grid columns from stored settings and loads user rights. Scaling depends on
 * SaveAllCtrlState first recording the position, size and font of the controls in parallel lists,
 * in one depth-first order. FormSizeChenged then either restores those values or replays the same
 * walk through ResetAllCtrlState, using running indexes into the lists. The SizeChanged and
 * ResizeEnd handlers decide when FormSizeChenged runs. Translation and binding both find controls
 * by name parts such as lbl, frm, txt and btn, searching the control tree recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using CytaNex;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Runtime.InteropServices;

namespace infoControl
{
    /// <summary>
    /// 基本表單
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Win32 message that turns painting of a window off (wParam false) or back on (wParam
        /// true); FormSizeChenged wraps the whole rescale between the two.
        /// </summary>
        private const int WM_SETREDRAW = 11;   //訊息ID
        /// <summary>
        /// Set by SaveAllCtrlState; until then FormSizeChenged returns at once, because the lists
        /// of original values are still empty.
        /// </summary>
        private bool IsFormInit = false;
        /// <summary>
        /// Set by SizeChanged and checked by ResizeEnd, so a ResizeEnd after a plain move with no
        /// size change does not rescale. Only a scale-up pass clears it.
        /// </summary>
        private bool IsSizeChanged = false;
        /// <summary>
        /// Window state seen at the last maximize-related rescale; it lets SizeChanged notice the
        /// step back out of Maximized.
        /// </summary>
        private FormWindowState OldState;
        /// <summary>
        /// Form size recorded by SaveAllCtrlState; every scale factor is the current size divided
        /// by these two values.
        /// </summary>
        private int OriginalWidth = 0;
        private int OriginalHeight = 0;
        /// <summary>
        /// Running index into the per-control lists during ResetAllCtrlState; it advances once per
        /// control, in the same depth-first order used when saving, and FormSizeChenged resets it
        /// to zero.
        /// </summary>
        private int Wcounter;
        /// <summary>
        /// Running indexes into CrlRowHeight, ToolStripItemWidth and ColumnSizeWidth, kept in step
        /// with the save order in the same way as Wcounter.
        /// </summary>
        private int gridcounter;
        private int toolstripcounter;
        private int columncounter;
        /// <summary>
        /// Translation rows fetched by the public LoadLanguage; FindLanguageData reads it, so it
        /// must be filled before any control is translated.
        /// </summary>
        private List<SpecifiedLanguage> LanguageData;
        /// <summary>
        /// Static, so one module id is shared by every BaseForm instance and read by
        /// Authority.getAuthority.
        /// </summary>
        private static string _SystemModuelId = "";
        private bool _UseArrowKey = true;

        #region Member Variables

        /// <summary>
        /// 權限物件
        /// </summary>
        private Authority _auth = new Authority();

        #endregion

        #region 表單物件資料
        /// <summary>
        /// 原始表單物件集合
        /// </summary>
        private List<Control> InitialCrl = new List<Control>();
        /// <summary>
        /// 原始表單物件x座標集合
        /// </summary>
        private List<int> CrlLocationX = new List<int>();
        /// <summary>
        /// 原始表單物件y座標集合
        /// </summary>
        private List<int> CrlLocationY = new List<int>();
        /// <summary>
        /// 原始表單物件寬度值集合
        /// </summary>
        private List<int> CrlSizeWidth = new List<int>();
        /// <summary>
        /// 原始表單物件長度值集合
        /// </summary>
        private List<int> CrlSizeHeight = new List<int>();
        /// <summary>
        /// 原始表單物件字體大小值集合
        /// </summary>
        private List<float> CrlFontSize = new List<float>();
        /// <summary>
        /// 原始表單物件DataGridView物件Column寬度值集合
        /// </summary>
        private List<int> ColumnSizeWidth = new List<int>();
        /// <summary>
        /// 原始表單物件DataGridView物件Column長度值集合
        /// </summary>
        private List<int> CrlRowHeight = new List<int>();
        /// <summary>
        /// 原始表單物件ToolStrip物件寬度值集合
        /// </summary>
        private List<int> ToolStripItemWidth = new List<int>();
        #endregion

        /// <summary>
        /// 寬度比例
        /// </summary>
        private float _widthscale = 1f;
        /// <summary>
        /// Height counterpart of _widthscale; both stay at 1 until the form first grows to or past
        /// its saved size.
        /// </summary>
        private float _heightscale = 1f;
        /// <summary>
        /// Smaller of the two ratios, used for fonts so text grows only as much as the tighter
        /// direction allows; e.g. ratios 1.5 and 1.25 give 1.25.
        /// </summary>
        private float _sizescale = 1f;

        /// <summary>
        /// 必填欄位存放集合
        /// </summary>
        private List<Nlanguagefk> ColumnInfo = new List<Nlanguagefk>();

        /// <summary>
        /// Imported only to send WM_SETREDRAW; the bool wParam carries the redraw on/off flag.
        /// </summary>
        [DllImport("user32.dll")]
        extern static int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        
        /// <summary>
        /// 建構子
        /// </summary>
        public BaseForm()
        {
            // Designer setup runs first, attaching the SizeChanged and ResizeEnd handlers before
            // OldState is read.
            InitializeComponent();
            this.OldState = this.WindowState;
            // Overwrites the shared static module id with the current system module each time any
            // BaseForm is built, replacing any value set before.
            SystemModuleId = sysVariable.sysModule;
        }

        /// <summary>
        /// 指定系統模組代碼
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定表單模組代碼(在表單載入會自動讀取)")]
        public static string SystemModuleId
        {
            get { return BaseForm._SystemModuelId; }
            set { BaseForm._SystemModuelId = value; }
        }

        /// <summary>
        /// 指定是否可使用上下鍵移動游標至下個物件
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("指定是否可使用上下鍵移動游標至下個物件")]
        public bool UseArrowKeyMoveToNextObject
        {
            get { return this._UseArrowKey; }
            set { this._UseArrowKey = value; }
        }

        /// <summary>
        /// 寬度比例
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("取得Form的原始大小與目前大小的寬比例")]
        public float WidthScale
        {
            // Set only by FormSizeChenged; InitColumnsByFomrSetting multiplies the stored column
            // widths by it.
            get { return this._widthscale; }
        }

        /// <summary>
        /// 高度比例
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("取得Form的原始大小與目前大小的高比例")]
        public float HeightScale
        {
            get { return this._heightscale; }
        }

        /// <summary>
        /// 視窗大小比例
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Category("自訂")]
        [System.ComponentModel.Description("取得Form的原始大小與目前大小的比例(寬高比取最小值)")]
        public float SizeScale
        {
            get { return this._sizescale; }
        }

        /// <summary> 
        /// 存放作業放自行設定的權限
        /// </summary> 
        public Authority UserAuthority
        {
            // Starts as a new Authority with every right false; getAuthority must run on it, or
            // another object be assigned, before the flags reflect the user.
            get { return this._auth; }
            set { this._auth = value; }
        }

        #region 自動縮放功能
        /// <summary>
        /// 存初始Form表單的組件大小及座標  
        /// </summary>
        /// <param name="CtrlContainer"></param>
        protected void SaveAllCtrlState(Control CtrlContainer)
        {
            //保存窗體自身的Size大小
            OriginalWidth = Size.Width;
            OriginalHeight = Size.Height;

            // ResetAllCtrlState walks from the form itself, so the saved indexes line up only when
            // this is called with the form as the container, after all controls exist.
            IsFormInit = true;

            //遍歷組件
            try
            {
                foreach (Control Ctrl in CtrlContainer.Controls)
                {
                    // The lists are only appended to, never cleared; each control gets one entry
                    // in all five lists at the same index, parent before its children.
                    InitialCrl.Add(Ctrl);

                    CrlLocationX.Add(Ctrl.Left);
                    CrlLocationY.Add(Ctrl.Top);
                    CrlSizeWidth.Add(Ctrl.Width);
                    CrlSizeHeight.Add(Ctrl.Height);
                    // Children are saved right after their parent and before the parent's grid
                    // columns or strip items; ResetAllCtrlState keeps the same order, and both
                    // skip ReportViewer internals so the indexes match.
                    CrlFontSize.Add(Ctrl.Font.Size);

                    //保存子組件的座標和呢村
                    if (Ctrl.Controls.Count > 0 && !(Ctrl is Microsoft.Reporting.WinForms.ReportViewer))
                    {
                        //遞回  
                        SaveAllCtrlState(Ctrl);
                    }
                    //DataGridView特殊處理
                    if (Ctrl is DataGridView)
                    {
                        // One row height per grid, then that grid's column widths in column order;
                        // later grids read by running index, so each grid's column count must stay
                        // as it was when saved.
                        DataGridView grid = ((DataGridView)Ctrl);

                        //存DataGridView的RowHeight
                        CrlRowHeight.Add(grid.RowTemplate.Height);
                        //保存DataGridView物件的column寬度
                        foreach (DataGridViewColumn ObjCol in grid.Columns)
                        {
                            //保存物件寬度
                            ColumnSizeWidth.Add(ObjCol.Width);
                        }
                    }

                    //ToolStrip特殊處理
                    if (Ctrl is ToolStrip)
                    {
                        // Item widths from all strips are stored in one flat list, in item order.
                        ToolStrip ts = (ToolStrip)Ctrl;
                        //保存ToolStrip物件的item寬度
                        foreach (ToolStripItem tsi in ts.Items)
                        {
                            //保存物件寬度
                            ToolStripItemWidth.Add(tsi.Width);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 改變各組服務的大小
        /// </summary>
        /// <param name="CtrlContainer"></param>
        private void ResetAllCtrlState(Control CtrlContainer)
        {
            // Holds the name of the control being handled so the error message can name it; an
            // exception ends the walk at this level, leaving later controls at their old bounds.
            string ctrlname = "";
            try
            {
                foreach (Control Ctrl in CtrlContainer.Controls)
                {
                    // Each control is set from its saved original values, not its current ones, so
                    // repeated resizes do not compound rounding; e.g. a saved Left of 100 at
                    // WidthScale 1.5 becomes 150 every time.
                    Ctrl.SuspendLayout();
                    ctrlname = Ctrl.Name;
                    Ctrl.Left = (int)(CrlLocationX[Wcounter] * WidthScale);
                    Ctrl.Top = (int)(CrlLocationY[Wcounter] * HeightScale);
                    Ctrl.Width = (int)(CrlSizeWidth[Wcounter] * WidthScale);
                    Ctrl.Height = (int)(CrlSizeHeight[Wcounter] * HeightScale);
                    //↑↑↑改變組件控件位置和大小

                    //必須寫暫時字型變數來讀取屬性值
                    FontStyle oriStyle = Ctrl.Font.Style;
                    FontFamily oriFamily = new FontFamily(Ctrl.Font.Name);
                    // Builds a new Font at the saved size times SizeScale, keeping family name and
                    // style; e.g. a 9pt font with SizeScale 1.25 becomes 11.25pt.
                    Ctrl.Font = new Font(oriFamily, CrlFontSize[Wcounter] * this._sizescale, oriStyle);
                    
                    Ctrl.ResumeLayout();

                    // Advanced before recursing so the children read the entries saved right after
                    // this control.
                    Wcounter = Wcounter + 1;

                    //ControlContainer遞迴
                    if (Ctrl.Controls.Count > 0 && !(Ctrl is Microsoft.Reporting.WinForms.ReportViewer))
                    {
                        ResetAllCtrlState(Ctrl);
                    }

                    //DataGridView特殊處理
                    if (Ctrl is DataGridView)
                    {
                        DataGridView grid = (DataGridView)(Ctrl);

                        //改變欄寬
                        foreach (DataGridViewColumn ObjCol in grid.Columns)
                        {
                            // Each column reads its own saved width scaled by WidthScale; e.g. 80
                            // at 1.5 becomes 120.
                            ObjCol.Width = (int)(ColumnSizeWidth[this.columncounter] * WidthScale);
                            columncounter++;
                        }

                        //改變Column Height
                        // The stored value is the row template height, and it goes back there.
                        grid.RowTemplate.Height = (int)(CrlRowHeight[this.gridcounter] * HeightScale);

                        this.gridcounter++;
                    }

                    //ToolStrip特殊處理
                    if (Ctrl is ToolStrip)
                    {
                        ToolStrip ts = (ToolStrip)(Ctrl);

                        //改變itme欄長
                        foreach (ToolStripItem tsi in ts.Items)
                        {
                            tsi.Width = (int)(ToolStripItemWidth[this.toolstripcounter] * WidthScale);
                            this.toolstripcounter++;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\r\n" + ctrlname);
            }
        }
        /// <summary>
        /// 自動等比例改變表單及元件大小
        /// </summary>
        /// <param name="sizetype"></param>
        public void SwitchFormSize(int sizetype)
        {
            // 1 maximizes and lets SizeChanged rescale; 2 fits a form no larger than 1024x768 to
            // the available area; any other value only sets the start position, which matters only
            // before the form is shown.
            switch (sizetype)
            {
                case 1: //最大化
                    this.WindowState = FormWindowState.Maximized;
                    break;
                case 2: //原始大小
                    if (this.Width <= 1024 && this.Height <= 768)
                    {
                        float w = 1;
                        // TopLevelControl is cast to Form; an MDI container supplies the reference
                        // area, otherwise the primary screen's working area does.
                        if (((Form)this.TopLevelControl).IsMdiContainer)
                        {
                            // The smaller of the two ratios to a 1024x768 base keeps both sides
                            // inside the area; e.g. an MDI parent of 1280x1024 gives min(1.25,
                            // 1.333) = 1.25.
                            w = Math.Min((float)this.TopLevelControl.Width / 1024, (float)this.TopLevelControl.Height / 768);
                        }
                        else
                        {
                            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
                            w = Math.Min((float)rect.Width / 1024, (float)Screen.PrimaryScreen.WorkingArea.Height / 768);
                        }

                        // Both sides use the same factor; e.g. a working area of 1920x1040 gives
                        // about 1.354, turning 800x600 into 1083x812.
                        this.Width = (int)(this.Width * w);
                        this.Height = (int)(this.Height * w);

                        // Called directly, since setting Width and Height raises no ResizeEnd and
                        // SizeChanged only sets IsSizeChanged unless the form is or was maximized.
                        this.FormSizeChenged();
                    }
                    break;
                default:
                    this.StartPosition = FormStartPosition.CenterScreen;
                    break;
            }
        }
    
        /// <summary>
        /// 呼叫縮放副程式
        /// </summary>
        private void FormSizeChenged()
        {
            // Nothing to scale against until SaveAllCtrlState has recorded the originals.
            if (IsFormInit == false) { return; }
            this.DoubleBuffered = true; // 解決刷新問題
            // Turns off WinForms automatic scaling so it does not resize controls on top of the
            // manual scaling below.
            this.AutoScaleMode = AutoScaleMode.None;

            this.SuspendLayout();
            // Layout and painting stay suspended for the whole pass and are switched back on in
            // finally, so an exception still leaves the form drawing.
            SendMessage(this.Handle, BaseForm.WM_SETREDRAW, false, 0);   //發送WM_SETREDRAW消息來阻止重繪

            try
            {
                //相關變數歸0
                Wcounter = 0;
                // Every running index restarts at zero because ResetAllCtrlState reads the saved
                // lists from the start on each pass.
                gridcounter = 0;
                columncounter = 0;
                toolstripcounter = 0;

                int counter = 0; //計數器

                //復原原始大小
                if (Size.Width < OriginalWidth || Size.Height < OriginalHeight)
                {
                    //↓↓↓改變組件控件位置和大小
                    foreach (Control Ctrl in InitialCrl)
                    {
                        // Shrinking below the saved size in either direction puts every saved
                        // control back at its original bounds and font and lets the form scroll;
                        // grid columns, row heights, strip items and the scale properties keep
                        // their last values.
                        Ctrl.Width = CrlSizeWidth[counter];
                        Ctrl.Height = CrlSizeHeight[counter];
                        Ctrl.Left = CrlLocationX[counter];
                        Ctrl.Top = CrlLocationY[counter];
                        //改變組合件文字大小
                        FontStyle oriStyle = Ctrl.Font.Style;
                        FontFamily oriFamily = new FontFamily(Ctrl.Font.Name);
                        Ctrl.Font = new Font(oriFamily, CrlFontSize[counter], oriStyle);
                        counter = counter + 1;
                    }
                    this.AutoScroll = true;
                }
                else
                {
                    this.AutoScroll = false;
                    // Ratios of current to saved size; e.g. saved 800x600 resized to 1200x750
                    // gives 1.5 and 1.25, and SizeScale 1.25.
                    this._widthscale = (float)Size.Width / (float)OriginalWidth;
                    this._heightscale = (float)Size.Height / (float)OriginalHeight;
                    this._sizescale = Math.Min(this._widthscale, this._heightscale);
                    //改變各組件控件位置和大小
                    ResetAllCtrlState(this);

                    // Only this branch clears the flag; after a restore pass it stays set, so the
                    // next ResizeEnd runs a pass again.
                    this.IsSizeChanged = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
            }
            finally
            {
                this.ResumeLayout();
                SendMessage(this.Handle, BaseForm.WM_SETREDRAW, true, 0); //呼叫これを実行して、WindowにWM_SETREDRAWを送信し、改めて、再描画します
                // Forces a full repaint, since painting was off while the controls moved.
                this.Refresh();
            }
        }

        /// <summary>
        /// A form sees keys typed in its child controls only when KeyPreview is true. With the flag
        /// on, Up and Down become Shift+Tab and Tab through SendKeys, and Handled keeps the focused
        /// control from also acting on the arrow; Right and other keys pass through.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (this._UseArrowKey)
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:
                        break;
                    case Keys.Up:
                        e.Handled = true;
                        SendKeys.Send("+{TAB}");
                        break;
                    case Keys.Down:
                        e.Handled = true;
                        SendKeys.Send("{TAB}");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Enter (char 13) is turned into Tab whatever UseArrowKeyMoveToNextObject says, so Enter
        /// moves focus instead of being handled by the control.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            //當按下 "Enter" 鍵時，觸發TAB按鍵
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        #endregion

        #region 表單多語系轉換

        /// <summary>
        /// 依傳入表名讀取表單中的語系規範
        /// </summary>
        /// <param name="tables">資料表字串集合</param>
        public void LoadLanguage(params string[] tables)
        {            
            //查詢使用者選取語系有對應的翻譯語系
            QueryCondition<Nlanguagefk> qcLanguage = new QueryCondition<Nlanguagefk>();
            // Each table adds an equality clause joined by OR; the empty-predicate check keeps an
            // OR from coming before the first clause. E.g. tables A and B give Nlf_Table = A OR
            // Nlf_Table = B.
            for (int i = 0; i < tables.Count(); i++)
            {
                if (qcLanguage.getPredicate() != String.Empty)
                {
                    qcLanguage.addOr();
                }
                qcLanguage.addCondition(p => p.Nlf_Table, Compare.Equal, tables[i]);
            }
            // Translations for the signed-in employee's language, kept in LanguageData for the
            // recursive walk.
            this.LanguageData = BusinessAgent.Method.GetSpecifiedLanguage(CytaNex.sysVariable.sysEmp_Language, qcLanguage).ToList();
            
            // Starts at the form itself so its own caption is translated too.
            LoadLanguage(this);
        }
        
        /// <summary>
        /// 遞迴轉換語系
        /// </summary>
        /// <param name="Ctrls"></param>
        private void LoadLanguage(Control Ctrls)
        {
            // Each level has its own try: an exception shows a message and skips the rest of this
            // container, while the caller goes on with its next control.
            try
            {
                SpecifiedLanguage an = null;

                an = FindLanguageData(Ctrls);
                if (an != null) Ctrls.Text = an.LanguageValue.Trim();
                foreach (Control x in Ctrls.Controls)
                {
                    an = FindLanguageData(x);
                    if (an != null) x.Text = an.LanguageValue.Trim();
                    
                    //遞迴介面元件
                    if (x.Controls.Count > 0)
                        LoadLanguage(x);

                    //讀取DataGridView的ColumnName
                    if (x is DataGridView)
                    {
                        // Column headers, tree nodes and strip items are not child controls, so
                        // each is reached through its own collection.
                        DataGridView grid = (DataGridView)x;
                        for (int j = 0; j < grid.ColumnCount; j++)
                        {
                            an = FindLanguageData(grid.Columns[j]);
                            if (an != null) grid.Columns[j].HeaderText = an.LanguageValue.Trim();
                        }
                    }
                    else if (x is TreeView)
                    {
                        TreeView tree = (TreeView)x;
                        // BeginUpdate and EndUpdate hold repainting until every node text is set.
                        tree.BeginUpdate();
                        RecursiveTreeNode(tree.Nodes);
                        tree.EndUpdate();
                    }
                    else if (x is ToolStrip)
                    {
                        RecursiveToolStrip(((ToolStrip)x).Items);
                    }

                    // Context menus are not in Controls, so each child's ContextMenuStrip is
                    // walked separately.
                    if (x.ContextMenuStrip != null)
                    {
                        RecursiveToolStrip(x.ContextMenuStrip.Items);
                    }
				}
            }
            catch (Exception ex)
            {
                MessageBox.Show("Switch Language Error!!\n" + ex.Message);
            }
        }

        /// <summary>
        /// 找出該控件於LanguageData的值
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        private SpecifiedLanguage FindLanguageData(object ctrl)
        {
            // Any object is accepted; types other than the four checked leave the name empty and
            // give null.
            string CtrlName = "";
            if (ctrl is Control) CtrlName = ((Control)ctrl).Name;
            else if (ctrl is DataGridViewColumn) CtrlName = ((DataGridViewColumn)ctrl).Name;
            else if (ctrl is TreeNode) CtrlName = ((TreeNode)ctrl).Name;
            else if (ctrl is ToolStripItem) CtrlName = ((ToolStripItem)ctrl).Name;
            
            SpecifiedLanguage an = null;            
            // Only names containing lbl, frm or txt are looked up. The key is the text after the
            // last lbl, else after the last frm; e.g. frmMainlblTitle gives Title.
            if (CtrlName.Contains("lbl") || CtrlName.Contains("frm") || CtrlName.Contains("txt"))
            {
                int s = 0;
                if (CtrlName.Contains("lbl"))
                {
                    s = CtrlName.LastIndexOf("lbl") + 3;
                }
                else if (CtrlName.Contains("frm"))
                {
                    s = CtrlName.LastIndexOf("frm") + 3;
                }
                else if(CtrlName.Contains("txt"))
                {
                    // For txt, only CheckBox and RadioButton drop the prefix (chktxtActive gives
                    // Active); any other txt control keeps s = 0 and is looked up by its full
                    // name.
                    if ((ctrl is CheckBox) || (ctrl is RadioButton))
                    {
                        s = CtrlName.LastIndexOf("txt") + 3;
                    }
                }
                CtrlName = CtrlName.Substring(s, CtrlName.Length - s);
                // Compared case-insensitively and the first matching row wins; LanguageData must
                // already be loaded by the public LoadLanguage.
                an = this.LanguageData.Where(p => p.Name.ToLower() == CtrlName.ToLower()).FirstOrDefault();
            }
            return an;
        }
        /// <summary>
        /// 遞迴呼叫查詢TreeView的TreeNode進行多語系轉換
        /// </summary>
        /// <param name="Nodes"></param>
        private void RecursiveTreeNode(TreeNodeCollection Nodes)
        {
            SpecifiedLanguage an = null;
            foreach (TreeNode node in Nodes)
            {                
                an = null;
                an = FindLanguageData(node);
                if (an != null) node.Text = an.LanguageValue.Trim();
                // GetNodeCount(false) counts direct children only; the recursion reaches deeper
                // levels.
                if (node.GetNodeCount(false) > 0)
                {
                    RecursiveTreeNode(node.Nodes);
                }
            }
        }

        /// <summary>
        /// 遞迴瀏覽ToolStrip內的物件進行多語系轉換
        /// </summary>
        /// <param name="Items"></param>
        private void RecursiveToolStrip(ToolStripItemCollection Items)
        {
            SpecifiedLanguage an = null;
            foreach (ToolStripItem tsi in Items)
            {                
                an = null;
                an = FindLanguageData(tsi);
                if (an != null) tsi.Text = an.LanguageValue.Trim();

                // Menu items recurse into their drop-downs, so submenus at any depth are
                // translated.
                if (tsi is ToolStripMenuItem)
                    RecursiveToolStrip(((ToolStripMenuItem)tsi).DropDownItems);
            }
        }

        #endregion
        
        #region 自動綁定功能
        /// <summary>
        /// 資料綁定功能 (為了配合前端能夠自行設定若為空值則顯示NULL)
        /// 原本想Override Format方法達到此功能，但DataGridView與DataBinding第二個參數
        /// 與其他物件不同無法使用同方式來達到效果
        /// (也可能是筆者未發覺DataGridView是否有方式可以使用Format或ToString方法)，
        /// 故先行以下列方式解決此問題
        /// </summary>
        /// <param name="DataSource"></param>
        /// <param name="Ctrls"></param>
        /// <param name="IsNullable">是否Show Null</param>
        public virtual void AutoDataBind(object DataSource, Control Ctrls, bool IsNullable)
        {
            //讀取類別屬性
            foreach (PropertyInfo property in DataSource.GetType().GetProperties())
            {
                //尋找該類別屬性控制項目
                Control targetCtrl = this.FindControlByName("txt" + property.Name, Ctrls);
                // Controls are found by the name txt plus the property name, matched as a name
                // suffix anywhere under Ctrls; properties with no such control are skipped.
                if (targetCtrl != null)
                {
                    // Existing bindings are cleared first because WinForms rejects a second
                    // binding to the same control property; this lets the method be called again
                    // on the same controls.
                    targetCtrl.DataBindings.Clear();
                    if (targetCtrl is CheckBox || targetCtrl is RadioButton)
                    {
                        // Formatting is on and the source is updated as soon as the control
                        // property changes, not on validation.
                        targetCtrl.DataBindings.Add("Checked", DataSource, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                    else if (targetCtrl is ComboBox)
                    {
                        targetCtrl.DataBindings.Add("SelectedValue", DataSource, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                    else
                    {
                        // With IsNullable, an empty string is passed as the binding's null value.
                        if (IsNullable)  targetCtrl.DataBindings.Add("Text", DataSource, property.Name, true, DataSourceUpdateMode.OnPropertyChanged, "");
                        else targetCtrl.DataBindings.Add("Text", DataSource, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                }
            }
        }
        /// <summary>
        /// 自動綁定功能
        /// </summary>
        /// <param name="DataSource"></param>
        /// <param name="Ctrls"></param>
        public virtual void AutoDataBind(object DataSource, Control Ctrls)
        {
            //呼叫另一個autodatabind是否要帶出null值屬性的function
            this.AutoDataBind(DataSource, Ctrls, false);
        }
        #endregion
        
        /// <summary>
        /// 依表單設定初始DataGridView的欄位
        /// (cbo 型態的欄位會報錯)
        /// </summary>
        /// <param name="grid">此資料表的GridView物件</param>
        /// <param name="formid">表單ID(決定該GridView顯示格式)</param>
        public void InitColumnsByFomrSetting(DataGridView grid, string formid)
        {
            // The company row supplies the decimal counts used by the com_* format keys below.
            Company com = BusinessAgent.Method.GetCompanyByPK(sysVariable.sysCom_Id);

            QueryCondition<Formsetting> qc = new QueryCondition<Formsetting>();
            // Rows for this form id and the current company id that are marked shown, ordered by
            // Fs_Columnindex, so grid column order follows the stored index.
            qc.addCondition(p => p.Fs_Formid, Compare.Equal, formid);
            qc.addAnd();
            qc.addCondition(p => p.Fs_Id, Compare.Equal, sysVariable.sysCom_Id);
            qc.addAnd();
            qc.addCondition(p => p.Fs_Isshow, Compare.Equal, "1");
            List<Formsetting> fsList = BusinessAgent.Method.DataQuery(qc).OrderBy(p => p.Fs_Columnindex).ToList();

            
            // The data source is detached while the columns are rebuilt and put back afterwards;
            // with AutoGenerateColumns off only the built columns appear, each bound through
            // DataPropertyName.
            object old = grid.DataSource;
            grid.DataSource = null;
            grid.Columns.Clear();
            grid.AutoGenerateColumns = false;
            string fm = "";
            for (int i = 0; i < fsList.Count; i++)
            {
                DataGridViewColumn column;

                // Any column type other than CheckBox and ComboBox, including an empty one,
                // becomes a text column.
                if (fsList[i].Fs_Columntype == "CheckBox")
                {
                    column = new DataGridViewCheckBoxColumn();
                }
                else if (fsList[i].Fs_Columntype == "ComboBox")
                {
                    column = new DataGridViewComboBoxColumn();            
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                }                

                column.Name = fsList[i].Fs_Name;
                // The data property is the setting name without lbl; e.g. lblQty binds to Qty
                // while the column keeps the name lblQty.
                column.DataPropertyName = fsList[i].Fs_Name.Replace("lbl", "");

                // A null width counts as 0; e.g. 80 with WidthScale 1.5 gives 120.
                column.Width = (int)((fsList[i].Fs_Width ?? 0) * this.WidthScale);

                if (fsList[i].Fs_Format.Trim() != String.Empty)
                {
                    if (fsList[i].Fs_Format.ToLower().Trim() == "com_price")
                    {
                        // Each com_* key maps to a fixed-point format with the company's decimal
                        // count, e.g. a price setting of 2 gives f2; any other non-empty text is
                        // used as the format string itself.
                        fm = "f" + com.Com_Price;
                    }
                    else if (fsList[i].Fs_Format.ToLower().Trim() == "com_qty")
                    {
                        fm = "f" + com.Com_Qtydec;
                    }
                    else if (fsList[i].Fs_Format.ToLower().Trim() == "com_money")
                    {
                        fm = "f" + com.Com_Moneydec; ;
                    }
                    else if (fsList[i].Fs_Format.ToLower().Trim() == "com_cube")
                    {
                        fm = "f" + com.Com_Cubedec;
                    }
                    else { fm = fsList[i].Fs_Format.Trim(); }
                    // Set only when this row has a format, so a row without one keeps the default
                    // cell style.
                    column.DefaultCellStyle.Format = fm;
                }
                
                grid.Columns.Add(column);
            }

            grid.DataSource = old;
            // Null cells in every column of the grid show the text NULL.
            grid.DefaultCellStyle.NullValue = "NULL";
        }

        /// <summary>
        /// 帶入參數開啟FSetting表單 自行決定顯示欄位
        /// </summary>
        /// <param name="grid">此資料表的GridView物件</param>
        /// <param name="formid">表單ID(決定該GridView顯示格式)</param>
        public void AdjustDataGridViewDisplay(DataGridView grid, string formid, params string[] descTables)
        {
            FormSetting f = new FormSetting();
            f.Name = "frmFormsetting";
            f.SettingId = formid;
            f.DescTable = descTables;
            f.StartPosition = FormStartPosition.CenterParent;
            // Opens the settings form modally for this form id and description tables; the caller
            // resumes only after it closes.
            f.ShowDialog();
        }

        /// <summary>
        /// 依 母表單 設定所有控制项是否可使用
        /// </summary>
        /// <param name="DataSource"></param>
        /// <param name="CanEdit"></param>
        /// <param name="Ctrls"></param>
        public virtual void SetControlReadOnly(object DataSource, bool CanEdit, Control Ctrls)
        {
            //讀取類別屬性
            foreach (PropertyInfo property in DataSource.GetType().GetProperties())
            {
                // A property without a setter is never editable, whatever CanEdit says.
                bool canEdit = CanEdit;
                if (!property.CanWrite)
                {
                    canEdit = false;
                }

                // The input control is the one whose data binding uses this property, so
                // AutoDataBind must have run for it to be found.
                Control targetCtrl = this.FindBindingControl(property.Name, Ctrls);
                if (targetCtrl != null)
                {
                    // Text and numeric boxes are made read-only; combo boxes, check boxes and
                    // radio buttons are enabled or disabled instead.
                    if (targetCtrl is TextBox)
                    {
                        ((TextBox)targetCtrl).ReadOnly = !canEdit;
                    }
                    else if (targetCtrl is NumericEditBox)
                    {
                        ((NumericEditBox)targetCtrl).ReadOnly = !canEdit;
                    }
                    else if (targetCtrl is NumericUpDown)
                    {
                        ((NumericUpDown)targetCtrl).ReadOnly = !canEdit;
                    }
                    else if (targetCtrl is ComboBox)
                    {
                        ((ComboBox)targetCtrl).Enabled = canEdit;
                    }
                    else if (targetCtrl is CheckBox)
                    {
                        ((CheckBox)targetCtrl).Enabled = canEdit;
                    }
                    else if (targetCtrl is RadioButton)
                    {
                        ((RadioButton)targetCtrl).Enabled = canEdit;
                    }
                }
                // A button named btn plus the property name follows the same editable state.
                targetCtrl = this.FindControlByName("btn" + property.Name, Ctrls);
                if (targetCtrl != null && targetCtrl is Button)
                {
                    ((Button)targetCtrl).Enabled = canEdit;
                }
            }
        }

        /// <summary>
        /// 依 母表單 設定所必填控制項必填
        /// </summary>
        public virtual void NeedField(string ClassName, Control Ctrl)
        {
            // Pink is the default highlight color.
            NeedField(ClassName, Ctrl, System.Drawing.Color.Pink);
        }
        /// <summary>
        /// 依 母表單 設定所必填控制項必填
        /// </summary>
        public virtual void NeedField(string ClassName, Control Ctrl, Color color)
        {
            //讀取語系檔Table表 中的翻譯語系
            QueryCondition<Nlanguagefk> qcLanguageTable = new QueryCondition<Nlanguagefk>();                        
            // Rows of the language table for this class name that are flagged not-empty; Nlf_Key
            // names the field.
            qcLanguageTable.addCondition(p => p.Nlf_Table, Compare.Equal, ClassName);
            qcLanguageTable.addAnd();
            qcLanguageTable.addCondition(p => p.Nlf_Notempty, Compare.Equal, true);
            // ColumnInfo is replaced on each call and holds the required fields of the last class
            // passed.
            this.ColumnInfo = BusinessAgent.Method.DataQuery(qcLanguageTable).ToList();
            
            //遍历查询结果，并对有必入字段项进行背景色更改及tag标准更改
            for (int i = 0; i < ColumnInfo.Count; i++)
            {
                // The search starts from the given container.
                Control targetCtrl = this.FindControlByName("txt" + ColumnInfo[i].Nlf_Key, Ctrl);
                if (targetCtrl != null)
                {
                    // Matched controls get the highlight color and the Tag NotEmpty, overwriting
                    // any earlier Tag.
                    targetCtrl.BackColor = color;
                    targetCtrl.Tag = "NotEmpty";
                }
            }
        }

        /// <summary>
        /// Searches the descendants of Ctrl depth-first for a control with a binding whose field
        /// equals name, case-sensitive; Ctrl itself is never checked, and null comes back when
        /// nothing matches.
        /// </summary>
        public Control FindBindingControl(string name, Control Ctrl)
        {
            Control result = null;
            foreach (Control x in Ctrl.Controls)
            {
                foreach (System.Windows.Forms.Binding bind in x.DataBindings)
                {
                    if (name == bind.BindingMemberInfo.BindingField)
                    {
                        result = x;
                        break;
                    }
                }
                if (result == null && x.Controls.Count > 0)
                {
                    result = this.FindBindingControl(name, x);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Searches the descendants of Ctrl depth-first for a control whose name ends with name,
        /// case-sensitive; e.g. for txtQty, grptxtQty matches but txtQtyMax does not. A
        /// DataGridView with any column name ending in name also counts, and the grid itself is
        /// returned. Gives null when nothing matches.
        /// </summary>
        public Control FindControlByName(string name, Control Ctrl)
        {
            Control result = null;
            foreach (Control x in Ctrl.Controls)
            {
                if (x.Name.Contains(name))
                {
                    int start = x.Name.LastIndexOf(name);
                    // The text after the last occurrence must equal name exactly, which makes this
                    // a suffix test.
                    if (name == x.Name.Substring(start, x.Name.Length - start))
                    {
                        result = x;
                        break;
                    }
                }
                if (result == null && x.Controls.Count > 0)
                {
                    result = this.FindControlByName(name, x);
                    if (result != null)
                    {
                        break;
                    }
                }
                // 加入DataGridView欄位尋找
                if (x is DataGridView)
                {
                    DataGridView grid = (DataGridView)x;
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        if (grid.Columns[i].Name.EndsWith(name))
                        {
                            result = x;
                            break;
                        }
                    }
                    if (result != null)
                        break;
                }
            }
            return result;
        }

        #region Event

        /// <summary>
        /// When Form ResizeEnd, Rezise form element width and height.
        /// </summary>
        /// <param name="sender">Standard EventHandler parameters</param>
        /// <param name="e">Standard EventHandler parameters</param>
        private void BaseForm_ResizeEnd(object sender, System.EventArgs e)
        {
            //prevent double event
            if (IsSizeChanged)
            {
                // ResizeEnd also follows a plain move; the flag limits the rescale to drags that
                // changed the size.
                FormSizeChenged();
            }
        }
        
        /// <summary>
        /// When the Form task menu or resize control button was pointed,
        /// Resize form element immediately.
        /// </summary>
        /// <param name="sender">Standard EventHandler parameters</param>
        /// <param name="e">Standard EventHandler parameters</param>
        private void BaseForm_SizeChanged(object sender, System.EventArgs e)
        {
            // Every size change is flagged for the next ResizeEnd.
            IsSizeChanged = true;

            // 讓縮放大小功能更簡易化
            if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized || OldState == System.Windows.Forms.FormWindowState.Maximized)
            {
                // Maximizing and restoring from maximized raise no ResizeEnd, so they rescale
                // here; storing the new state lets the later restore be seen as leaving Maximized.
                OldState = this.WindowState;

                FormSizeChenged();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turns off automatic scaling and attaches the two resize handlers that drive
        /// FormSizeChenged.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.ResizeEnd += new System.EventHandler(this.BaseForm_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.BaseForm_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary> 
        /// 權限物件
        /// </summary> 
        public class Authority
        {
            #region 設定權限的相關屬性

            /// <summary>
            /// Every right is false until getAuthority fills them from the trustee row.
            /// </summary>
            private bool _add = false;
            private bool _edit = false;
            private bool _delete = false;
            private bool _query = false;
            private bool _print = false;
            private bool _cost = false;

            public Authority()
            {
            }
            /// <summary>
            /// 是否擁有新增權限
            /// </summary>
            public bool Add
            {
                get { return this._add; }
                set { this._add = value; }
            }

            /// <summary>
            /// 是否擁有修改權限
            /// </summary>
            public bool Edit
            {
                get { return this._edit; }
                set { this._edit = value; }
            }

            /// <summary>
            /// 是否擁有刪除權限
            /// </summary>
            public bool Delete
            {
                get { return this._delete; }
                set { this._delete = value; }
            }

            /// <summary>
            /// 是否擁有查詢權限
            /// </summary>
            public bool Query
            {
                get { return this._query; }
                set { this._query = value; }
            }

            /// <summary>
            /// 是否擁有列印權限
            /// </summary>
            public bool Print
            {
                get { return this._print; }
                set { this._print = value; }
            }

            /// <summary>
            /// 是否擁有看成本權限
            /// </summary>
            public bool Cost
            {
                get { return this._cost; }
                set { this._cost = value; }
            }
            #endregion

            #region 方法
            /// <summary>
            /// 取得權限
            /// </summary>
            public void getAuthority()
            {
                // Lookup key is the employee UID, the static module id shared by all forms and the
                // company id, so the result depends on which module id was set last.
                Trustee tr = BusinessAgent.Method.GetTrusteeByPK(CytaNex.sysVariable.sysEmp_UID, BaseForm._SystemModuelId, sysVariable.sysCom_Id) ?? new Trustee();  
                
                // A missing row or a null right is taken as no right.
                _add = (tr.Trt_Add == null ? false : tr.Trt_Add.Value);
                // Trt_Revise maps to Edit, Trt_Del to Delete and Trt_Qry to Query.
                _edit = (tr.Trt_Revise == null ? false : tr.Trt_Revise.Value);
                _delete = (tr.Trt_Del == null ? false : tr.Trt_Del.Value);
                _query = (tr.Trt_Qry == null ? false : tr.Trt_Qry.Value);
                _print = (tr.Trt_Print == null ? false : tr.Trt_Print.Value);
                _cost = (tr.Trt_Cost == null ? false : tr.Trt_Cost.Value);
            }
            #endregion
        }
    }
}
