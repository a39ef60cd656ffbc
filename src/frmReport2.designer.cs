namespace AutoClass {
    partial class frmReport2 {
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport2));
            this.tcStat = new System.Windows.Forms.TabControl();
            this.tpAvg = new System.Windows.Forms.TabPage();
            this.rpvAvg = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tpDuan = new System.Windows.Forms.TabPage();
            this.rvStuCount = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tcStat.SuspendLayout();
            this.tpAvg.SuspendLayout();
            this.tpDuan.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcStat
            // 
            this.tcStat.Controls.Add(this.tpAvg);
            this.tcStat.Controls.Add(this.tpDuan);
            this.tcStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcStat.Location = new System.Drawing.Point(0, 0);
            this.tcStat.Name = "tcStat";
            this.tcStat.SelectedIndex = 0;
            this.tcStat.Size = new System.Drawing.Size(794, 574);
            this.tcStat.TabIndex = 0;
            this.tcStat.SelectedIndexChanged += new System.EventHandler(this.tcStat_SelectedIndexChanged);
            // 
            // tpAvg
            // 
            this.tpAvg.Controls.Add(this.rpvAvg);
            this.tpAvg.Location = new System.Drawing.Point(4, 22);
            this.tpAvg.Name = "tpAvg";
            this.tpAvg.Padding = new System.Windows.Forms.Padding(3);
            this.tpAvg.Size = new System.Drawing.Size(786, 548);
            this.tpAvg.TabIndex = 0;
            this.tpAvg.Text = "各科平均分统计表";
            this.tpAvg.UseVisualStyleBackColor = true;
            // 
            // rpvAvg
            // 
            this.rpvAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvAvg.Location = new System.Drawing.Point(3, 3);
            this.rpvAvg.Name = "rpvAvg";
            this.rpvAvg.ShowToolBar = false;
            this.rpvAvg.Size = new System.Drawing.Size(780, 542);
            this.rpvAvg.TabIndex = 0;
            // 
            // tpDuan
            // 
            this.tpDuan.Controls.Add(this.rvStuCount);
            this.tpDuan.Location = new System.Drawing.Point(4, 22);
            this.tpDuan.Name = "tpDuan";
            this.tpDuan.Padding = new System.Windows.Forms.Padding(3);
            this.tpDuan.Size = new System.Drawing.Size(786, 548);
            this.tpDuan.TabIndex = 1;
            this.tpDuan.Text = "总分分数段统计表";
            this.tpDuan.UseVisualStyleBackColor = true;
            // 
            // rvStuCount
            // 
            this.rvStuCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvStuCount.Location = new System.Drawing.Point(3, 3);
            this.rvStuCount.Name = "rvStuCount";
            this.rvStuCount.ShowToolBar = false;
            this.rvStuCount.Size = new System.Drawing.Size(780, 542);
            this.rvStuCount.TabIndex = 0;
            // 
            // frmReport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 574);
            this.Controls.Add(this.tcStat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分析图";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport2_FormClosed);
            this.Load += new System.EventHandler(this.frmReport2_Load);
            this.tcStat.ResumeLayout(false);
            this.tpAvg.ResumeLayout(false);
            this.tpDuan.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.TabControl tcStat;
        private System.Windows.Forms.TabPage tpAvg;
        private Microsoft.Reporting.WinForms.ReportViewer rpvAvg;
        private System.Windows.Forms.TabPage tpDuan;
        private Microsoft.Reporting.WinForms.ReportViewer rvStuCount;

        #endregion
    }
}
