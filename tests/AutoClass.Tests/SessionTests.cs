/*
 * Drives the step-1 session list through MainForm's handlers and the add/edit dialog, and checks
 * session rules directly through the DAL and Common. Fill builds the dialog answer that Modal
 * runs: it fills the form and clicks save. Select picks one list row before a context-menu handler
 * runs. Tests check both the list rows and the static session state that Common loads from the
 * current session.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;
using Xunit;

namespace AutoClass.Tests
{
    public class SessionTests : TestBase
    {
        /// <summary>Fills frmAdd as a user would and saves it.</summary>
        private static Action<Form> Fill(string name, string type, int courses, int classes, bool current)
        {
            // Modal runs the returned action on the open dialog, so the fields are set on the live
            // form before save is clicked.
            return form =>
            {
                Find<TextBox>(form, "txtName").Text = name;
                Find<ComboBox>(form, "cbType").SelectedItem = type;
                Find<NumericUpDown>(form, "nudCourse").Value = courses;
                Find<NumericUpDown>(form, "nudClass").Value = classes;
                Find<CheckBox>(form, "chkCurrent").Checked = current;
                Find<Button>(form, "btnSave").PerformClick();
            };
        }

        private static void Select(ListView list, int index)
        {
            foreach (ListViewItem item in list.Items)
            {
                // Every other row is deselected, so the handlers see exactly one selected row.
                item.Selected = item.Index == index;
            }
        }

        [Fact]
        public void SessionsAreAddedEditedAndDeletedFromStep1()
        {
            MainForm main = OpenMain();
            ListView lvSet = Get<ListView>(main, "lvSet");

            Modal(() => Click(main, "btnAdd_Click"), Fill("2026级初一", "初中分值版", 3, 4, true));
            Modal(() => Click(main, "btnAdd_Click"), Fill("2026级一年级", "小学随机版", 1, 2, false));

            Assert.Equal(2, lvSet.Items.Count);
            // After the first column, the row shows the name, course count, class count, current
            // 是, archived 否 and a count of 0.
            Assert.Equal(new[] { "2026级初一", "3", "4", "是", "否", "0" }, lvSet.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            // The current session is marked light red, and Common takes its type and class count.
            Assert.Equal(Common.LightRed, lvSet.Items[0].BackColor);
            Assert.Equal("否", lvSet.Items[1].SubItems[4].Text);
            Assert.Equal("初中分值版", Common.MAIN_TYPE);
            Assert.Equal(4, Common.MAIN_CLASS);
            // Step 2 opens only because a current session now exists.
            Click(main, "lbStep2_Click");
            Assert.True(Get<Panel>(main, "pStep2").Visible);

            Select(lvSet, 1);
            Modal(() => Click(main, "tsmiEdit_Click"), Fill("2026级二年级", "小学随机版", 1, 3, false));
            Assert.Equal("2026级二年级", lvSet.Items[1].SubItems[1].Text);
            Assert.Equal("3", lvSet.Items[1].SubItems[3].Text);

            Select(lvSet, 0);
            // Deleting the current session shows one refusal and leaves both rows in place.
            Assert.Equal(new[] { "当前分班不能删除！" }, Modal(() => Click(main, "tsmiDel_Click")));
            Assert.Equal(2, lvSet.Items.Count);

            Select(lvSet, 1);
            // Modal's default OK answers the confirmation, so the second row is removed.
            Assert.Equal(new[] { "是否删除这条分班记录？" }, Modal(() => Click(main, "tsmiDel_Click")));
            Assert.Equal("2026级初一", lvSet.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
        }

        [Fact]
        public void OnlyTheLastSessionSavedAsCurrentStaysCurrent()
        {
            int first = AddSession("初中分值版", 3, 4);
            int second = AddSession("初中等第版", 2, 5);

            Assert.Equal(second, Common.MAIN_FLAG);
            Assert.Equal("初中等第版", Common.MAIN_TYPE);
            Assert.Equal(2, Common.MAIN_COURSES);
            // Saving the second session as current cleared the first session's FCURRENT.
            Assert.False((bool)dal.GetAutoClassSet(first).Rows[0]["FCURRENT"]);
        }

        [Fact]
        public void WithoutACurrentSessionMainFlagIsMinusOne()
        {
            int fid = AddSession("初中分值版", 3, 4);
            // Resaving the only session with the same FID and FCurrent false leaves no current
            // session.
            dal.SaveAutoClassSet(new SetModel { FID = fid, FName = "x", FType = "初中分值版", FCourse = 3, FClass = 4, FCurrent = false });
            Common.InitBaseInfo();

            Assert.Equal(-1, Common.MAIN_FLAG);
            Assert.Equal(string.Empty, Common.MAIN_TYPE);
        }

        [Fact]
        public void AnArchivedSessionIsGrayReadOnlyAndCannotBeDeletedOrImportedInto()
        {
            // min sets the FMin value that the edit dialog later shows in nudMin.
            AddSession("初中分值版", 3, 4, min: 5);
            MainForm main = OpenMain();
            ListView lvSet = Get<ListView>(main, "lvSet");
            Select(lvSet, 0);

            // The session has no division yet, so archiving asks first, and the OK answer archives
            // it.
            Assert.Equal(new[] { "该记录还未进行过分班，是否归档？" }, Modal(() => Click(main, "tsmiDisable_Click")));
            Assert.Equal(Color.Gray, lvSet.Items[0].BackColor);
            Assert.Equal("是", lvSet.Items[0].SubItems[5].Text);
            Assert.True(Common.MAIN_DISABLED);

            Assert.Equal(new[] { "该分班已经归档，不能删除！" }, Modal(() => Click(main, "tsmiDel_Click")));
            Assert.Equal(new[] { "本次分班已归档，不能操作！" }, Modal(() => Click(main, "lbInsert_Click")));

            bool editable = true;
            string shown = null;
            Modal(() => Click(main, "tsmiEdit_Click"), form =>
            {
                shown = Find<TextBox>(form, "txtName").Text + "/" + Find<NumericUpDown>(form, "nudMin").Value;
                // editable becomes false only when both the name box and the save button are
                // disabled.
                editable = Find<TextBox>(form, "txtName").Enabled || Find<Button>(form, "btnSave").Enabled;
                form.Close();
            });
            // AddSession defaults the name to the type, which is why the type appears before the
            // slash.
            Assert.Equal("初中分值版/5", shown);
            Assert.False(editable);
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndNothingIsSaved()
        {
            MainForm main = OpenMain();

            var messages = Modal(() => Click(main, "btnAdd_Click"), form =>
            {
                // A name made only of spaces is refused just like an empty one.
                Find<TextBox>(form, "txtName").Text = "  ";
                Find<Button>(form, "btnSave").PerformClick();
                // The dialog is closed here after the refusal so that the click, and with it
                // Modal, can return.
                form.Close();
            });

            Assert.Equal(new[] { "分班设置名称不能为空！" }, messages);
            Assert.Empty(Get<ListView>(main, "lvSet").Items);
        }

        [Fact]
        public void DeletingASessionDeletesItsStudents()
        {
            int old = AddSession("初中分值版", 3, 4);
            // The three students belong to the old session, which is current when they are added.
            AddStudents(3);
            // A new current session is added so that the old one is no longer current when it is
            // deleted.
            AddSession("初中分值版", 3, 4);

            Assert.True(dal.DelAutoClassSet(old));

            // MAIN_FLAG is pointed back at the deleted session before its students are read.
            Common.MAIN_FLAG = old;
            Assert.Empty(dal.GetStudents());
            Assert.Equal(0, dal.GetAutoClassSet(old).Rows.Count);
        }
    }
}
