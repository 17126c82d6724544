namespace infoControl
{
    partial class ChooseCustomer
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblCu_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCu_Na = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCu_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnlblSelect = new System.Windows.Forms.Button();
            this.btnlblCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lblCu_No,
            this.lblCu_Na,
            this.lblCu_Name});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(560, 300);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // lblCu_No
            // 
            this.lblCu_No.DataPropertyName = "Cu_No";
            this.lblCu_No.HeaderText = "客戶編號";
            this.lblCu_No.Name = "lblCu_No";
            this.lblCu_No.Width = 120;
            // 
            // lblCu_Na
            // 
            this.lblCu_Na.DataPropertyName = "Cu_Na";
            this.lblCu_Na.HeaderText = "客戶簡稱";
            this.lblCu_Na.Name = "lblCu_Na";
            this.lblCu_Na.Width = 160;
            // 
            // lblCu_Name
            // 
            this.lblCu_Name.DataPropertyName = "Cu_Name";
            this.lblCu_Name.HeaderText = "客戶名稱";
            this.lblCu_Name.Name = "lblCu_Name";
            this.lblCu_Name.Width = 230;
            // 
            // btnlblSelect
            // 
            this.btnlblSelect.Location = new System.Drawing.Point(346, 325);
            this.btnlblSelect.Name = "btnlblSelect";
            this.btnlblSelect.Size = new System.Drawing.Size(110, 33);
            this.btnlblSelect.TabIndex = 1;
            this.btnlblSelect.Text = "確定";
            this.btnlblSelect.UseVisualStyleBackColor = true;
            this.btnlblSelect.Click += new System.EventHandler(this.btnlblSelect_Click);
            // 
            // btnlblCancel
            // 
            this.btnlblCancel.Location = new System.Drawing.Point(462, 325);
            this.btnlblCancel.Name = "btnlblCancel";
            this.btnlblCancel.Size = new System.Drawing.Size(110, 33);
            this.btnlblCancel.TabIndex = 2;
            this.btnlblCancel.Text = "取消";
            this.btnlblCancel.UseVisualStyleBackColor = true;
            this.btnlblCancel.Click += new System.EventHandler(this.btnlblCancel_Click);
            // 
            // ChooseCustomer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(584, 370);
            this.Controls.Add(this.btnlblCancel);
            this.Controls.Add(this.btnlblSelect);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChooseCustomer";
            this.Load += new System.EventHandler(this.ChooseCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lblCu_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn lblCu_Na;
        private System.Windows.Forms.DataGridViewTextBoxColumn lblCu_Name;
        private System.Windows.Forms.Button btnlblSelect;
        private System.Windows.Forms.Button btnlblCancel;
    }
}
