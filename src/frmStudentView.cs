/*
 * Shows a read-only student grid that Load fills once from DAL.GetStudentInfo. The withClass flag,
 * fixed at construction, chooses between plain student info and the class list.
 */
using System;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClass
{
    public partial class frmStudentView : Form
    {
        DAL dal = new DAL();
        //为 true 时显示分班名单（带班级和学号）
        bool withClass;

        public frmStudentView()
            : this(false, "学生信息")
        {
        }

        /// <summary>
        /// Protected, so only a subclass such as frmStudentClassView can turn withClass on.
        /// </summary>
        protected frmStudentView(bool withClass, string title)
        {
            InitializeComponent();
            this.withClass = withClass;
            this.Text = title;
        }

        private void frmStudentView_Load(object sender, EventArgs e)
        {
            dgvStudent.DataSource = dal.GetStudentInfo(withClass);
        }
    }
}
