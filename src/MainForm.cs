/*
 * Runs a four-step wizard for class assignment. Step 1 lists the saved class-assignment settings
 * and lets the user edit, delete or archive them. Step 2 exports an Excel template and imports
 * student rows, step 3 runs one of four assignment algorithms chosen by Common.MAIN_TYPE, and step
 * 4 opens reports and generates student numbers. SetForms shows one of four overlapping panels and
 * refuses steps 2 to 4 while Common.MAIN_FLAG is negative. Shared state sits in Common and in
 * excelColumn, which InitExcelColumnList rebuilds after each Common.InitBaseInfo call. An import
 * flows from NPOIOperator.ExcelImportTable through CheckExcel and InsertIntoDB into
 * dal.AddStudent.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;

using AutoClassLibrary;
using AutoClassArithmetic;

namespace AutoClass
{
    public partial class MainForm : Form
    {
        #region 全局变量定义
        //数据库操作类
        DAL dal = new DAL();

        /// <summary>
        /// Expected template headers, rebuilt by InitExcelColumnList from Common.MAIN_TYPE and
        /// Common.MAIN_COURSES. Both the template export and CheckExcel read it, so it stays null
        /// until MainForm_Load reaches InitExcelColumnList.
        /// </summary>
        List<string> excelColumn;//导入模板的列
             
        #endregion

        #region 窗体元素控制
        public MainForm()
        {
            InitializeComponent();            
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>        
        private void MainForm_Load(object sender, EventArgs e)
        {
            //窗体默认设置第一步
            SetForms(1);

            //播放flash
            if (!File.Exists(Application.StartupPath + @"\MyFlash.swf"))
            {
                // The form cannot run without the movie file beside the executable, so a missing
                // file ends the application.
                MessageBox.Show("系统文件丢失，程序运行失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
                // Application.Exit only queues the shutdown and then returns, so this return keeps
                // the rest of Load from setting the movie or touching the database.
                return;
            }
            axShockwaveFlash.Movie = Application.StartupPath + @"\MyFlash.swf";
            axShockwaveFlash.Play();

            //获取分班记录设置
            GetAutoClassSet();

            // Common.InitBaseInfo comes before InitExcelColumnList because the column list is
            // built from Common.MAIN_TYPE and Common.MAIN_COURSES. Every place in this form that
            // calls both keeps this order.
            Common.InitBaseInfo();

            InitExcelColumnList();          
        }
        /// <summary>
        /// Each hover pair in this region swaps a label between its normal image (suffix 1) and its
        /// highlighted image (suffix 2). MouseMove sets the highlight and MouseLeave restores it.
        /// </summary>
        private void lbMin_MouseLeave(object sender, EventArgs e)
        {
            lbMin.Image = ResourceImage.Min1;            
        }
        private void lbMin_MouseMove(object sender, MouseEventArgs e)
        {
            lbMin.Image = ResourceImage.Min2;
        }
        private void lbClose_MouseMove(object sender, MouseEventArgs e)
        {
            lbClose.Image = ResourceImage.Exit2;
        }
        private void lbClose_MouseLeave(object sender, EventArgs e)
        {
            lbClose.Image = ResourceImage.Exit1;
        }
        private void lbMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void lbClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        //切换主窗体步骤面板
        private void SetForms(int stepNo)
        {
            // Step values other than 1 to 4 match no case and change nothing. In the step labels,
            // images ending _1 mark the active step and images ending _2 mark inactive ones.
            switch (stepNo)
            {
                case 1:
                    {
                        this.lbStep1.Image = ResourceImage.Step1_1;
                        this.lbStep2.Image = ResourceImage.Step2_2;
                        this.lbStep3.Image = ResourceImage.Step3_2;
                        this.lbStep4.Image = ResourceImage.Step4_2;

                        // Step 1 has no guard, so the settings list is always reachable, even when
                        // no current setting exists.
                        this.pStep1.Visible = true;
                        this.pStep2.Visible = false;
                        this.pStep3.Visible = false;
                        this.pStep4.Visible = false;
                        break;
                    }
                case 2:
                    {
                        // A negative MAIN_FLAG means no current setting is selected. The method
                        // then returns before any image or panel changes, so the previous step
                        // stays on screen.
                        if (Common.MAIN_FLAG < 0)
                        {
                            Common.ShowMessage(1, 1, "系统未设置当前分班信息，无法进行其他操作！");
                            return;
                        }
                        

                        this.lbStep1.Image = ResourceImage.Step1_2;
                        this.lbStep2.Image = ResourceImage.Step2_1;
                        this.lbStep3.Image = ResourceImage.Step3_2;
                        this.lbStep4.Image = ResourceImage.Step4_2;

                        this.pStep1.Visible = false;
                        this.pStep2.Visible = true;
                        this.pStep3.Visible = false;
                        this.pStep4.Visible = false;

                        // Only step 2 refreshes its data on entry; the student counts are re-read
                        // from the database each time the panel is shown.
                        InitStep2();
                        break;
                    }
                case 3:
                    {
                        if (Common.MAIN_FLAG < 0)
                        {
                            Common.ShowMessage(1, 1, "系统未设置当前分班信息，无法进行其他操作！");
                            return;
                        }

                        this.lbStep1.Image = ResourceImage.Step1_2;
                        this.lbStep2.Image = ResourceImage.Step2_2;
                        this.lbStep3.Image = ResourceImage.Step3_1;
                        this.lbStep4.Image = ResourceImage.Step4_2;

                        this.pStep1.Visible = false;
                        this.pStep2.Visible = false;
                        this.pStep3.Visible = true;
                        this.pStep4.Visible = false;
                        break;
                    }
                case 4:
                    {
                        if (Common.MAIN_FLAG < 0)
                        {
                            Common.ShowMessage(1, 1, "系统未设置当前分班信息，无法进行其他操作！");
                            return;
                        }

                        this.lbStep1.Image = ResourceImage.Step1_2;
                        this.lbStep2.Image = ResourceImage.Step2_2;
                        this.lbStep3.Image = ResourceImage.Step3_2;
                        this.lbStep4.Image = ResourceImage.Step4_1;

                        this.pStep1.Visible = false;
                        this.pStep2.Visible = false;
                        this.pStep3.Visible = false;
                        this.pStep4.Visible = true;
                        break;
                    }
            }
        }
        /// <summary>
        /// 增加一次分班
        /// </summary>        
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing null opens frmAdd for a new record. tsmiEdit_Click passes a filled SetModel
            // to the same dialog instead.
            frmAdd dlg = new frmAdd(null);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // After an OK, the list, Common's current-setting values and the template columns
                // are all reloaded, because the new record may have become the current setting.
                GetAutoClassSet();
                Common.InitBaseInfo();
                InitExcelColumnList();
            }            
        }
        /// <summary>
        /// 录入信息初始化
        /// </summary>        
        private void InitStep2()
        {
            // Sex is stored as a bool: false for boys and true for girls. This matches
            // InsertIntoDB, which maps "男" to false. For example, 80 false rows and 20 true rows
            // display as a total of 100.
            int boy = dal.GetStudentCountBySex(false);
            int girl = dal.GetStudentCountBySex(true);
            int all = boy + girl;

            lbMainInfo.Text = string.Format("当前分班学生总数：{0}", all);
            lbBoy.Text = string.Format("其中男生：{0}", boy);
            lbGirl.Text = string.Format("其中女生：{0}", girl);
        }

        /// <summary>
        /// 步骤1
        /// </summary>        
        private void lbStep1_Click(object sender, EventArgs e)
        {
            SetForms(1);
        }
        /// <summary>
        /// 步骤2
        /// </summary>        
        private void lbStep2_Click(object sender, EventArgs e)
        {
            SetForms(2);
        }
        /// <summary>
        /// 步骤3
        /// </summary>        
        private void lbStep3_Click(object sender, EventArgs e)
        {
            SetForms(3);
        }
        /// <summary>
        /// 步骤4
        /// </summary>        
        private void lbStep4_Click(object sender, EventArgs e)
        {
            SetForms(4);
        }
        /// <summary>
        /// 下载模板样式
        /// </summary>        
        private void lbGetMb_MouseMove(object sender, MouseEventArgs e)
        {
            lbGetMb.Image = ResourceImage.Insertcyclostyle2;
        }
        private void lbGetMb_MouseLeave(object sender, EventArgs e)
        {
            lbGetMb.Image = ResourceImage.Insertcyclostyle1;
        }

        private void lbStep1Next_Click(object sender, EventArgs e)
        {
            // Moving forward goes through SetForms, so the MAIN_FLAG guard applies exactly as it
            // does when the step label is clicked.
            SetForms(2);
        }


        /// <summary>
        /// step2时
        /// </summary>        
        private void lbInsert_MouseLeave(object sender, EventArgs e)
        {
            lbInsert.Image = ResourceImage.InsertInfo1;
        }
        private void lbInsert_MouseMove(object sender, MouseEventArgs e)
        {
            lbInsert.Image = ResourceImage.InsertInfo2;
        }

        private void lvSet_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click only, and only with a selected row. The menu is shown first and its
            // items are adjusted right after, while it is open.
            if (e.Button == MouseButtons.Right)
            {
                if (lvSet.SelectedItems.Count > 0)
                {
                    contextMenuStrip.Show(lvSet, e.Location);

                    // SubItems[5] is the sixth list column (是否归档), because SubItems[0] holds the
                    // item's own text.
                    if (lvSet.SelectedItems[0].SubItems[5].Text == "是")
                    {
                        // An archived row turns the first item (tsmiEdit) into view-only wording
                        // and disables delete and archive. Otherwise the edit wording and both
                        // actions are restored, because the same menu instance is reused for every
                        // row.
                        contextMenuStrip.Items[0].Text = "查看";
                        contextMenuStrip.Items[1].Enabled = false;
                        contextMenuStrip.Items[2].Enabled = false;
                    }
                    else
                    {
                        contextMenuStrip.Items[0].Text = "修改";
                        contextMenuStrip.Items[1].Enabled = true;
                        contextMenuStrip.Items[2].Enabled = true;
                    }
                }
            }
        }

        private void lbViewInfo_MouseLeave(object sender, EventArgs e)
        {
            lbViewInfo.Image = ResourceImage.InfoView1;
        }
        private void lbViewInfo_MouseMove(object sender, MouseEventArgs e)
        {
            lbViewInfo.Image = ResourceImage.InfoView2;
        }

        /// <summary>
        /// 前一步
        /// </summary>
        private void lbStep2Previous_Click(object sender, EventArgs e)
        {
            SetForms(1);
        }
        /// <summary>
        /// 后一步（进行分班）
        /// </summary>
        private void lbStep2Next_Click(object sender, EventArgs e)
        {
            SetForms(3);
        }
        //浏览学生信息
        private void lbViewInfo_Click(object sender, EventArgs e)
        {
            // Opened modally, so the wizard waits until the student view is closed.
            frmStudentView studentView = new frmStudentView();
            studentView.ShowDialog();
        }


        private void lbAutoClass_MouseLeave(object sender, EventArgs e)
        {
            lbAutoClass.Image = ResourceImage.Step3_AutoClass1;
        }

        private void lbAutoClass_MouseMove(object sender, MouseEventArgs e)
        {
            lbAutoClass.Image = ResourceImage.Step3_AutoClass2;
        }

        private void lbStep3Next_Click(object sender, EventArgs e)
        {
            SetForms(4);
        }

        private void lbStep3Previous_Click(object sender, EventArgs e)
        {
            SetForms(2);
        }

        private void lbStatTable_MouseLeave(object sender, EventArgs e)
        {
            lbStatTable.Image = ResourceImage.ResultTable1;
        }

        private void lbStatTable_MouseMove(object sender, MouseEventArgs e)
        {
            lbStatTable.Image = ResourceImage.ResultTable2;
        }
        /// <summary>
        /// 统计结果前一步
        /// </summary>        
        private void lbStep4Previous_Click(object sender, EventArgs e)
        {
            SetForms(3);
        }

        private void lbStatTable_Click(object sender, EventArgs e)
        {
            frmReport1 report = new frmReport1();
            report.ShowDialog();
        }

        private void lbStatImage_MouseLeave(object sender, EventArgs e)
        {
            lbStatImage.Image = ResourceImage.ResultImage1;
        }

        private void lbStatImage_MouseMove(object sender, MouseEventArgs e)
        {
            lbStatImage.Image = ResourceImage.ResultImage2;
        }

        private void lbStatImage_Click(object sender, EventArgs e)
        {
            // The random type has no analysis chart, so the chart form is never opened for it.
            if (Common.MAIN_TYPE == "小学随机版")
            {
                Common.ShowMessage(1, 1, "随机分班模式无分析图！");
                return;
            }

            frmReport2 report = new frmReport2();
            report.ShowDialog();
        }

        private void lbList_Click(object sender, EventArgs e)
        {
            frmStudentClassView classView = new frmStudentClassView();
            classView.ShowDialog();
        }

        private void lbList_MouseLeave(object sender, EventArgs e)
        {
            lbList.Image = ResourceImage.ResultView1;
        }

        private void lbList_MouseMove(object sender, MouseEventArgs e)
        {
            lbList.Image = ResourceImage.ResultView2;
        }

        private void llbWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the fixed address through the shell's default handler.
            Process.Start("http://www.vendor.example");
        }


        private void lbStuNo_Click(object sender, EventArgs e)
        {
            AutoStudentNo();
        }

        private void lbStuNo_MouseLeave(object sender, EventArgs e)
        {
            lbStuNo.Image = ResourceImage.StudentNo1;
        }

        private void lbStuNo_MouseMove(object sender, MouseEventArgs e)
        {
            lbStuNo.Image = ResourceImage.StudentNo2;
        }
        #endregion

        #region 分班记录列表事件
        //获取分班记录设置
        private void GetAutoClassSet()
        {
            // The first table column becomes the item text and every other column becomes a
            // subitem, in table order. The checks below therefore assume at least six columns,
            // with indexes 4 and 5 holding the current and archived flags.
            DataTable dt = dal.GetAutoClassSet();
            lvSet.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem li = new ListViewItem(dt.Rows[i][0].ToString());
                for (int col = 1; col < dt.Columns.Count; col++)
                {
                    li.SubItems.Add(dt.Rows[i][col].ToString());
                }

                // Archived wins over current. A row with "是" in both columns is grey, not light
                // red.
                if (li.SubItems[5].Text == "是")
                {
                    li.BackColor = System.Drawing.Color.Gray;
                }
                else if(li.SubItems[4].Text == "是")
                {
                    li.BackColor = Common.LightRed;
                }

                lvSet.Items.Add(li);
            }
        }

        private void tsmiEdit_Click(object sender, EventArgs e)
        {
            if (lvSet.SelectedItems.Count > 0)
            {
                SetModel model = new SetModel();
                // Column 0 holds the record id. A non-numeric value would make int.Parse throw.
                model.FID = int.Parse(lvSet.SelectedItems[0].SubItems[0].Text);

                // The record is reloaded by id rather than read from the list, so the model gets
                // the raw typed values. Row 0 is the only row used.
                DataTable dt = dal.GetAutoClassSet(model.FID);

                model.FName = dt.Rows[0]["FNAME"].ToString();
                model.FCourse = int.Parse(dt.Rows[0]["FCOURSE"].ToString());
                model.FClass = int.Parse(dt.Rows[0]["FCLASS"].ToString());
                // Convert.ToBoolean on a string accepts only "True" or "False" text (any case), so
                // these columns must render that way through ToString.
                model.FCurrent = Convert.ToBoolean(dt.Rows[0]["FCURRENT"].ToString());
                model.FFlag = Convert.ToBoolean(dt.Rows[0]["FFLAG"].ToString());
                model.FType = dt.Rows[0]["FTYPE"].ToString();
                // An empty FMIN, for example from a database null, becomes "0". A minimum of 0
                // later makes lbAutoClass_Click pick Balance instead of BalanceMini.
                model.FMin = int.Parse(dt.Rows[0]["FMIN"].ToString() == string.Empty ? "0" : dt.Rows[0]["FMIN"].ToString());

                frmAdd  dlg = new frmAdd(model);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    GetAutoClassSet();
                    Common.InitBaseInfo();
                    InitExcelColumnList();
                }

                           
            }
        }

        private void tsmiDel_Click(object sender, EventArgs e)
        {
            // Two refusals come before the confirmation: archived records and the current record
            // can never be deleted from here.
            if (lvSet.SelectedItems[0].SubItems[5].Text == "是")
            {
                Common.ShowMessage(1, 3, "该分班已经归档，不能删除！");
                return;
            }

            int id = int.Parse(lvSet.SelectedItems[0].SubItems[0].Text);
            if (lvSet.SelectedItems[0].SubItems[4].Text == "是")
            {
                Common.ShowMessage(1, 3, "当前分班不能删除！");
                return;
            }
            // Deletion runs only when ShowMessage returns OK. A DAL failure shows dal.ErrorMsg and
            // returns before the list reloads.
            if (Common.ShowMessage(2, 1, "是否删除这条分班记录？") == DialogResult.OK)
            {
                if (!dal.DelAutoClassSet(id))
                {
                    Common.ShowMessage(1, 3, dal.ErrorMsg);
                    return;
                }
            }
            // The list and Common are reloaded after the confirmation step, whichever answer was
            // given, unless the deletion failed.
            GetAutoClassSet();
            Common.InitBaseInfo();
        }

        private void tsmiDisable_Click(object sender, EventArgs e)
        {
            // dal.IsAutoClass only picks the warning text. Both branches then archive the record
            // the same way.
            if (!dal.IsAutoClass(int.Parse(lvSet.SelectedItems[0].SubItems[0].Text)))
            {
                if (Common.ShowMessage(2, 1, "该记录还未进行过分班，是否归档？") == DialogResult.OK)
                {
                    int id = int.Parse(lvSet.SelectedItems[0].SubItems[0].Text);
                    dal.DisableAutoClassSet(id);
                    // The row is updated in place instead of reloading the list, so it must match
                    // GetAutoClassSet's formatting: "是" in column 5 and a grey background.
                    lvSet.SelectedItems[0].SubItems[5].Text = "是";
                    lvSet.SelectedItems[0].BackColor = System.Drawing.Color.Gray;
                    // Common is refreshed because archiving may affect the current setting, which
                    // lbInsert_Click and lbAutoClass_Click read through Common.MAIN_DISABLED.
                    Common.InitBaseInfo();
                }
            }
            else
            {
                if (Common.ShowMessage(2, 1, "归档后信息将无法修改，是否归档？") == DialogResult.OK)
                {
                    int id = int.Parse(lvSet.SelectedItems[0].SubItems[0].Text);
                    dal.DisableAutoClassSet(id);
                    lvSet.SelectedItems[0].SubItems[5].Text = "是";
                    lvSet.SelectedItems[0].BackColor = System.Drawing.Color.Gray;
                    Common.InitBaseInfo();
                }
            }            
        }


        #endregion

        #region 获取模版、导入Excel

        //获取模版
        private void lbGetMb_Click(object sender, EventArgs e)
        {            
            saveFileDialog.Filter="excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex=1;
            saveFileDialog.DefaultExt=".xls";
            saveFileDialog.FileName = "分班模版";
            
            if(saveFileDialog.ShowDialog()==DialogResult.OK)
            {
                // The template is an empty table with one string column per expected header. Its
                // header row is therefore exactly excelColumn, the list CheckExcel later requires.
                DataTable dt = new DataTable();
                foreach (string col in excelColumn)
                {
                    dt.Columns.Add(col, typeof(string));                    
                }

                string filePath=saveFileDialog.FileName;
                NPOIOperator.ExcelExport(dt, "导入模版", filePath);

                if (Common.ShowMessage(2, 1, "是否打开文件？") == DialogResult.OK) //打开文件
                {
                    try
                    {
                        // Process.Start opens the file with its associated program. Any failure,
                        // such as no program being registered for .xls, is caught and reported by
                        // path.
                        Process.Start(filePath);
                    }
                    catch
                    {
                     Common.ShowMessage(1, 2, string.Format("打开 “{0}” 失败！", filePath));
                    }
                }
            }
        }

        //导入信息
        private void lbInsert_Click(object sender, EventArgs e)
        {
            // Archived settings are read-only, so no file dialog is shown.
            if (Common.MAIN_DISABLED)
            {
                Common.ShowMessage(1, 2, "本次分班已归档，不能操作！");
                return;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {              
                // The extension is the text after the last dot, lower-cased, so "Data.XLS" yields
                // "xls". A name with no dot yields the whole name. Anything other than "xls" is
                // ignored without a message.
                string fileName = openFileDialog.SafeFileName;
                string exc = fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower();

                string filePath = openFileDialog.FileName;
                if (exc == "xls")
                {
                     //读取excel文件并导入数据库
                    try
                    {
                        // The stream is opened read-only and stays open through CheckExcel and
                        // InsertIntoDB. Exceptions from the database inserts therefore reach the
                        // same catch block.
                        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            DataTable dt = NPOIOperator.ExcelImportTable(fs);

                            //校验Excel
                            if(!CheckExcel(dt))
                            {                               
                                // CheckExcel has already shown its own message, so this return
                                // adds nothing.
                                return;
                            }


                            //插入到数据库                            
                            InsertIntoDB(dt, Common.MAIN_TYPE);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are sorted by type name, so RecordFormatException from the
                        // Excel reader matches without being referenced. Every other type,
                        // including insert failures, falls to the file-in-use message.
                        switch (ex.GetType().Name)
                        {
                            case "NullReferenceException":
                                Common.ShowMessage(1, 2, "文件中存在非法数据，请检查后导入！");
                                break;
                            case "RecordFormatException":
                                Common.ShowMessage(1, 2, "文件中数据格式不支持，请检查后导入！");
                                break;
                            default:
                                Common.ShowMessage(1, 2, "导入文件被占用，无法导入。请尝试关闭文件后导入！");
                                break;
                        }
                    }
                }
            }
        }

        //Excel导入前的检验
        private bool CheckExcel(DataTable dt)
        {

            //检验excel中的列是不是和要求一致
            foreach (DataColumn col in dt.Columns)
            {
                // Two passes make the header set exactly equal to excelColumn. Extra columns fail
                // here, missing ones fail in the next loop, and column order is not checked.
                if (!excelColumn.Contains(col.ColumnName))
                {
                    Common.ShowMessage(1, 2, string.Format("excel文档中 列:{0} 不被识别，请确认后导入！", col.ColumnName));
                    return false;//提示退出
                }
            }

            //检验是否缺少Excel列
            foreach (string checkCol in excelColumn)
            {
                if (!dt.Columns.Contains(checkCol))
                {
                    Common.ShowMessage(1, 2, string.Format("excel文档中 缺少列:{0}，请确认后导入！", checkCol));
                    return false;
                }
            }
               


            // Hashtable.Add throws on a key that is already present, and the catch turns that into
            // a duplicate report. For example, a third row repeating the first row's id is
            // reported at row 4. Two blank ids also count as duplicates.
            Hashtable ht = new Hashtable(); //用于检验学生编号是否重复
            List<string> checkResult = new List<string>();
            float tep = 0;
            int course = Common.MAIN_COURSES;
            // Row numbers start at 2, so messages count the header line as spreadsheet row 1.
            int row = 2;
            string strExcelError = string.Empty;//用于提示

            foreach (DataRow dr in dt.Rows)
            {
                //检验是否有重复记录（依据学生编号判断）
                string stuId = dr["学生编号"].ToString();
                try
                {
                    ht.Add(stuId, stuId);
                }
                catch
                {
                    checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 重复出现，请确认后导入！", "学生编号", row, stuId));
                }
                
               
                //性别
                string sex = dr["学生性别"].ToString();
                if (sex != "男" && sex != "女")
                {
                    checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "学生性别", row, sex));
                }

                // Each branch reads only columns that InitExcelColumnList adds for the same type
                // and course count. The header checks above guarantee that those columns exist.
                switch (Common.MAIN_TYPE)
                {
                    case "初中分值版":
                        {                           
                            //科目1
                            string chinese = dr["科目1"].ToString();
                            // Blank scores pass; only non-blank text that float.TryParse rejects
                            // is reported. For example, "85.5" passes and "85分" is reported.
                            if (!string.IsNullOrEmpty(chinese) && !float.TryParse(chinese, out tep))
                            {
                                checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "科目1", row, chinese));
                            }

                            if (course > 1)
                            {
                                //科目2
                                string math = dr["科目2"].ToString();
                                if (!string.IsNullOrEmpty(math) && !float.TryParse(math, out tep))
                                {
                                    checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "科目2", row, math));
                                }
                            }

                            if (course > 2)
                            {
                                //科目3
                                string english = dr["科目3"].ToString();
                                if (!string.IsNullOrEmpty(english) && !float.TryParse(english, out tep))
                                {
                                    checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "科目3", row, english));
                                }
                            }
                            break;
                        }
                    case "初中等第版":
                        {                    
                            //等级1
                            string cheng = dr["等级1"].ToString().ToUpper();
                            // Grades are compared after ToUpper, so "b" passes as "B". Only A to D
                            // or blank are allowed.
                            if (cheng != string.Empty && cheng != "A" && cheng != "B" &&
                                cheng != "C" && cheng != "D")
                            {
                               checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "等级1", row, cheng));
                            }

                            if (course > 1)
                            {
                                //等级2
                                string math = dr["等级2"].ToString().ToUpper();
                                if (math != string.Empty && math != "A" && math != "B" &&
                                     math != "C" && math != "D")
                                {
                                    checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "等级2", row, math));
                                }
                            }

                            if (course > 2)
                            {
                                //等级3
                                string english = dr["等级3"].ToString().ToUpper();
                                if (english != string.Empty && english != "A" && english != "B" &&
                                        english != "C" && english != "D")
                                {
                                    checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "等级3", row, english));
                                }
                            }


                            break;
                        }
                    case "小学分值版":
                        {                     
                            //科目1
                            string math = dr["科目1"].ToString();
                            if (!string.IsNullOrEmpty(math) && !float.TryParse(math, out tep))
                            {
                                checkResult.Add(string.Format("excel文档中 列:{0} 行:{1} 数据 {2} 不被识别，请确认后导入！", "科目1", row, math));
                            }

                            break;
                        }
                    default:
                        break;
                }

                row++;
            }
            
            // All row problems are gathered before anything is shown, so one message lists every
            // bad cell. Only then does the import stop.
            if (checkResult.Count > 0)
            {
                foreach (string s in checkResult)
                {
                    strExcelError = strExcelError + s + "\n\r";
                }

                Common.ShowMessage(1, 2, strExcelError);
                return false;
            }


            return true;
        }
            
            
        //插入到库
        private void InsertIntoDB(DataTable dt, string autoType)
        {
            // The bar counts rows. DoEvents lets the now-visible bar paint before the loop starts,
            // because the loop runs on the UI thread.
            pbInsert.Value = 0;
            pbInsert.Maximum = dt.Rows.Count;
            pbInsert.Visible = true;
            Application.DoEvents();

            int course = Common.MAIN_COURSES;

            foreach (DataRow dr in dt.Rows)
            {
                float score = 0;//临时成绩变量
                StudentModel stu = new StudentModel();
                // Every student is tagged with the current setting's MAIN_FLAG, which ties the
                // imported rows to that setting.
                stu.FLAG = Common.MAIN_FLAG;
                stu.STUID = dr["学生编号"].ToString();
                stu.STUXM = dr["学生姓名"].ToString();
                // Any text other than "男" becomes true (girl). CheckExcel has already limited the
                // values to "男" or "女".
                stu.STUXB = dr["学生性别"].ToString()=="男"? false:true;
                

                switch (Common.MAIN_TYPE)
                {
                    case "初中分值版":                       
                        {
                            // A blank or unparsable cell makes TryParse output 0, so blank scores
                            // count as zero. score is reset after each read for clarity; TryParse
                            // overwrites it anyway.
                            float.TryParse(dr["科目1"].ToString(), out score);
                            stu.SCORE1 = score;
                            score = 0;

                            if (course > 1)
                            {
                                float.TryParse(dr["科目2"].ToString(), out score);
                                stu.SCORE2 = score;
                                score = 0;
                            }

                            if (course > 2)
                            {
                                float.TryParse(dr["科目3"].ToString(), out score);
                                stu.SCORE3 = score;
                            }

                            // With fewer courses the unused SCORE fields are never assigned here,
                            // and the sum includes whatever the model holds for them.
                            stu.SUMSCORE = stu.SCORE1 + stu.SCORE2 + stu.SCORE3;
                            
                            break;
                        }

                    case "初中等第版":
                        {
                            // Grades are upper-cased before storage, matching the case-insensitive
                            // check in CheckExcel.
                            stu.LEVEL1 = dr["等级1"].ToString().ToUpper();
                            
                            if (course > 1)
                            {
                                stu.LEVEL2 = dr["等级2"].ToString().ToUpper();
                            }

                            if (course > 2)
                            {
                                stu.LEVEL3 = dr["等级3"].ToString().ToUpper();
                            }                                                
                            
                            break;
                        }
                    case "小学分值版":
                        {
                            float.TryParse(dr["科目1"].ToString(), out score);
                            stu.SCORE1 = score;
                            stu.SUMSCORE = stu.SCORE1;
                            break;
                        }
                    default:
                        break;
                }

                                             
                //插入到数据库
                dal.AddStudent(stu); 
                // Each row is counted on the bar after dal.AddStudent returns; its result is not
                // checked here.
                pbInsert.Value += 1;                
            }
            

            pbInsert.Visible = false;          
                                    
            //提示导入记录
            if (DialogResult.OK == Common.ShowMessage(2, 1, string.Format("导入完毕，共导入 {0} 条学生信息，是否查看学生信息？", dt.Rows.Count)))
            {
                frmStudentView stuView = new frmStudentView();
                stuView.ShowDialog();
            }

            // Refreshes the step 2 totals so they include the rows just inserted.
            InitStep2();
        }


        //初始化模板
        private void InitExcelColumnList()
        {
            // Every type starts with id, name and sex. For example, "初中分值版" with MAIN_COURSES 2
            // gives 学生编号, 学生姓名, 学生性别, 科目1 and 科目2.
            excelColumn = new List<string>();
            excelColumn.Add("学生编号");
            excelColumn.Add("学生姓名");
            excelColumn.Add("学生性别");

            switch (Common.MAIN_TYPE)
            {
                    //初中分值版                                
                case "初中分值版":
                    // Only course counts 1, 2 and 3 add subject columns; any other count leaves
                    // just the three base columns.
                    if (Common.MAIN_COURSES == 3)
                    {
                        excelColumn.Add("科目1");
                        excelColumn.Add("科目2");
                        excelColumn.Add("科目3");
                    }
                    else if (Common.MAIN_COURSES == 2)
                    {
                        excelColumn.Add("科目1");
                        excelColumn.Add("科目2");
                    }
                    else if (Common.MAIN_COURSES == 1)
                    {
                        excelColumn.Add("科目1");
                    }
                    break;

                //初中等第版
                case "初中等第版":
                    if (Common.MAIN_COURSES == 3)
                    {
                        excelColumn.Add("等级1");
                        excelColumn.Add("等级2");
                        excelColumn.Add("等级3");
                    }
                    else if (Common.MAIN_COURSES == 2)
                    {
                        excelColumn.Add("等级1");
                        excelColumn.Add("等级2");
                    }
                    else if (Common.MAIN_COURSES == 1)
                    {
                        excelColumn.Add("等级1");
                    }
                    break;

                //小学分值版
                case "小学分值版":
                    excelColumn.Add("科目1");
                    break;
                //小学随机版
                default:
                    // Types not listed here, including "小学随机版" per the comment above, need only
                    // the three base columns.
                    break;
            }
            // Clearing the tracking list here drops results from a previous setting whenever the
            // column list is rebuilt.
            lvTrack.Items.Clear();
        }
        #endregion

        #region 算法执行

        private void lbAutoClass_Click(object sender, EventArgs e)
        {
            // Archived settings cannot be reassigned.
            if (Common.MAIN_DISABLED)
            {
                Common.ShowMessage(1, 2, "本次分班已归档，不能操作！");
                return;
            }

            lbClewStep3.Text = "提示信息：正在分班";
            // The button is disabled while the algorithm runs, so a second click cannot start
            // another run. It is re-enabled at the end for every type, including unknown ones.
            lbAutoClass.Enabled = false;
            
            switch (Common.MAIN_TYPE)
            {
                //初中分值版
                case "初中分值版":
                    {
                        pbAutoClass.Value = 0;
                        lbResult.Text = string.Empty;
                        lvTrack.Items.Clear();
                        // Reset the progress bar, result text and tracking list, then call
                        // DoEvents. DoEvents lets those resets paint before the synchronous run
                        // blocks the UI thread.
                        Application.DoEvents();

                        int min = Common.MAIN_MIN;
                        // A positive class-size minimum selects BalanceMini; zero or less selects
                        // Balance. The progress bar and tracking list go to the algorithm by
                        // reference.
                        if (min > 0)  //最小班额
                        {
                            BalanceMini miniArith = new BalanceMini(ref this.pbAutoClass, ref lvTrack);
                            if (miniArith.Run())
                            {
                                Common.ShowMessage(1, 1, "分班完毕！");
                            }
                        }
                        else  //平衡算法
                        {
                            Balance arith = new Balance(ref this.pbAutoClass, ref lvTrack);
                            if (arith.Run())
                            {
                                Common.ShowMessage(1, 1, "分班完毕！");
                            }
                        }

                        // The summary is read back from the database whether or not Run returned
                        // true.
                        lbResult.Text = dal.GetAutoClassResult();

                        break;
                    }
                case "初中等第版":
                    {
                        pbAutoClass.Value = 0;
                        lbResult.Text = string.Empty;
                        lvTrack.Items.Clear();
                        Application.DoEvents();

                        BalanceLevel arith = new BalanceLevel(ref this.pbAutoClass, ref lvTrack);
                        if (arith.Run())
                        {
                            Common.ShowMessage(1, 1, "分班完毕！");
                        }

                        lbResult.Text = dal.GetAutoClassResult();
                        break;
                    }
                //小学分值版
                case "小学分值版":
                    {
                        pbAutoClass.Value = 0;
                        lbResult.Text = string.Empty;
                        lvTrack.Items.Clear();
                        Application.DoEvents();

                        Snake arith = new Snake(ref this.pbAutoClass, ref lvTrack);
                        if (arith.Run())
                        {
                            Common.ShowMessage(1, 1, "分班完毕！");
                        }

                        lbResult.Text = dal.GetAutoClassResult();
                        break;
                    }
                //小学随机版
                case "小学随机版":
                    {
                        pbAutoClass.Value = 0;
                        lbResult.Text = string.Empty;
                        lvTrack.Items.Clear();
                        Application.DoEvents();

                        RandomArithmetic arith = new RandomArithmetic(ref this.pbAutoClass, ref lvTrack);
                        if (arith.Run())
                        {
                            Common.ShowMessage(1, 1, "分班完毕！");
                        }

                        lbResult.Text = dal.GetAutoClassResult();
                        break;
                    }
                default:
                    break;
            }
            
            lbAutoClass.Enabled = true;
            lbClewStep3.Text = "提示信息：准备分班";
        }

        private void AutoStudentNo()
        {
            pbStuNo.Visible = true;
            // The progress bar goes to the DAL by reference, and afterwards it is hidden and reset
            // to 0 so the next run starts from an empty bar.
            dal.AutoStudentNo(ref pbStuNo);
            Common.ShowMessage(1, 1, "学号生成完毕！");
            pbStuNo.Visible = false;
            pbStuNo.Value = 0;
        }
        #endregion
    }
}
