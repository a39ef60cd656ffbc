using System;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClass
{
    public partial class frmStudentView : Form
    {
        DAL dal = new DAL();

        public frmStudentView()
        {
            InitializeComponent();
        }

        private void frmStudentView_Load(object sender, EventArgs e)
        {
            dgvStudent.DataSource = dal.GetStudentInfo(false);
        }
    }
}
