/*
 * Checks the report queries, plus the statistics, chart, numbering and list windows, against small
 * divisions stored directly through the DAL. Divide saves students into the current session and
 * puts each one in the class given by the first digit of its id, so expected counts and averages
 * can be read off the ids. Window tests open MainForm, click a handler, and use Modal to read the
 * grid of the window that opens before closing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;
using Xunit;

namespace AutoClass.Tests
{
    public class ResultTests : TestBase
    {
        /// <summary>Stores a division: each student's class is the first digit of its id.</summary>
        private void Divide(params StudentModel[] students)
        {
            foreach (StudentModel stu in students)
            {
                stu.FLAG = Common.MAIN_FLAG;
                // The name copies the id, which is why each row in the list test shows the id
                // twice.
                stu.STUXM = stu.STUID;
                dal.AddStudent(stu);
            }
            // The class is the first character minus '0', so id "21" goes to class 2.
            dal.SaveClasses(students.ToDictionary(s => s, s => s.STUID[0] - '0'));
        }

        private static StudentModel Stu(string id, bool girl, float score1, float score2, string level1 = null)
        {
            // SUMSCORE is only the two given scores added, so the total the band tests use is
            // score1 plus score2, and a third score stays 0.
            return new StudentModel { STUID = id, STUXB = girl, SCORE1 = score1, SCORE2 = score2, SUMSCORE = score1 + score2, LEVEL1 = level1 };
        }

        /// <summary>The rows of the grid, each as its cells joined by '|'.</summary>
        private static string[] Rows(DataGridView grid)
        {
            // A null cell value joins as an empty string, so each row can be compared directly
            // with a plain expected string.
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        /// <summary>The grid that the stand-in viewer of the form shows.</summary>
        private static DataGridView Grid(Form form, string viewer)
        {
            // The name is that of a viewer control, not of the grid itself; Single requires that
            // control to hold exactly one grid.
            return Find<Control>(form, viewer).Controls.OfType<DataGridView>().Single();
        }

        [Fact]
        public void ClassListsCountAndAverageTheStoredDivision()
        {
            AddSession("初中等第版", 2, 2);
            Divide(Stu("11", false, 80, 60, "A"), Stu("12", true, 90, 70, "A"), Stu("13", true, 70, 50, "C"), Stu("21", false, 60, 40, "B"));

            Report_ClassAvg first = dal.GetClassAvgReport()[0];
            // Class 1 holds ids 11, 12 and 13, giving one boy and two girls. The score averages
            // are (80+90+70)/3 = 80 and (60+70+50)/3 = 60, with a total of 140.
            Assert.Equal(new object[] { "1班", 3, 1, 2, 80.0, 60.0, 140.0 }, new object[] { first.ClassName, first.StuCount, first.BoyCount, first.GirlCount, first.Score1Avg, first.Score2Avg, first.SumScoreAvg });
            // The grade report lists every class and course, zero rows included. Class 1's
            // first-course grades A, A and C give 2 A and 1 C, and the unset second-course grades
            // count nowhere.
            Assert.Equal(new[] { "1班 等级1 2 0 1 0", "1班 等级2 0 0 0 0", "2班 等级1 0 1 0 0", "2班 等级2 0 0 0 0" },
                dal.GetLevelStuCountReport().Select(r => string.Join(" ", r.ClassName, r.Course, r.ACount, r.BCount, r.CCount, r.DCount)));
            Assert.Equal("1班：共 3 人，男生 1 人，女生 2 人\n2班：共 1 人，男生 1 人，女生 0 人\n", dal.GetAutoClassResult());
        }

        [Fact]
        public void TotalScoresAreCountedInFiveEqualBands()
        {
            AddSession("初中分值版", 2, 2);
            Divide(Stu("11", false, 100, 0), Stu("12", false, 150, 0), Stu("13", true, 219, 0), Stu("21", true, 299, 0), Stu("22", false, 300, 0));

            // Five bands split the range from the lowest total, 100, to the highest, 300, into
            // widths of 40. 219 lands in 180-220, while 299 and 300 both land in 260-300, so the
            // top bound is counted in the last band.
            Assert.Equal(new[] { "1班 100-140 1", "1班 140-180 1", "1班 180-220 1", "1班 220-260 0", "1班 260-300 0", "2班 100-140 0", "2班 140-180 0", "2班 180-220 0", "2班 220-260 0", "2班 260-300 2" },
                dal.GetClassStuCountReport().Select(r => string.Join(" ", r.ClassName, r.ScoreBand, r.StuCount)));
        }

        [Fact]
        public void EqualTotalScoresAllFallInTheFirstBand()
        {
            AddSession("初中分值版", 2, 1);
            Divide(Stu("11", false, 100, 0), Stu("12", true, 100, 0));

            // All totals are 100, so the range has zero width, yet both students are counted in
            // the first of the five bands.
            Assert.Equal(new[] { 2, 0, 0, 0, 0 }, dal.GetClassStuCountReport().Select(r => r.StuCount));
        }

        [Theory]
        [InlineData("初中分值版", 2, "1班|2|1|1|85|65|0|150", 10)]
        [InlineData("初中等第版", 1, "1班|等级1|1|1|0|0", 0)]
        public void StatisticsTableAndChartShowTheDivision(string type, int tabs, string firstRow, int bandRows)
        {
            AddSession(type, 2, 2);
            Divide(Stu("11", false, 80, 60, "A"), Stu("12", true, 90, 70, "B"), Stu("21", false, 60, 40, "A"));
            MainForm main = OpenMain();

            string[] table = null;
            Modal(() => Click(main, "lbStatTable_Click"), form => { table = Rows(Grid(form, "rpvTable")); form.Close(); });
            Assert.Equal(firstRow, table[0]);

            string[] chart = null, bands = new string[0];
            int pages = 0;
            Modal(() => Click(main, "lbStatImage_Click"), form =>
            {
                TabControl tabsControl = Find<TabControl>(form, "tcStat");
                pages = tabsControl.TabPages.Count;
                chart = Rows(Grid(form, "rpvAvg"));
                if (pages > 1)
                {
                    tabsControl.SelectedIndex = 1;
                    bands = Rows(Grid(form, "rvStuCount"));
                }
                form.Close();
            });
            Assert.Equal(tabs, pages);
            // The chart's average grid must list the same rows as the statistics table.
            Assert.Equal(table, chart);
            Assert.Equal(bandRows, bands.Length);
        }

        [Fact]
        public void TheRandomTypeHasNoChart()
        {
            AddSession("小学随机版", 0, 2);
            MainForm main = OpenMain();

            // For the random type the chart window is refused, and a single message is all that
            // Modal records.
            Assert.Equal(new[] { "随机分班模式无分析图！" }, Modal(() => Click(main, "lbStatImage_Click")));
        }

        [Fact]
        public void StudentNumbersAreGeneratedByClassAndPlaceAndListed()
        {
            AddSession("小学分值版", 1, 2);
            // Students are added out of id order: class 1 gets 11 and 12, and class 2 gets 21, 22
            // and 23.
            Divide(Stu("21", false, 60, 0), Stu("12", true, 90, 0), Stu("11", false, 80, 0), Stu("22", true, 70, 0), Stu("23", true, 50, 0));
            MainForm main = OpenMain();

            Assert.Equal(new[] { "学号生成完毕！" }, Modal(() => Click(main, "lbStuNo_Click")));

            string[] list = null;
            Modal(() => Click(main, "lbList_Click"), form =>
            {
                list = Rows(Find<DataGridView>(form, "dgvStudent"));
                form.Close();
            });
            // Numbers are the class and then the place, two digits each. Places follow ascending
            // id rather than insertion or score order: 11 is added after 12 yet gets 0101, and 23,
            // with the lowest score, still gets 0203.
            Assert.Equal(new[] { "1|0101|11|11|男|80", "1|0102|12|12|女|90", "2|0201|21|21|男|60", "2|0202|22|22|女|70", "2|0203|23|23|女|50" }, list);
        }
    }
}
