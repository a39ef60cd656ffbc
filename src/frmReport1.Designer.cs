namespace AutoClass {
    partial class frmReport1 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            this.rpvTable = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rpvTable
            // 
            this.rpvTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvTable.Location = new System.Drawing.Point(0, 0);
            this.rpvTable.Name = "rpvTable";
            this.rpvTable.ShowToolBar = false;
            this.rpvTable.Size = new System.Drawing.Size(794, 574);
            this.rpvTable.TabIndex = 0;
            // 
            // frmReport1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 574);
            this.Controls.Add(this.rpvTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmReport1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "统计表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport1_FormClosed);
            this.Load += new System.EventHandler(this.frmReport1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rpvTable;
    }
}
