namespace AutoClass
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lbMin = new System.Windows.Forms.Label();
            this.lbClose = new System.Windows.Forms.Label();
            this.pStep1 = new System.Windows.Forms.Panel();
            this.lbStep1Next = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvSet = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.lbExplainStep2 = new System.Windows.Forms.Label();
            this.lbStep1 = new System.Windows.Forms.Label();
            this.lbStep2 = new System.Windows.Forms.Label();
            this.lbStep3 = new System.Windows.Forms.Label();
            this.lbStep4 = new System.Windows.Forms.Label();
            this.pStep2 = new System.Windows.Forms.Panel();
            this.lbStep2Next = new System.Windows.Forms.Label();
            this.lbStep2Previous = new System.Windows.Forms.Label();
            this.lbViewInfo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pbInsert = new System.Windows.Forms.ProgressBar();
            this.lbInsert = new System.Windows.Forms.Label();
            this.lbGirl = new System.Windows.Forms.Label();
            this.lbBoy = new System.Windows.Forms.Label();
            this.lbMainInfo = new System.Windows.Forms.Label();
            this.lbExplainStep1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbGetMb = new System.Windows.Forms.Label();
            this.pStep3 = new System.Windows.Forms.Panel();
            this.lbResult = new System.Windows.Forms.Label();
            this.lbStep3Previous = new System.Windows.Forms.Label();
            this.lbStep3Next = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvTrack = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.pbAutoClass = new System.Windows.Forms.ProgressBar();
            this.lbClewStep3 = new System.Windows.Forms.Label();
            this.lbAutoClass = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pStep4 = new System.Windows.Forms.Panel();
            this.pbStuNo = new System.Windows.Forms.ProgressBar();
            this.lbStuNo = new System.Windows.Forms.Label();
            this.lbStep4Image = new System.Windows.Forms.Label();
            this.lbList = new System.Windows.Forms.Label();
            this.lbStatImage = new System.Windows.Forms.Label();
            this.lbStep4Previous = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbStatTable = new System.Windows.Forms.Label();
            this.axShockwaveFlash = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.llbWeb = new System.Windows.Forms.LinkLabel();
            this.lbRight = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pStep1.SuspendLayout();
            this.pStep2.SuspendLayout();
            this.pStep3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pStep4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMin
            // 
            this.lbMin.Image = ResourceImage.Min1;
            this.lbMin.Location = new System.Drawing.Point(722, 0);
            this.lbMin.Name = "lbMin";
            this.lbMin.Size = new System.Drawing.Size(50, 25);
            this.lbMin.TabIndex = 0;
            this.lbMin.Click += new System.EventHandler(this.lbMin_Click);
            this.lbMin.MouseLeave += new System.EventHandler(this.lbMin_MouseLeave);
            this.lbMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbMin_MouseMove);
            // 
            // lbClose
            // 
            this.lbClose.Image = ResourceImage.Exit1;
            this.lbClose.Location = new System.Drawing.Point(772, 0);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new System.Drawing.Size(27, 25);
            this.lbClose.TabIndex = 1;
            this.lbClose.Click += new System.EventHandler(this.lbClose_Click);
            this.lbClose.MouseLeave += new System.EventHandler(this.lbClose_MouseLeave);
            this.lbClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbClose_MouseMove);
            // 
            // pStep1
            // 
            this.pStep1.BackgroundImage = ResourceImage.SmallBack;
            this.pStep1.Controls.Add(this.lbStep1Next);
            this.pStep1.Controls.Add(this.btnAdd);
            this.pStep1.Controls.Add(this.lvSet);
            this.pStep1.Controls.Add(this.label1);
            this.pStep1.Controls.Add(this.lbExplainStep2);
            this.pStep1.Location = new System.Drawing.Point(241, 96);
            this.pStep1.Name = "pStep1";
            this.pStep1.Size = new System.Drawing.Size(524, 452);
            this.pStep1.TabIndex = 2;
            // 
            // lbStep1Next
            // 
            this.lbStep1Next.Image = ResourceImage.NetStep;
            this.lbStep1Next.Location = new System.Drawing.Point(414, 418);
            this.lbStep1Next.Name = "lbStep1Next";
            this.lbStep1Next.Size = new System.Drawing.Size(100, 25);
            this.lbStep1Next.TabIndex = 14;
            this.lbStep1Next.Click += new System.EventHandler(this.lbStep1Next_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(7, 92);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(126, 23);
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "增加一次分班";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvSet
            // 
            this.lvSet.BackColor = System.Drawing.SystemColors.Window;
            this.lvSet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader10,
            this.columnHeader11});
            this.lvSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvSet.FullRowSelect = true;
            this.lvSet.GridLines = true;
            this.lvSet.HideSelection = false;
            this.lvSet.Location = new System.Drawing.Point(7, 122);
            this.lvSet.Name = "lvSet";
            this.lvSet.Size = new System.Drawing.Size(511, 291);
            this.lvSet.TabIndex = 11;
            this.lvSet.UseCompatibleStateImageBehavior = false;
            this.lvSet.View = System.Windows.Forms.View.Details;
            this.lvSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvSet_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "分班设置名称";
            this.columnHeader2.Width = 190;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "课程数";
            this.columnHeader3.Width = 62;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "班级数";
            this.columnHeader4.Width = 62;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "当前分班";
            this.columnHeader5.Width = 66;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "是否归档";
            this.columnHeader10.Width = 66;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "小班人数";
            // 
            // label1
            // 
            this.label1.Image = ResourceImage.Title_Step2;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 26);
            this.label1.TabIndex = 0;
            // 
            // lbExplainStep2
            // 
            this.lbExplainStep2.BackColor = System.Drawing.Color.Transparent;
            this.lbExplainStep2.Location = new System.Drawing.Point(13, 33);
            this.lbExplainStep2.Name = "lbExplainStep2";
            this.lbExplainStep2.Size = new System.Drawing.Size(442, 56);
            this.lbExplainStep2.TabIndex = 13;
            this.lbExplainStep2.Text = "\r\n说明： 每次分组前根据学校实际情况进行设置，设置之后进行分组，\r\n\r\n       作为区分两次分组的条件。";
            // 
            // lbStep1
            // 
            this.lbStep1.Image = ResourceImage.Step1_1;
            this.lbStep1.Location = new System.Drawing.Point(30, 102);
            this.lbStep1.Name = "lbStep1";
            this.lbStep1.Size = new System.Drawing.Size(191, 38);
            this.lbStep1.TabIndex = 0;
            this.lbStep1.Click += new System.EventHandler(this.lbStep1_Click);
            // 
            // lbStep2
            // 
            this.lbStep2.Image = ResourceImage.Step2_2;
            this.lbStep2.Location = new System.Drawing.Point(30, 147);
            this.lbStep2.Name = "lbStep2";
            this.lbStep2.Size = new System.Drawing.Size(191, 38);
            this.lbStep2.TabIndex = 0;
            this.lbStep2.Click += new System.EventHandler(this.lbStep2_Click);
            // 
            // lbStep3
            // 
            this.lbStep3.Image = ResourceImage.Step3_2;
            this.lbStep3.Location = new System.Drawing.Point(30, 194);
            this.lbStep3.Name = "lbStep3";
            this.lbStep3.Size = new System.Drawing.Size(191, 38);
            this.lbStep3.TabIndex = 0;
            this.lbStep3.Click += new System.EventHandler(this.lbStep3_Click);
            // 
            // lbStep4
            // 
            this.lbStep4.Image = ResourceImage.Step4_2;
            this.lbStep4.Location = new System.Drawing.Point(29, 241);
            this.lbStep4.Name = "lbStep4";
            this.lbStep4.Size = new System.Drawing.Size(191, 37);
            this.lbStep4.TabIndex = 0;
            this.lbStep4.Click += new System.EventHandler(this.lbStep4_Click);
            // 
            // pStep2
            // 
            this.pStep2.BackgroundImage = ResourceImage.SmallBack;
            this.pStep2.Controls.Add(this.lbStep2Next);
            this.pStep2.Controls.Add(this.lbStep2Previous);
            this.pStep2.Controls.Add(this.lbViewInfo);
            this.pStep2.Controls.Add(this.label8);
            this.pStep2.Controls.Add(this.label7);
            this.pStep2.Controls.Add(this.label6);
            this.pStep2.Controls.Add(this.pbInsert);
            this.pStep2.Controls.Add(this.lbInsert);
            this.pStep2.Controls.Add(this.lbGirl);
            this.pStep2.Controls.Add(this.lbBoy);
            this.pStep2.Controls.Add(this.lbMainInfo);
            this.pStep2.Controls.Add(this.lbExplainStep1);
            this.pStep2.Controls.Add(this.label5);
            this.pStep2.Controls.Add(this.lbGetMb);
            this.pStep2.Location = new System.Drawing.Point(241, 96);
            this.pStep2.Name = "pStep2";
            this.pStep2.Size = new System.Drawing.Size(524, 452);
            this.pStep2.TabIndex = 4;
            this.pStep2.Visible = false;
            // 
            // lbStep2Next
            // 
            this.lbStep2Next.Image = ResourceImage.NetStep;
            this.lbStep2Next.Location = new System.Drawing.Point(414, 418);
            this.lbStep2Next.Name = "lbStep2Next";
            this.lbStep2Next.Size = new System.Drawing.Size(100, 25);
            this.lbStep2Next.TabIndex = 12;
            this.lbStep2Next.Click += new System.EventHandler(this.lbStep2Next_Click);
            // 
            // lbStep2Previous
            // 
            this.lbStep2Previous.Image = ResourceImage.ForwardStep;
            this.lbStep2Previous.Location = new System.Drawing.Point(305, 414);
            this.lbStep2Previous.Name = "lbStep2Previous";
            this.lbStep2Previous.Size = new System.Drawing.Size(104, 31);
            this.lbStep2Previous.TabIndex = 12;
            this.lbStep2Previous.Click += new System.EventHandler(this.lbStep2Previous_Click);
            // 
            // lbViewInfo
            // 
            this.lbViewInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbViewInfo.Image = ResourceImage.InfoView1;
            this.lbViewInfo.Location = new System.Drawing.Point(240, 281);
            this.lbViewInfo.Name = "lbViewInfo";
            this.lbViewInfo.Size = new System.Drawing.Size(229, 61);
            this.lbViewInfo.TabIndex = 11;
            this.lbViewInfo.Click += new System.EventHandler(this.lbViewInfo_Click);
            this.lbViewInfo.MouseLeave += new System.EventHandler(this.lbViewInfo_MouseLeave);
            this.lbViewInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbViewInfo_MouseMove);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(161, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "人";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(161, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "人";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(161, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "人";
            // 
            // pbInsert
            // 
            this.pbInsert.Location = new System.Drawing.Point(248, 243);
            this.pbInsert.Name = "pbInsert";
            this.pbInsert.Size = new System.Drawing.Size(211, 12);
            this.pbInsert.TabIndex = 9;
            this.pbInsert.Visible = false;
            // 
            // lbInsert
            // 
            this.lbInsert.Image = ResourceImage.InsertInfo1;
            this.lbInsert.Location = new System.Drawing.Point(239, 176);
            this.lbInsert.Name = "lbInsert";
            this.lbInsert.Size = new System.Drawing.Size(229, 67);
            this.lbInsert.TabIndex = 8;
            this.lbInsert.Click += new System.EventHandler(this.lbInsert_Click);
            this.lbInsert.MouseLeave += new System.EventHandler(this.lbInsert_MouseLeave);
            this.lbInsert.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbInsert_MouseMove);
            // 
            // lbGirl
            // 
            this.lbGirl.AutoSize = true;
            this.lbGirl.BackColor = System.Drawing.Color.Transparent;
            this.lbGirl.Location = new System.Drawing.Point(60, 154);
            this.lbGirl.Name = "lbGirl";
            this.lbGirl.Size = new System.Drawing.Size(89, 12);
            this.lbGirl.TabIndex = 7;
            this.lbGirl.Text = "其中女生：20  ";
            // 
            // lbBoy
            // 
            this.lbBoy.AutoSize = true;
            this.lbBoy.BackColor = System.Drawing.Color.Transparent;
            this.lbBoy.Location = new System.Drawing.Point(60, 129);
            this.lbBoy.Name = "lbBoy";
            this.lbBoy.Size = new System.Drawing.Size(83, 12);
            this.lbBoy.TabIndex = 7;
            this.lbBoy.Text = "其中男生：80 ";
            // 
            // lbMainInfo
            // 
            this.lbMainInfo.AutoSize = true;
            this.lbMainInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbMainInfo.Font = new System.Drawing.Font("宋体", 9F);
            this.lbMainInfo.Location = new System.Drawing.Point(13, 104);
            this.lbMainInfo.Name = "lbMainInfo";
            this.lbMainInfo.Size = new System.Drawing.Size(137, 12);
            this.lbMainInfo.TabIndex = 7;
            this.lbMainInfo.Text = "当前分班学生总数：100 ";
            // 
            // lbExplainStep1
            // 
            this.lbExplainStep1.BackColor = System.Drawing.Color.Transparent;
            this.lbExplainStep1.Location = new System.Drawing.Point(115, 4);
            this.lbExplainStep1.Name = "lbExplainStep1";
            this.lbExplainStep1.Size = new System.Drawing.Size(395, 59);
            this.lbExplainStep1.TabIndex = 6;
            this.lbExplainStep1.Text = "\r\n说明：获取导入模板，根据模版信息填入学生数据，模版中学生编号\r\n\r\n      用来区分学生，如果重复视为同一学生处理";
            // 
            // label5
            // 
            this.label5.Image = ResourceImage.Title_Step1;
            this.label5.Location = new System.Drawing.Point(2, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 0;
            // 
            // lbGetMb
            // 
            this.lbGetMb.Image = ResourceImage.Insertcyclostyle1;
            this.lbGetMb.Location = new System.Drawing.Point(239, 67);
            this.lbGetMb.Name = "lbGetMb";
            this.lbGetMb.Size = new System.Drawing.Size(229, 70);
            this.lbGetMb.TabIndex = 1;
            this.lbGetMb.Click += new System.EventHandler(this.lbGetMb_Click);
            this.lbGetMb.MouseLeave += new System.EventHandler(this.lbGetMb_MouseLeave);
            this.lbGetMb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbGetMb_MouseMove);
            // 
            // pStep3
            // 
            this.pStep3.BackgroundImage = ResourceImage.SmallBack;
            this.pStep3.Controls.Add(this.lbResult);
            this.pStep3.Controls.Add(this.lbStep3Previous);
            this.pStep3.Controls.Add(this.lbStep3Next);
            this.pStep3.Controls.Add(this.groupBox1);
            this.pStep3.Controls.Add(this.pbAutoClass);
            this.pStep3.Controls.Add(this.lbClewStep3);
            this.pStep3.Controls.Add(this.lbAutoClass);
            this.pStep3.Controls.Add(this.label11);
            this.pStep3.Location = new System.Drawing.Point(241, 96);
            this.pStep3.Name = "pStep3";
            this.pStep3.Size = new System.Drawing.Size(524, 452);
            this.pStep3.TabIndex = 5;
            this.pStep3.Visible = false;
            // 
            // lbResult
            // 
            this.lbResult.AutoSize = true;
            this.lbResult.BackColor = System.Drawing.Color.Transparent;
            this.lbResult.Location = new System.Drawing.Point(295, 176);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(0, 12);
            this.lbResult.TabIndex = 9;
            // 
            // lbStep3Previous
            // 
            this.lbStep3Previous.Image = ResourceImage.ForwardStep;
            this.lbStep3Previous.Location = new System.Drawing.Point(305, 414);
            this.lbStep3Previous.Name = "lbStep3Previous";
            this.lbStep3Previous.Size = new System.Drawing.Size(104, 31);
            this.lbStep3Previous.TabIndex = 8;
            this.lbStep3Previous.Click += new System.EventHandler(this.lbStep3Previous_Click);
            // 
            // lbStep3Next
            // 
            this.lbStep3Next.Image = ResourceImage.NetStep;
            this.lbStep3Next.Location = new System.Drawing.Point(414, 418);
            this.lbStep3Next.Name = "lbStep3Next";
            this.lbStep3Next.Size = new System.Drawing.Size(100, 25);
            this.lbStep3Next.TabIndex = 7;
            this.lbStep3Next.Click += new System.EventHandler(this.lbStep3Next_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lvTrack);
            this.groupBox1.Location = new System.Drawing.Point(8, 122);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 321);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "学生信息追踪";
            // 
            // lvTrack
            // 
            this.lvTrack.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTrack.FullRowSelect = true;
            this.lvTrack.GridLines = true;
            this.lvTrack.Location = new System.Drawing.Point(3, 17);
            this.lvTrack.MultiSelect = false;
            this.lvTrack.Name = "lvTrack";
            this.lvTrack.Size = new System.Drawing.Size(281, 301);
            this.lvTrack.TabIndex = 5;
            this.lvTrack.UseCompatibleStateImageBehavior = false;
            this.lvTrack.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "学生编号";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "学生姓名";
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "学生性别";
            this.columnHeader8.Width = 65;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "班级";
            this.columnHeader9.Width = 45;
            // 
            // pbAutoClass
            // 
            this.pbAutoClass.Location = new System.Drawing.Point(10, 73);
            this.pbAutoClass.Name = "pbAutoClass";
            this.pbAutoClass.Size = new System.Drawing.Size(504, 23);
            this.pbAutoClass.TabIndex = 4;
            // 
            // lbClewStep3
            // 
            this.lbClewStep3.AutoSize = true;
            this.lbClewStep3.BackColor = System.Drawing.Color.Transparent;
            this.lbClewStep3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbClewStep3.Location = new System.Drawing.Point(8, 51);
            this.lbClewStep3.Name = "lbClewStep3";
            this.lbClewStep3.Size = new System.Drawing.Size(113, 12);
            this.lbClewStep3.TabIndex = 3;
            this.lbClewStep3.Text = "提示信息：准备分班";
            // 
            // lbAutoClass
            // 
            this.lbAutoClass.Image = ResourceImage.Step3_AutoClass1;
            this.lbAutoClass.Location = new System.Drawing.Point(295, 247);
            this.lbAutoClass.Name = "lbAutoClass";
            this.lbAutoClass.Size = new System.Drawing.Size(222, 70);
            this.lbAutoClass.TabIndex = 1;
            this.lbAutoClass.Click += new System.EventHandler(this.lbAutoClass_Click);
            this.lbAutoClass.MouseLeave += new System.EventHandler(this.lbAutoClass_MouseLeave);
            this.lbAutoClass.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbAutoClass_MouseMove);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Image = ResourceImage.Step3_Title;
            this.label11.Location = new System.Drawing.Point(2, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 26);
            this.label11.TabIndex = 0;
            // 
            // pStep4
            // 
            this.pStep4.BackgroundImage = ResourceImage.SmallBack;
            this.pStep4.Controls.Add(this.pbStuNo);
            this.pStep4.Controls.Add(this.lbStuNo);
            this.pStep4.Controls.Add(this.lbStep4Image);
            this.pStep4.Controls.Add(this.lbList);
            this.pStep4.Controls.Add(this.lbStatImage);
            this.pStep4.Controls.Add(this.lbStep4Previous);
            this.pStep4.Controls.Add(this.label12);
            this.pStep4.Controls.Add(this.lbStatTable);
            this.pStep4.Location = new System.Drawing.Point(241, 96);
            this.pStep4.Name = "pStep4";
            this.pStep4.Size = new System.Drawing.Size(524, 452);
            this.pStep4.TabIndex = 6;
            this.pStep4.Visible = false;
            // 
            // pbStuNo
            // 
            this.pbStuNo.Location = new System.Drawing.Point(263, 259);
            this.pbStuNo.Name = "pbStuNo";
            this.pbStuNo.Size = new System.Drawing.Size(210, 13);
            this.pbStuNo.TabIndex = 7;
            this.pbStuNo.Visible = false;
            // 
            // lbStuNo
            // 
            this.lbStuNo.BackColor = System.Drawing.Color.Transparent;
            this.lbStuNo.Image = ResourceImage.StudentNo1;
            this.lbStuNo.Location = new System.Drawing.Point(255, 203);
            this.lbStuNo.Name = "lbStuNo";
            this.lbStuNo.Size = new System.Drawing.Size(225, 59);
            this.lbStuNo.TabIndex = 6;
            this.lbStuNo.Click += new System.EventHandler(this.lbStuNo_Click);
            this.lbStuNo.MouseLeave += new System.EventHandler(this.lbStuNo_MouseLeave);
            this.lbStuNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbStuNo_MouseMove);
            // 
            // lbStep4Image
            // 
            this.lbStep4Image.Image = ResourceImage.Step4Img;
            this.lbStep4Image.Location = new System.Drawing.Point(20, 178);
            this.lbStep4Image.Name = "lbStep4Image";
            this.lbStep4Image.Size = new System.Drawing.Size(195, 158);
            this.lbStep4Image.TabIndex = 5;
            // 
            // lbList
            // 
            this.lbList.Image = ResourceImage.ResultView1;
            this.lbList.Location = new System.Drawing.Point(256, 277);
            this.lbList.Name = "lbList";
            this.lbList.Size = new System.Drawing.Size(225, 61);
            this.lbList.TabIndex = 4;
            this.lbList.Click += new System.EventHandler(this.lbList_Click);
            this.lbList.MouseLeave += new System.EventHandler(this.lbList_MouseLeave);
            this.lbList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbList_MouseMove);
            // 
            // lbStatImage
            // 
            this.lbStatImage.Image = ResourceImage.ResultImage1;
            this.lbStatImage.Location = new System.Drawing.Point(255, 134);
            this.lbStatImage.Name = "lbStatImage";
            this.lbStatImage.Size = new System.Drawing.Size(225, 57);
            this.lbStatImage.TabIndex = 3;
            this.lbStatImage.Click += new System.EventHandler(this.lbStatImage_Click);
            this.lbStatImage.MouseLeave += new System.EventHandler(this.lbStatImage_MouseLeave);
            this.lbStatImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbStatImage_MouseMove);
            // 
            // lbStep4Previous
            // 
            this.lbStep4Previous.Image = ResourceImage.ForwardStep;
            this.lbStep4Previous.Location = new System.Drawing.Point(305, 414);
            this.lbStep4Previous.Name = "lbStep4Previous";
            this.lbStep4Previous.Size = new System.Drawing.Size(104, 31);
            this.lbStep4Previous.TabIndex = 2;
            this.lbStep4Previous.Click += new System.EventHandler(this.lbStep4Previous_Click);
            // 
            // label12
            // 
            this.label12.Image = ResourceImage.Totle_Step4;
            this.label12.Location = new System.Drawing.Point(4, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 26);
            this.label12.TabIndex = 1;
            // 
            // lbStatTable
            // 
            this.lbStatTable.Image = ResourceImage.ResultTable1;
            this.lbStatTable.Location = new System.Drawing.Point(255, 69);
            this.lbStatTable.Name = "lbStatTable";
            this.lbStatTable.Size = new System.Drawing.Size(225, 56);
            this.lbStatTable.TabIndex = 0;
            this.lbStatTable.Click += new System.EventHandler(this.lbStatTable_Click);
            this.lbStatTable.MouseLeave += new System.EventHandler(this.lbStatTable_MouseLeave);
            this.lbStatTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbStatTable_MouseMove);
            // 
            // axShockwaveFlash
            // 
            this.axShockwaveFlash.Enabled = true;
            this.axShockwaveFlash.Location = new System.Drawing.Point(34, 305);
            this.axShockwaveFlash.Name = "axShockwaveFlash";
            this.axShockwaveFlash.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash.OcxState")));
            this.axShockwaveFlash.Size = new System.Drawing.Size(181, 241);
            this.axShockwaveFlash.TabIndex = 7;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEdit,
            this.tsmiDel,
            this.tsmiDisable});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 70);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(100, 22);
            this.tsmiEdit.Text = "修改";
            this.tsmiEdit.Click += new System.EventHandler(this.tsmiEdit_Click);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(100, 22);
            this.tsmiDel.Text = "删除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // tsmiDisable
            // 
            this.tsmiDisable.Name = "tsmiDisable";
            this.tsmiDisable.Size = new System.Drawing.Size(100, 22);
            this.tsmiDisable.Text = "归档";
            this.tsmiDisable.Click += new System.EventHandler(this.tsmiDisable_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // llbWeb
            // 
            this.llbWeb.ActiveLinkColor = System.Drawing.Color.White;
            this.llbWeb.AutoSize = true;
            this.llbWeb.BackColor = System.Drawing.Color.Transparent;
            this.llbWeb.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.llbWeb.LinkColor = System.Drawing.Color.White;
            this.llbWeb.Location = new System.Drawing.Point(448, 577);
            this.llbWeb.Name = "llbWeb";
            this.llbWeb.Size = new System.Drawing.Size(107, 12);
            this.llbWeb.TabIndex = 19;
            this.llbWeb.TabStop = true;
            this.llbWeb.Text = "www.vendor.example";
            this.llbWeb.VisitedLinkColor = System.Drawing.Color.White;
            this.llbWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWeb_LinkClicked);
            // 
            // lbRight
            // 
            this.lbRight.AutoSize = true;
            this.lbRight.BackColor = System.Drawing.Color.Transparent;
            this.lbRight.ForeColor = System.Drawing.Color.White;
            this.lbRight.Location = new System.Drawing.Point(29, 577);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(419, 12);
            this.lbRight.TabIndex = 18;
            this.lbRight.Text = "版权所有：示例科技有限公司\u3000服务电话：000-00000000  网址：\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(440, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "V3.0";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.llbWeb);
            this.Controls.Add(this.lbRight);
            this.Controls.Add(this.axShockwaveFlash);
            this.Controls.Add(this.lbStep4);
            this.Controls.Add(this.lbStep3);
            this.Controls.Add(this.lbStep2);
            this.Controls.Add(this.lbStep1);
            this.Controls.Add(this.lbClose);
            this.Controls.Add(this.lbMin);
            this.Controls.Add(this.pStep1);
            this.Controls.Add(this.pStep4);
            this.Controls.Add(this.pStep3);
            this.Controls.Add(this.pStep2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "中小学智能平衡分班系统";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pStep1.ResumeLayout(false);
            this.pStep2.ResumeLayout(false);
            this.pStep2.PerformLayout();
            this.pStep3.ResumeLayout(false);
            this.pStep3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.pStep4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbMin;
        private System.Windows.Forms.Label lbClose;
        private System.Windows.Forms.Panel pStep1;
        private System.Windows.Forms.Label lbStep1;
        private System.Windows.Forms.Label lbStep2;
        private System.Windows.Forms.Label lbStep3;
        private System.Windows.Forms.Label lbStep4;
        private System.Windows.Forms.Panel pStep2;
        private System.Windows.Forms.Panel pStep3;
        private System.Windows.Forms.Panel pStep4;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvSet;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lbExplainStep2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private System.Windows.Forms.Label lbStep1Next;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbGetMb;
        private System.Windows.Forms.Label lbExplainStep1;
        private System.Windows.Forms.Label lbBoy;
        private System.Windows.Forms.Label lbMainInfo;
        private System.Windows.Forms.Label lbGirl;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label lbInsert;
        private System.Windows.Forms.ProgressBar pbInsert;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbViewInfo;
        private System.Windows.Forms.Label lbStep2Previous;
        private System.Windows.Forms.Label lbStep2Next;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbAutoClass;
        private System.Windows.Forms.Label lbClewStep3;
        private System.Windows.Forms.ProgressBar pbAutoClass;
        private System.Windows.Forms.ListView lvTrack;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbStep3Next;
        private System.Windows.Forms.Label lbStep3Previous;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label lbStatTable;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbStep4Previous;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisable;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label lbStatImage;
        private System.Windows.Forms.LinkLabel llbWeb;
        private System.Windows.Forms.Label lbRight;
        private System.Windows.Forms.Label lbList;
        private System.Windows.Forms.Label lbStep4Image;
        private System.Windows.Forms.Label lbStuNo;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.ProgressBar pbStuNo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label2;
    }
}
