/*
 * Shows class statistics as local RDLC reports in two tabbed report viewers, choosing the report
 * layout and data by the edition string in Common.MAIN_TYPE. On load, the first viewer is bound to
 * either class averages or grade-level student counts. The grade-level edition also retitles the
 * first tab and removes the second. The second viewer is filled only when its tab is selected,
 * using class score-band counts. Both local reports are disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClass {
    public partial class frmReport2 : Form {

        /// <summary>
        /// Data access object shared by the load and tab-change handlers.
        /// </summary>
        DAL dal = new DAL();
        public frmReport2() {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void frmReport2_Load(object sender, EventArgs e) {
            // Placeholder source with no data; if MAIN_TYPE matches no case, this is the one bound
            // and no report layout is set here.
            Microsoft.Reporting.WinForms.ReportDataSource rs = new Microsoft.Reporting.WinForms.ReportDataSource("ReportImage");

            //各科平均分
            switch (Common.MAIN_TYPE) {
                case "初中分值版": {
                        List<Report_ClassAvg> list = dal.GetClassAvgReport();
                        rs = new Microsoft.Reporting.WinForms.ReportDataSource("ReportImage", list);
                        rpvAvg.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Image1.rdlc";
                        break;
                    }
                case "小学分值版": {
                        List<Report_ClassAvg> list = dal.GetClassAvgReport();
                        rs = new Microsoft.Reporting.WinForms.ReportDataSource("ReportImage", list);
                        rpvAvg.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Image1.rdlc";
                        break;
                    }
                case "初中等第版": {
                        List<Report_LevelClassStuCount> list = dal.GetLevelStuCountReport();
                        rs = new Microsoft.Reporting.WinForms.ReportDataSource("ReportImage", list);
                        rpvAvg.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Table4.rdlc";
                        tcStat.TabPages[0].Text = "分段统计表";
                        // Detaching the page leaves a single tab, so the score-band branch of the
                        // tab handler cannot be reached in this edition.
                        tcStat.TabPages[1].Parent = null;
                        break;
                    }
            }

            // Clearing first keeps exactly one ReportImage source bound, even if the same viewer
            // was filled before.
            rpvAvg.LocalReport.DataSources.Clear();
            rpvAvg.LocalReport.DataSources.Add(rs);
            rpvAvg.LocalReport.Refresh();

            rpvAvg.RefreshReport();

        }

        private void tcStat_SelectedIndexChanged(object sender, EventArgs e) {
            // Data is fetched again on every switch to the second tab, not cached.
            if (tcStat.SelectedIndex == 1) {
                //班级总分分数段
                List<Report_ClassStuCount> list2 = dal.GetClassStuCountReport();
                Microsoft.Reporting.WinForms.ReportDataSource rs2 = new Microsoft.Reporting.WinForms.ReportDataSource("Report_StuCount", list2);
                switch (Common.MAIN_TYPE) {
                    case "初中分值版": {
                            rvStuCount.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Image2.rdlc";
                            break;
                        }
                    case "小学分值版": {
                            rvStuCount.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Image2.rdlc";
                            break;
                        }
                }

                rvStuCount.LocalReport.DataSources.Clear();
                rvStuCount.LocalReport.DataSources.Add(rs2);
                rvStuCount.LocalReport.Refresh();

                rvStuCount.RefreshReport();
            }


        }

        private void frmReport2_FormClosed(object sender, FormClosedEventArgs e) {

            // Releases the local reports of both viewers when the form closes.
            rvStuCount.LocalReport.Dispose();
            rpvAvg.LocalReport.Dispose();

        }
    }
}
