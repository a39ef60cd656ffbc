/*
 * Tests the division algorithms and the main form's step-3 run. Each test sets up a session,
 * stores students, runs one algorithm, then reads the stored classes back through DAL. It then
 * checks how students were dealt, how balanced the class sizes and sexes are, and how far class
 * averages spread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AutoClassArithmetic;
using AutoClassLibrary;
using Xunit;

namespace AutoClass.Tests
{
    public class DivisionTests : TestBase
    {
        /// <summary>
        /// These are passed by ref to each algorithm, which reports into them. lv ends with one
        /// item per student, so 11 in the Snake test.
        /// </summary>
        private ProgressBar pb = new ProgressBar();
        private ListView lv = new ListView();

        private void Add(string id, bool girl, float sum, string levels = "")
        {
            // Padding to three characters keeps every Substring in range: "D" gives LEVEL1 "D" and
            // two empty levels, and "A A" gives "A", "", "A".
            levels = levels.PadRight(3);
            dal.AddStudent(new StudentModel
            {
                FLAG = Common.MAIN_FLAG, STUID = id, STUXM = id, STUXB = girl, SCORE1 = sum, SUMSCORE = sum,
                LEVEL1 = levels.Substring(0, 1).Trim(), LEVEL2 = levels.Substring(1, 1).Trim(), LEVEL3 = levels.Substring(2, 1).Trim()
            });
        }

        /// <summary>The stored division: 学生编号 → 班级.</summary>
        private Dictionary<string, int> Classes()
        {
            // ToDictionary throws if a student id appears twice in the stored division.
            return dal.GetStudentInfo(true).Rows.Cast<DataRow>().ToDictionary(r => (string)r["学生编号"], r => Convert.ToInt32(r["班级"]));
        }

        /// <summary>Asserts that class sizes, and the boys and the girls in them, differ by at most one.</summary>
        private static void AssertBalanced(IEnumerable<Report_ClassAvg> classes)
        {
            foreach (Func<Report_ClassAvg, int> count in new Func<Report_ClassAvg, int>[] { c => c.StuCount, c => c.BoyCount, c => c.GirlCount })
            {
                // For example, sizes 8, 7, 7 pass with a difference of 1, while 9, 7 fail with a
                // difference of 2.
                Assert.InRange(classes.Max(count) - classes.Min(count), 0, 1);
            }
        }

        private static double Spread(List<Report_ClassAvg> classes)
        {
            // Sums, over the three subject averages and the total average, the gap between the
            // highest and lowest class. Smaller means classes closer in score.
            return new Func<Report_ClassAvg, double>[] { c => c.Score1Avg, c => c.Score2Avg, c => c.Score3Avg, c => c.SumScoreAvg }
                .Sum(avg => classes.Max(avg) - classes.Min(avg));
        }

        [Theory]
        [InlineData("初中分值版", 0)]
        [InlineData("初中分值版", 4)]
        [InlineData("初中等第版", 0)]
        [InlineData("小学分值版", 0)]
        [InlineData("小学随机版", 0)]
        public void EachSessionTypeIsDividedFromStep3(string type, int min)
        {
            // 22 students go into 3 classes. With min 4, a small class is also expected.
            AddSession(type, 3, 3, min: min);
            AddStudents(22);
            MainForm main = OpenMain();
            Click(main, "lbStep3_Click");

            // Dividing twice checks that a second run over an existing division still finishes and
            // gives the same shape.
            for (int run = 0; run < 2; run++)
            {
                Assert.Equal(new[] { "分班完毕！" }, Modal(() => Click(main, "lbAutoClass_Click")));

                ListView lvTrack = Get<ListView>(main, "lvTrack");
                Assert.Equal(22, lvTrack.Items.Count);
                // Column 3 of each tracking row holds the assigned class, which must be 1–3.
                Assert.All(lvTrack.Items.Cast<ListViewItem>(), item => Assert.InRange(int.Parse(item.SubItems[3].Text), 1, 3));
                ProgressBar bar = Get<ProgressBar>(main, "pbAutoClass");
                Assert.Equal(bar.Maximum, bar.Value);
                // lbResult holds one line per class.
                Assert.Equal(3, Get<Label>(main, "lbResult").Text.Trim().Split('\n').Length);
            }

            List<Report_ClassAvg> classes = dal.GetClassAvgReport();
            Assert.Equal(22, classes.Sum(c => c.StuCount));
            if (min > 0)
            {
                // The third class is the small one with exactly min students. The remaining 18 go
                // into 2 classes, which must be balanced (9 and 9).
                Assert.Equal(min, classes[2].StuCount);
                classes.RemoveAt(2);
            }
            AssertBalanced(classes);
        }

        [Fact]
        public void SnakeDealsEachSexByTotalScoreInSerpentineOrder()
        {
            AddSession("小学分值版", 1, 3);
            for (int i = 0; i < 7; i++)
            {
                Add("B" + i, false, 700 - i * 10);
            }
            for (int i = 0; i < 4; i++)
            {
                Add("G" + i, true, 500 - i * 10);
            }

            Assert.True(new Snake(ref pb, ref lv).Run());

            Dictionary<string, int> classes = Classes();
            // Boys sorted by total descending are dealt 1, 2, 3, then back 3, 2, 1, then 1. Girls
            // start again from class 1, giving 1, 2, 3, 3, so each sex is dealt separately.
            Assert.Equal(new[] { 1, 2, 3, 3, 2, 1, 1 }, Enumerable.Range(0, 7).Select(i => classes["B" + i]));
            Assert.Equal(new[] { 1, 2, 3, 3 }, Enumerable.Range(0, 4).Select(i => classes["G" + i]));
            Assert.Equal(11, lv.Items.Count);
        }

        [Fact]
        public void BalanceNarrowsTheSpreadOfSnakesDeal()
        {
            AddSession("初中分值版", 3, 4);
            AddStudents(40);

            Assert.True(new Snake(ref pb, ref lv).Run());
            double snake = Spread(dal.GetClassAvgReport());
            Assert.True(new Balance(ref pb, ref lv).Run());
            List<Report_ClassAvg> balanced = dal.GetClassAvgReport();

            // The message shows both spreads if the assertion fails.
            Assert.True(Spread(balanced) < snake, Spread(balanced) + " < " + snake);
            AssertBalanced(balanced);
        }

        [Fact]
        public void BalanceMiniFormsTheSmallClassAndSharesTheRestEvenly()
        {
            AddSession("初中分值版", 3, 3, min: 4);
            AddStudents(21);

            Assert.True(new BalanceMini(ref pb, ref lv).Run());

            List<Report_ClassAvg> classes = dal.GetClassAvgReport();
            Assert.Equal(3, classes.Count);
            // Of 21 students, 4 form the small class. The other 17 must split 9 and 8 with sexes
            // balanced.
            Assert.Equal(4, classes[2].StuCount);
            AssertBalanced(classes.Take(2));
        }

        [Theory]
        [InlineData(3, 6)]
        [InlineData(1, 2)]
        public void BalanceMiniRefusesASmallClassThatCannotBeFormed(int classes, int min)
        {
            // (3, 6): the small-class size is not less than the 6 students. (1, 2): there are
            // fewer than 2 classes. Both cases hit the same refusal.
            AddSession("初中分值版", 3, classes, min: min);
            AddStudents(6);

            bool divided = true;
            Assert.Equal(new[] { "班级数少于2或小班人数不少于学生总数，无法分出小班！" }, Modal(() => divided = new BalanceMini(ref pb, ref lv).Run()));
            Assert.False(divided);
            // After the refusal, the session is still not marked as divided.
            Assert.False(dal.IsAutoClass(Common.MAIN_FLAG));
        }

        [Fact]
        public void BalanceLevelDealsByGradePoints()
        {
            AddSession("初中等第版", 3, 3);
            Add("1", false, 0, "D");
            Add("2", false, 0, "BBB");
            Add("3", false, 0, "ABB");
            Add("4", false, 0, "A A");
            Add("5", false, 0, "AAA");

            Assert.True(new BalanceLevel(ref pb, ref lv).Run());

            // Trading grades for points gives A 4, B 3, D 1, and a blank 0, so "AAA" is 12 and "A
            // A" is 8. Dealing by descending points then follows the serpentine order 1, 2, 3, 3,
            // 2.
            Dictionary<string, int> classes = Classes();
            // points 12, 10, 9, 8, 1
            Assert.Equal(new[] { 1, 2, 3, 3, 2 }, new[] { "5", "3", "2", "4", "1" }.Select(id => classes[id]));
        }

        [Fact]
        public void WithoutStudentsNothingIsDivided()
        {
            AddSession("小学随机版", 0, 3);

            bool divided = true;
            // With no students, Run shows this message and returns false.
            Assert.Equal(new[] { "当前分班没有学生信息，请先导入学生信息！" }, Modal(() => divided = new RandomArithmetic(ref pb, ref lv).Run()));
            Assert.False(divided);
        }
    }
}
