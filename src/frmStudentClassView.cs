using System;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClass
{
    public partial class frmStudentClassView : Form
    {
        DAL dal = new DAL();

        public frmStudentClassView()
        {
            InitializeComponent();
        }

        private void frmStudentClassView_Load(object sender, EventArgs e)
        {
            dgvStudent.DataSource = dal.GetStudentInfo(true);
        }
    }
}
