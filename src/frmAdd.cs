/*
 * Edits one division setting in a modal dialog. The constructor keeps the SetModel it is given, or
 * null for a new setting. Load copies that model into the controls, and Save writes the controls
 * back into the same object, or into a new one, and passes it to DAL.SaveAutoClassSet. An archived
 * setting (FFlag) is opened read-only, with only Cancel usable.
 */
using System;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClass
{
    public partial class frmAdd : Form
    {
        DAL dal = new DAL();
        //为 null 时增加分班，否则修改（已归档时查看）
        SetModel model;

        public frmAdd(SetModel model)
        {
            InitializeComponent();
            this.model = model;
        }

        private void frmAdd_Load(object sender, EventArgs e)
        {
            if (model == null)
            {
                this.Text = "增加分班";
                cbType.SelectedIndex = 0;
                return;
            }

            txtName.Text = model.FName;
            cbType.SelectedItem = model.FType;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum–Maximum, so a
            // stored setting must hold courses 1–3, classes 1–100 (the default Maximum, since none
            // is set) and a small-class size 0–1000.
            nudCourse.Value = model.FCourse;
            nudClass.Value = model.FClass;
            nudMin.Value = model.FMin;
            chkCurrent.Checked = model.FCurrent;

            //已归档的分班只能查看
            if (model.FFlag)
            {
                this.Text = "查看分班";
                foreach (Control control in this.Controls)
                {
                    // Every control except btnCancel is disabled, so Save can't be clicked and
                    // Enter has nothing to trigger.
                    control.Enabled = control == btnCancel;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                Common.ShowMessage(1, 2, "分班设置名称不能为空！");
                return;
            }

            // When editing, the caller's model is changed in place, so the caller sees the new
            // values even without reloading.
            SetModel set = model ?? new SetModel();
            set.FName = txtName.Text.Trim();
            set.FType = cbType.SelectedItem.ToString();
            set.FCourse = (int)nudCourse.Value;
            set.FClass = (int)nudClass.Value;
            set.FMin = (int)nudMin.Value;
            set.FCurrent = chkCurrent.Checked;
            dal.SaveAutoClassSet(set);

            // Setting DialogResult closes the dialog with OK. The empty-name path returns earlier
            // and leaves it open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
