/*
 * Shows one statistics report. On load it chooses the layout and data by the global
 * Common.MAIN_TYPE: per-class grade counts for "初中等第版", and per-class counts and averages for
 * every other type. Either way the data is bound under the name "ReportImage", which the chosen
 * .rdlc must use, and the report is disposed when the form closes.
 */
using System;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClass {
    public partial class frmReport1 : Form {

        DAL dal = new DAL();
        public frmReport1() {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void frmReport1_Load(object sender, EventArgs e) {
            Microsoft.Reporting.WinForms.ReportDataSource rs;

            if (Common.MAIN_TYPE == "初中等第版") {
                //各班等级人数
                rs = new Microsoft.Reporting.WinForms.ReportDataSource("ReportImage", dal.GetLevelStuCountReport());
                rpvTable.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Table4.rdlc";
            } else {
                //各班人数及平均分
                rs = new Microsoft.Reporting.WinForms.ReportDataSource("ReportImage", dal.GetClassAvgReport());
                rpvTable.LocalReport.ReportEmbeddedResource = "AutoClass.Reports.Report_Table1.rdlc";
            }

            // Clearing first leaves "ReportImage" as the only bound source.
            rpvTable.LocalReport.DataSources.Clear();
            rpvTable.LocalReport.DataSources.Add(rs);
            rpvTable.LocalReport.Refresh();

            rpvTable.RefreshReport();
        }

        private void frmReport1_FormClosed(object sender, FormClosedEventArgs e) {
            rpvTable.LocalReport.Dispose();
        }
    }
}
