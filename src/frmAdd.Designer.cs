namespace AutoClass
{
    partial class frmAdd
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lbCourse = new System.Windows.Forms.Label();
            this.nudCourse = new System.Windows.Forms.NumericUpDown();
            this.lbClass = new System.Windows.Forms.Label();
            this.nudClass = new System.Windows.Forms.NumericUpDown();
            this.lbMin = new System.Windows.Forms.Label();
            this.nudMin = new System.Windows.Forms.NumericUpDown();
            this.chkCurrent = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(20, 23);
            this.lbName.Name = "lbName";
            this.lbName.Text = "分班设置名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 20);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 0;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(20, 55);
            this.lbType.Name = "lbType";
            this.lbType.Text = "分班类型：";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Items.AddRange(new object[] {
            "初中分值版",
            "初中等第版",
            "小学分值版",
            "小学随机版"});
            this.cbType.Location = new System.Drawing.Point(120, 52);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(180, 20);
            this.cbType.TabIndex = 1;
            // 
            // lbCourse
            // 
            this.lbCourse.AutoSize = true;
            this.lbCourse.Location = new System.Drawing.Point(20, 87);
            this.lbCourse.Name = "lbCourse";
            this.lbCourse.Text = "课程数：";
            // 
            // nudCourse
            // 
            this.nudCourse.Location = new System.Drawing.Point(120, 84);
            this.nudCourse.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudCourse.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCourse.Name = "nudCourse";
            this.nudCourse.Size = new System.Drawing.Size(80, 21);
            this.nudCourse.TabIndex = 2;
            this.nudCourse.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lbClass
            // 
            this.lbClass.AutoSize = true;
            this.lbClass.Location = new System.Drawing.Point(20, 119);
            this.lbClass.Name = "lbClass";
            this.lbClass.Text = "班级数：";
            // 
            // nudClass
            // 
            this.nudClass.Location = new System.Drawing.Point(120, 116);
            this.nudClass.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudClass.Name = "nudClass";
            this.nudClass.Size = new System.Drawing.Size(80, 21);
            this.nudClass.TabIndex = 3;
            this.nudClass.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbMin
            // 
            this.lbMin.AutoSize = true;
            this.lbMin.Location = new System.Drawing.Point(20, 151);
            this.lbMin.Name = "lbMin";
            this.lbMin.Text = "小班人数：";
            // 
            // nudMin
            // 
            this.nudMin.Location = new System.Drawing.Point(120, 148);
            this.nudMin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMin.Name = "nudMin";
            this.nudMin.Size = new System.Drawing.Size(80, 21);
            this.nudMin.TabIndex = 4;
            // 
            // chkCurrent
            // 
            this.chkCurrent.AutoSize = true;
            this.chkCurrent.Location = new System.Drawing.Point(120, 180);
            this.chkCurrent.Name = "chkCurrent";
            this.chkCurrent.TabIndex = 5;
            this.chkCurrent.Text = "当前分班";
            this.chkCurrent.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(225, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAdd
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 260);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lbCourse);
            this.Controls.Add(this.nudCourse);
            this.Controls.Add(this.lbClass);
            this.Controls.Add(this.nudClass);
            this.Controls.Add(this.lbMin);
            this.Controls.Add(this.nudMin);
            this.Controls.Add(this.chkCurrent);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改分班";
            this.Load += new System.EventHandler(this.frmAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lbCourse;
        private System.Windows.Forms.NumericUpDown nudCourse;
        private System.Windows.Forms.Label lbClass;
        private System.Windows.Forms.NumericUpDown nudClass;
        private System.Windows.Forms.Label lbMin;
        private System.Windows.Forms.NumericUpDown nudMin;
        private System.Windows.Forms.CheckBox chkCurrent;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
