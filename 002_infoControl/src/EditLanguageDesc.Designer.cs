namespace infoControl
{
    partial class EditLanguageDesc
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnlblSelect = new System.Windows.Forms.Button();
            this.btnlblCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 195);
            this.panel1.TabIndex = 0;
            // 
            // btnlblSelect
            // 
            this.btnlblSelect.Location = new System.Drawing.Point(199, 220);
            this.btnlblSelect.Name = "btnlblSelect";
            this.btnlblSelect.Size = new System.Drawing.Size(110, 33);
            this.btnlblSelect.TabIndex = 1;
            this.btnlblSelect.Text = "儲存";
            this.btnlblSelect.UseVisualStyleBackColor = true;
            this.btnlblSelect.Click += new System.EventHandler(this.btnlblSelect_Click);
            // 
            // btnlblCancel
            // 
            this.btnlblCancel.Location = new System.Drawing.Point(315, 220);
            this.btnlblCancel.Name = "btnlblCancel";
            this.btnlblCancel.Size = new System.Drawing.Size(110, 33);
            this.btnlblCancel.TabIndex = 2;
            this.btnlblCancel.Text = "取消";
            this.btnlblCancel.UseVisualStyleBackColor = true;
            this.btnlblCancel.Click += new System.EventHandler(this.btnlblCancel_Click);
            // 
            // EditLanguageDesc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(435, 265);
            this.Controls.Add(this.btnlblCancel);
            this.Controls.Add(this.btnlblSelect);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditLanguageDesc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditLanguageDesc";
            this.Load += new System.EventHandler(this.EditLanguageDesc_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnlblSelect;
        private System.Windows.Forms.Button btnlblCancel;
    }
}
