namespace infoControl
{
    partial class infoTbNavi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(infoTbNavi));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnlblTop = new System.Windows.Forms.ToolStripButton();
            this.btnlblPrev = new System.Windows.Forms.ToolStripButton();
            this.btnlblNext = new System.Windows.Forms.ToolStripButton();
            this.btnlblBottom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnlblAdd = new System.Windows.Forms.ToolStripButton();
            this.btnlblEdit = new System.Windows.Forms.ToolStripButton();
            this.btnlblDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnlblQuery = new System.Windows.Forms.ToolStripButton();
            this.btnlblPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnlblSave = new System.Windows.Forms.ToolStripButton();
            this.btnlblCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnlblExit = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnlblTop,
            this.btnlblPrev,
            this.btnlblNext,
            this.btnlblBottom,
            this.toolStripSeparator4,
            this.btnlblAdd,
            this.btnlblEdit,
            this.btnlblDelete,
            this.toolStripSeparator1,
            this.btnlblQuery,
            this.btnlblPrint,
            this.toolStripSeparator2,
            this.btnlblSave,
            this.btnlblCancel,
            this.toolStripSeparator3,
            this.btnlblExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(655, 55);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnlblTop
            // 
            this.btnlblTop.Image = ((System.Drawing.Image)(resources.GetObject("btnlblTop.Image")));
            this.btnlblTop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblTop.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblTop.MergeIndex = 0;
            this.btnlblTop.Name = "btnlblTop";
            this.btnlblTop.Size = new System.Drawing.Size(45, 55);
            this.btnlblTop.Tag = "top";
            this.btnlblTop.Text = "首筆";
            this.btnlblTop.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnlblTop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnlblPrev
            // 
            this.btnlblPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnlblPrev.Image")));
            this.btnlblPrev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblPrev.MergeIndex = 0;
            this.btnlblPrev.Name = "btnlblPrev";
            this.btnlblPrev.Size = new System.Drawing.Size(45, 55);
            this.btnlblPrev.Tag = "up";
            this.btnlblPrev.Text = "上筆";
            this.btnlblPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnlblNext
            // 
            this.btnlblNext.Image = ((System.Drawing.Image)(resources.GetObject("btnlblNext.Image")));
            this.btnlblNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblNext.MergeIndex = 0;
            this.btnlblNext.Name = "btnlblNext";
            this.btnlblNext.Size = new System.Drawing.Size(45, 55);
            this.btnlblNext.Tag = "next";
            this.btnlblNext.Text = "下筆";
            this.btnlblNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnlblBottom
            // 
            this.btnlblBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnlblBottom.Image")));
            this.btnlblBottom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblBottom.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblBottom.MergeIndex = 0;
            this.btnlblBottom.Name = "btnlblBottom";
            this.btnlblBottom.Size = new System.Drawing.Size(45, 55);
            this.btnlblBottom.Tag = "bottom";
            this.btnlblBottom.Text = "末筆";
            this.btnlblBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.MergeIndex = 0;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 55);
            // 
            // btnlblAdd
            // 
            this.btnlblAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnlblAdd.Image")));
            this.btnlblAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblAdd.MergeIndex = 0;
            this.btnlblAdd.Name = "btnlblAdd";
            this.btnlblAdd.Size = new System.Drawing.Size(45, 55);
            this.btnlblAdd.Tag = "add";
            this.btnlblAdd.Text = "新增";
            this.btnlblAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnlblEdit
            // 
            this.btnlblEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnlblEdit.Image")));
            this.btnlblEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblEdit.MergeIndex = 0;
            this.btnlblEdit.Name = "btnlblEdit";
            this.btnlblEdit.Size = new System.Drawing.Size(45, 55);
            this.btnlblEdit.Tag = "edit";
            this.btnlblEdit.Text = "修改";
            this.btnlblEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnlblDelete
            // 
            this.btnlblDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnlblDelete.Image")));
            this.btnlblDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblDelete.MergeIndex = 0;
            this.btnlblDelete.Name = "btnlblDelete";
            this.btnlblDelete.Size = new System.Drawing.Size(45, 55);
            this.btnlblDelete.Tag = "delete";
            this.btnlblDelete.Text = "刪除";
            this.btnlblDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.MergeIndex = 0;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // btnlblQuery
            // 
            this.btnlblQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnlblQuery.Image")));
            this.btnlblQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblQuery.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblQuery.MergeIndex = 0;
            this.btnlblQuery.Name = "btnlblQuery";
            this.btnlblQuery.Size = new System.Drawing.Size(45, 55);
            this.btnlblQuery.Tag = "query";
            this.btnlblQuery.Text = "查詢";
            this.btnlblQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnlblPrint
            // 
            this.btnlblPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnlblPrint.Image")));
            this.btnlblPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblPrint.MergeIndex = 0;
            this.btnlblPrint.Name = "btnlblPrint";
            this.btnlblPrint.Size = new System.Drawing.Size(45, 55);
            this.btnlblPrint.Tag = "print";
            this.btnlblPrint.Text = "列印";
            this.btnlblPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.MergeIndex = 0;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // btnlblSave
            // 
            this.btnlblSave.Image = ((System.Drawing.Image)(resources.GetObject("btnlblSave.Image")));
            this.btnlblSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblSave.MergeIndex = 0;
            this.btnlblSave.Name = "btnlblSave";
            this.btnlblSave.Size = new System.Drawing.Size(45, 55);
            this.btnlblSave.Tag = "save";
            this.btnlblSave.Text = "儲存";
            this.btnlblSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnlblCancel
            // 
            this.btnlblCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnlblCancel.Image")));
            this.btnlblCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblCancel.MergeIndex = 0;
            this.btnlblCancel.Name = "btnlblCancel";
            this.btnlblCancel.Size = new System.Drawing.Size(45, 55);
            this.btnlblCancel.Tag = "cancel";
            this.btnlblCancel.Text = "取消";
            this.btnlblCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.MergeIndex = 0;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            // 
            // btnlblExit
            // 
            this.btnlblExit.Image = ((System.Drawing.Image)(resources.GetObject("btnlblExit.Image")));
            this.btnlblExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnlblExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlblExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnlblExit.MergeIndex = 0;
            this.btnlblExit.Name = "btnlblExit";
            this.btnlblExit.Size = new System.Drawing.Size(45, 55);
            this.btnlblExit.Tag = "exit";
            this.btnlblExit.Text = "離開";
            this.btnlblExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnlblExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // infoTbNavi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "infoTbNavi";
            this.Size = new System.Drawing.Size(655, 55);
            this.Load += new System.EventHandler(this.infoTbNavi_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnlblEdit;
        private System.Windows.Forms.ToolStripButton btnlblDelete;
        private System.Windows.Forms.ToolStripButton btnlblQuery;
        private System.Windows.Forms.ToolStripButton btnlblPrint;
        private System.Windows.Forms.ToolStripButton btnlblSave;
        private System.Windows.Forms.ToolStripButton btnlblCancel;
        private System.Windows.Forms.ToolStripButton btnlblExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnlblTop;
        private System.Windows.Forms.ToolStripButton btnlblPrev;
        private System.Windows.Forms.ToolStripButton btnlblNext;
        private System.Windows.Forms.ToolStripButton btnlblBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnlblAdd;
        public System.Windows.Forms.ToolStrip toolStrip1;
    }
}
