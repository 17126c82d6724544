/*
 * Shows and edits the stored layout rows (Formsetting records) of the form named by SettingId for
 * the current company, each with a localized description. The grid's own columns come from the
 * layout rows stored under the id "FormSetting", built once in the constructor. On load, DataQuery
 * reads the rows for SettingId and left-joins them to language entries from the DescTable tables.
 * It then binds the result, FSetList, to the grid. The toolbar's add, edit, save, delete and
 * cancel events all act on FSetList, using the grid's current row index as the list index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CytaNex;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;

namespace infoControl
{
    public class FormSetting : BaseForm
    {
        /// <summary>
        /// Starts as an empty array, so DataQuery's table loop runs zero times and the always-true
        /// language condition is used.
        /// </summary>
        private string[] _desctable = new string[] { };
        /// <summary>
        /// Rows currently bound to the grid; each DataQuery call replaces the list. The
        /// double-click, delete and save handlers index it with grid row positions.
        /// </summary>
        private List<Formsetting> FSetList = new List<Formsetting>();
        /// <summary>
        /// Used only by InitDGV, which reflects over its type to find each column's property type
        /// by name.
        /// </summary>
        private Formsetting FSet = new Formsetting();
        /// <summary>
        /// The record that the add panel edits; NewData creates it and Save inserts it in AddNew
        /// mode.
        /// </summary>
        private NewFormsetting NewFSet;

        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private infoTbNavi infoTbNavi1;
        private Panel panel1;
        private CheckBox chktxtFs_Isshow;
        private TextBox txtFs_Columnindex;
        private Label lblFs_Columnindex;
        private TextBox txtFs_Format;
        private Label lblFs_Format;
        private TextBox txtFs_Width;
        private Label lblFs_Width;
        private TextBox txtFs_Name;
        private Label lblFs_Name;
        private ComboBox cbotxtFs_Columntype;
        private Label lblFs_Columntype;

        /// <summary>
        /// Columns are built here rather than in Load, so they already exist when DataQuery binds
        /// FSetList to the grid.
        /// </summary>
        public FormSetting()
        {
            InitializeComponent();
            // Empty string means no special type; InitDGV then makes a text column unless the
            // property is a bool.
            cbotxtFs_Columntype.DataSource = new string[] { "", "CheckBox", "ComboBox" };
            InitDGV();
            SaveAllCtrlState(this);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
        }

        /// <summary>
        /// 指定給設定畫面的Formid
        /// </summary>
        public string SettingId { get; set; }

        /// <summary>
        /// 會使用到的Nlang's Table
        /// </summary>
        public string[] DescTable
        {
            get { return _desctable; }
            set { _desctable = value; }
        }

        /// <summary>
        /// Extends the business type with settable wrappers over its fields and a read-only
        /// description. Only DataQuery fills that description, through the internal field.
        /// </summary>
        private class Formsetting : CytaNex.BusinessLogic.BasicInterFace.Formsetting
        {
            internal string _fs_desc = "";

            public string Fs_Formid
            {
                get { return _fs_formid; }
                set { _fs_formid = value; }
            }
            public string Fs_Name
            {
                get { return _fs_name; }
                set { _fs_name = value; }
            }
            public string Fs_Id
            {
                get { return _fs_id; }
                set { _fs_id = value; }
            }
            public string Fs_Desc
            {
                get { return _fs_desc; }
            }
        }

        /// <summary>
        /// Without a SettingId nothing is queried. With a non-empty sysCom_Na, add and delete are
        /// hidden and module "9903" authority drives the toolbar; otherwise add, edit and delete
        /// are simply enabled.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            LoadLanguage(new string[] { "FormSetting", "Buttons" });
            if (SettingId != null)
            {
                if (CytaNex.sysVariable.sysCom_Na != string.Empty)
                {
                    infoTbNavi1.VisibleAdd = false;
                    infoTbNavi1.VisibleDelete = false;
                    SystemModuleId = "9903";
                    UserAuthority.getAuthority();
                    infoTbNavi1.LoadFormAuthority(this);
                }
                else
                {
                    infoTbNavi1.btnAddEnabled = true;
                    infoTbNavi1.btnEditEnabled = true;
                    infoTbNavi1.btnDeleteEnabled = true;
                }
                DataQuery();
            }
            else
            {
                MessageBox.Show("未指定FormId !!", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Takes the shown layout rows for "FormSetting" and the current company, ordered by column
        /// index. Each row becomes one grid column bound to the property named by Fs_Name with
        /// every "lbl" removed: "lblFs_Width" binds to Fs_Width. The width is scaled and truncated;
        /// Fs_Width 100 with WidthScale 1.25 gives 125.
        /// </summary>
        private void InitDGV()
        {
            QueryCondition<CytaNex.BusinessLogic.BasicInterFace.Formsetting> FSetQuery = new QueryCondition<CytaNex.BusinessLogic.BasicInterFace.Formsetting>();
            FSetQuery.addCondition(p => p.Fs_Formid, Compare.Equal, "FormSetting");
            FSetQuery.addAnd();
            FSetQuery.addCondition(p => p.Fs_Id, Compare.Equal, sysVariable.sysCom_Id);
            FSetQuery.addAnd();
            FSetQuery.addCondition(p => p.Fs_Isshow, Compare.Equal, "1");
            List<CytaNex.BusinessLogic.BasicInterFace.Formsetting> layoutList = BusinessAgent.Method.DataQuery(FSetQuery).OrderBy(p => p.Fs_Columnindex).ToList();

            dataGridView1.AutoGenerateColumns = false;
            for (int i = 0; i < layoutList.Count; i++)
            {
                string desc = layoutList[i].Fs_Name.Replace("lbl", "");
                Type coltype = FSet.GetType().GetProperty(desc).PropertyType;
                DataGridViewColumn dc;
                // A bool or bool? property always gets a checkbox column, whatever Fs_Columntype
                // says.
                if (coltype == typeof(bool) || coltype == typeof(bool?) || layoutList[i].Fs_Columntype == "CheckBox")
                {
                    dc = new DataGridViewCheckBoxColumn();
                }
                else if (layoutList[i].Fs_Columntype == "ComboBox")
                {
                    dc = new DataGridViewComboBoxColumn();
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                }
                dc.Name = layoutList[i].Fs_Name;
                dc.DataPropertyName = desc;
                dc.Width = (int)(layoutList[i].Fs_Width * this.WidthScale);
                if (layoutList[i].Fs_Format.Trim() != string.Empty)
                {
                    dc.DefaultCellStyle.Format = layoutList[i].Fs_Format.Trim();
                }
                // Offers the same three type values as the panel's combo box; DisplayStyle Nothing
                // hides the drop-down button until the cell is edited.
                if (dc is DataGridViewComboBoxColumn)
                {
                    ((DataGridViewComboBoxColumn)dc).DataSource = new string[] { "", "CheckBox", "ComboBox" };
                    ((DataGridViewComboBoxColumn)dc).DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                }
                dataGridView1.Columns.Add(dc);
            }
            // Null cell values show the text "null".
            dataGridView1.RowTemplate.DefaultCellStyle.NullValue = "null";
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only in Watch mode, so double-clicking while editing cells does not open the dialog.
            // The language id is the row's Fs_Name with "lbl" removed. The dialog is modal and is
            // disposed once it closes.
            if (infoTbNavi1.editmode == (int)EditMode.Watch)
            {
                int i = ((DataGridView)sender).CurrentRow.Index;
                EditLanguageDesc EditScreen = new EditLanguageDesc();
                EditScreen.LanguageId = FSetList[i].Fs_Name.Replace("lbl", "");
                EditScreen.StartPosition = FormStartPosition.CenterParent;
                EditScreen.ShowDialog();
                EditScreen.Dispose();
            }
        }

        private void DataQuery()
        {
            // Called from Load, Delete, Save and Cancel; without a SettingId the grid keeps its
            // current data.
            if (SettingId == null)
            {
                return;
            }
            try
            {
                QueryCondition<CytaNex.BusinessLogic.BasicInterFace.Formsetting> query = new QueryCondition<CytaNex.BusinessLogic.BasicInterFace.Formsetting>();
                query.addCondition(p => p.Fs_Formid, Compare.Equal, SettingId);
                query.addAnd();
                query.addCondition(p => p.Fs_Id, Compare.Equal, sysVariable.sysCom_Id);

                QueryCondition<Nlanguagefk> qcLanguage = new QueryCondition<Nlanguagefk>();
                for (int i = 0; i < DescTable.Count(); i++)
                {
                    // Adds Or only between table conditions, so the predicate never starts with an
                    // operator.
                    if (qcLanguage.getPredicate() != string.Empty)
                    {
                        qcLanguage.addOr();
                    }
                    qcLanguage.addCondition(p => p.Nlf_Table, Compare.Equal, DescTable[i]);
                }
                // With no DescTable entries the predicate would be empty. The always-true "1" == 1
                // condition is added so the language query still has a condition and is not
                // narrowed to any table.
                if (qcLanguage.getPredicate() == string.Empty)
                {
                    qcLanguage.addCondition("1", Compare.Equal, 1);
                }

                // The group join with DefaultIfEmpty is a left outer join, so a setting row with
                // no language match is kept with an empty description. Names are compared
                // case-insensitively after "lbl" is stripped. A setting that matches two language
                // entries appears twice.
                FSetList = (from a in BusinessAgent.Method.DataQuery(query)
                            join g in BusinessAgent.Method.GetSpecifiedLanguage(sysVariable.sysEmp_Language, qcLanguage) on a.Fs_Name.Replace("lbl", "").ToLower() equals g.Name.ToLower() into gg
                            from c in gg.DefaultIfEmpty()
                            select new Formsetting
                            {
                                Fs_Formid = a.Fs_Formid,
                                Fs_Name = a.Fs_Name,
                                Fs_Id = a.Fs_Id,
                                _fs_desc = c != null ? c.LanguageValue : "",
                                Fs_Columnindex = a.Fs_Columnindex,
                                Fs_Format = a.Fs_Format,
                                Fs_Columntype = a.Fs_Columntype,
                                Fs_Isshow = a.Fs_Isshow,
                                Fs_Top = a.Fs_Top,
                                Fs_Left = a.Fs_Left,
                                Fs_Width = a.Fs_Width,
                                Fs_Height = a.Fs_Height,
                                Fs_Parent = a.Fs_Parent,
                            }).OrderBy(p => p.Fs_Columnindex).ToList();

                // Binds the new list; the grid's row order is FSetList's order, sorted by
                // Fs_Columnindex.
                dataGridView1.DataSource = FSetList;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When true, the grid becomes editable except its first column, with cell selection. When
        /// false, it goes back to read-only full-row selection.
        /// </summary>
        private void EnabledEditObjcts(bool mode)
        {
            dataGridView1.ReadOnly = !mode;
            dataGridView1.Columns[0].ReadOnly = mode;
            if (mode)
            {
                dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
            else
            {
                dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        private void BindData(object dataSource)
        {
            AutoDataBind(dataSource, panel1);
        }

        private void NewData()
        {
            // Nulls sort below numbers, so this row has a null index only when no row has one.
            // Indexes 1, 2 and 5 give the new record 6; an empty list gives 0.
            Formsetting last = FSetList.OrderByDescending(p => p.Fs_Columnindex).FirstOrDefault();
            NewFSet = new NewFormsetting();
            NewFSet.Init();
            NewFSet.Fs_Formid = SettingId;
            NewFSet.Fs_Id = sysVariable.sysCom_Id;
            NewFSet.Fs_Columnindex = last == null ? 0 : last.Fs_Columnindex == null ? null : last.Fs_Columnindex + 1;

            // Binds the panel controls to the new record so that typed values go into NewFSet.
            BindData(NewFSet);
        }

        #region [OnClick Events]

        private void Insert(object sender, EventArgs e)
        {
            NewData();
            panel1.Visible = true;
        }

        private void Update(object sender, EventArgs e)
        {
            EnabledEditObjcts(true);
        }

        /// <summary>
        /// Deletes the selected row, reloads, and keeps the selection at the same position. If five
        /// rows exist and index 4 is deleted, the reload leaves four rows and the selection is
        /// clamped to index 3.
        /// </summary>
        private void Delete(object sender, EventArgs e)
        {
            try
            {
                int i = dataGridView1.CurrentRow.Index;
                if (BusinessAgent.Method.Delete(FSetList[i]))
                {
                    DataQuery();
                    if (FSetList.Count > 0)
                    {
                        if (i > FSetList.Count - 1)
                        {
                            i = FSetList.Count - 1;
                        }
                        dataGridView1.CurrentCell = dataGridView1[0, i];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CheckData is cleared first, so an exception or a failed update leaves the grid editable
        /// through the finally block. In add mode a successful insert reloads the list and starts a
        /// fresh record for the next entry.
        /// </summary>
        private void Save(object sender, EventArgs e)
        {
            try
            {
                infoTbNavi1.CheckData = false;
                if (infoTbNavi1.editmode == (int)EditMode.AddNew)
                {
                    if (BusinessAgent.Method.Insert(NewFSet))
                    {
                        DataQuery();
                        NewData();
                    }
                }
                else
                {
                    // Commits the cell being edited into its FSetList item before the rows are
                    // written.
                    dataGridView1.EndEdit();
                    for (int i = 0; i < FSetList.Count; i++)
                    {
                        // Stores each result in CheckData and stops at the first row that fails,
                        // so later rows are not sent.
                        if (!(infoTbNavi1.CheckData = BusinessAgent.Method.Update(FSetList[i])))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The grid is locked again only when CheckData is still true.
                if (infoTbNavi1.CheckData)
                {
                    EnabledEditObjcts(false);
                }
            }
        }

        private void Cancel(object sender, EventArgs e)
        {
            // Hides the add panel, locks the grid and reloads, which drops unsaved cell edits
            // shown in the grid.
            panel1.Visible = false;
            EnabledEditObjcts(false);
            DataQuery();
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: a read-only, full-row-select grid under a toolbar docked at the
        /// top, and a hidden panel of fields for new rows. The toolbar's five click events are
        /// wired here to Insert, Update, Delete, Save and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.infoTbNavi1 = new infoTbNavi();
            this.panel1 = new Panel();
            this.cbotxtFs_Columntype = new ComboBox();
            this.lblFs_Columntype = new Label();
            this.chktxtFs_Isshow = new CheckBox();
            this.txtFs_Columnindex = new TextBox();
            this.lblFs_Columnindex = new Label();
            this.txtFs_Format = new TextBox();
            this.lblFs_Format = new Label();
            this.txtFs_Width = new TextBox();
            this.lblFs_Width = new Label();
            this.txtFs_Name = new TextBox();
            this.lblFs_Name = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(0, 56);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(743, 338);
            this.dataGridView1.TabIndex = 0;
            // 
            // infoTbNavi1
            // 
            this.infoTbNavi1.CheckData = true;
            this.infoTbNavi1.ContinueToAdd = true;
            this.infoTbNavi1.Dock = DockStyle.Top;
            this.infoTbNavi1.editmode = 0;
            this.infoTbNavi1.Font = new Font("新細明體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.infoTbNavi1.Location = new Point(0, 0);
            this.infoTbNavi1.Margin = new Padding(4);
            this.infoTbNavi1.Name = "infoTbNavi1";
            this.infoTbNavi1.Size = new Size(743, 55);
            this.infoTbNavi1.TabIndex = 1;
            this.infoTbNavi1.VisiblePrint = false;
            this.infoTbNavi1.VisibleQuery = false;
            this.infoTbNavi1.OnAddClick += new infoTbNavi.AddClick(this.Insert);
            this.infoTbNavi1.OnEditClick += new infoTbNavi.EditClick(this.Update);
            this.infoTbNavi1.OnDeleteClick += new infoTbNavi.DeleteClick(this.Delete);
            this.infoTbNavi1.OnSaveClick += new infoTbNavi.SaveClick(this.Save);
            this.infoTbNavi1.OnCancelClick += new infoTbNavi.CancelClick(this.Cancel);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.CausesValidation = false;
            this.panel1.Controls.Add(this.cbotxtFs_Columntype);
            this.panel1.Controls.Add(this.lblFs_Columntype);
            this.panel1.Controls.Add(this.chktxtFs_Isshow);
            this.panel1.Controls.Add(this.txtFs_Columnindex);
            this.panel1.Controls.Add(this.lblFs_Columnindex);
            this.panel1.Controls.Add(this.txtFs_Format);
            this.panel1.Controls.Add(this.lblFs_Format);
            this.panel1.Controls.Add(this.txtFs_Width);
            this.panel1.Controls.Add(this.lblFs_Width);
            this.panel1.Controls.Add(this.txtFs_Name);
            this.panel1.Controls.Add(this.lblFs_Name);
            this.panel1.Location = new Point(205, 111);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(333, 228);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // cbotxtFs_Columntype
            // 
            this.cbotxtFs_Columntype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbotxtFs_Columntype.FormattingEnabled = true;
            this.cbotxtFs_Columntype.IntegralHeight = false;
            this.cbotxtFs_Columntype.Location = new Point(101, 89);
            this.cbotxtFs_Columntype.Name = "cbotxtFs_Columntype";
            this.cbotxtFs_Columntype.Size = new Size(200, 28);
            this.cbotxtFs_Columntype.TabIndex = 8;
            // 
            // lblFs_Columntype
            // 
            this.lblFs_Columntype.AutoSize = true;
            this.lblFs_Columntype.Location = new Point(22, 92);
            this.lblFs_Columntype.Name = "lblFs_Columntype";
            this.lblFs_Columntype.Size = new Size(73, 20);
            this.lblFs_Columntype.TabIndex = 7;
            this.lblFs_Columntype.Text = "顯示格式";
            // 
            // chktxtFs_Isshow
            // 
            this.chktxtFs_Isshow.AutoSize = true;
            this.chktxtFs_Isshow.Location = new Point(192, 161);
            this.chktxtFs_Isshow.Name = "chktxtFs_Isshow";
            this.chktxtFs_Isshow.Size = new Size(92, 24);
            this.chktxtFs_Isshow.TabIndex = 4;
            this.chktxtFs_Isshow.Text = "是否顯示";
            this.chktxtFs_Isshow.UseVisualStyleBackColor = true;
            // 
            // txtFs_Columnindex
            // 
            this.txtFs_Columnindex.Location = new Point(101, 159);
            this.txtFs_Columnindex.Name = "txtFs_Columnindex";
            this.txtFs_Columnindex.Size = new Size(68, 29);
            this.txtFs_Columnindex.TabIndex = 3;
            // 
            // lblFs_Columnindex
            // 
            this.lblFs_Columnindex.AutoSize = true;
            this.lblFs_Columnindex.Location = new Point(22, 162);
            this.lblFs_Columnindex.Name = "lblFs_Columnindex";
            this.lblFs_Columnindex.Size = new Size(73, 20);
            this.lblFs_Columnindex.TabIndex = 6;
            this.lblFs_Columnindex.Text = "排列順序";
            // 
            // txtFs_Format
            // 
            this.txtFs_Format.Location = new Point(101, 54);
            this.txtFs_Format.Name = "txtFs_Format";
            this.txtFs_Format.Size = new Size(200, 29);
            this.txtFs_Format.TabIndex = 1;
            // 
            // lblFs_Format
            // 
            this.lblFs_Format.AutoSize = true;
            this.lblFs_Format.Location = new Point(22, 57);
            this.lblFs_Format.Name = "lblFs_Format";
            this.lblFs_Format.Size = new Size(73, 20);
            this.lblFs_Format.TabIndex = 4;
            this.lblFs_Format.Text = "顯示格式";
            // 
            // txtFs_Width
            // 
            this.txtFs_Width.Location = new Point(101, 124);
            this.txtFs_Width.Name = "txtFs_Width";
            this.txtFs_Width.Size = new Size(68, 29);
            this.txtFs_Width.TabIndex = 2;
            // 
            // lblFs_Width
            // 
            this.lblFs_Width.AutoSize = true;
            this.lblFs_Width.Location = new Point(22, 127);
            this.lblFs_Width.Name = "lblFs_Width";
            this.lblFs_Width.Size = new Size(73, 20);
            this.lblFs_Width.TabIndex = 2;
            this.lblFs_Width.Text = "欄位寬度";
            // 
            // txtFs_Name
            // 
            this.txtFs_Name.Location = new Point(101, 19);
            this.txtFs_Name.Name = "txtFs_Name";
            this.txtFs_Name.Size = new Size(200, 29);
            this.txtFs_Name.TabIndex = 0;
            // 
            // lblFs_Name
            // 
            this.lblFs_Name.AutoSize = true;
            this.lblFs_Name.Location = new Point(22, 22);
            this.lblFs_Name.Name = "lblFs_Name";
            this.lblFs_Name.Size = new Size(73, 20);
            this.lblFs_Name.TabIndex = 0;
            this.lblFs_Name.Text = "欄位名稱";
            // 
            // FormSetting
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(743, 394);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.infoTbNavi1);
            this.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Name = "FormSetting";
            this.Text = "FormSetting";
            this.Load += new EventHandler(this.FormSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
