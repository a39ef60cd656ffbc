/*
 * Shared skeleton for the class-division algorithms. Run loads the current division's students
 * through DAL, splits them by STUXB into boys (false) and girls (true), and passes both lists to
 * the subclass's Divide. It then saves the returned student-to-class map and lists every student
 * in the ListView, ordered by class, while stepping the progress bar. Subclasses build the map
 * with two protected helpers: SnakeDeal deals ranked lists serpentine-style, and Improve runs a
 * pairwise swap search over running per-class sums of the ScoreMeasures values. classCount is
 * copied from Common.MAIN_CLASS when the object is constructed, so the fields set by
 * Common.InitBaseInfo must already be loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClassArithmetic
{
    /// <summary>
    /// 分班算法的公共部分：读取当前分班的学生，分班，保存结果并显示追踪信息
    /// </summary>
    public abstract class ArithmeticBase
    {
        protected ProgressBar pbAutoClass;
        protected ListView lvTrack;
        //班级数
        protected int classCount = Common.MAIN_CLASS;

        protected ArithmeticBase(ref ProgressBar pbAutoClass, ref ListView lvTrack)
        {
            this.pbAutoClass = pbAutoClass;
            this.lvTrack = lvTrack;
        }

        public bool Run()
        {
            DAL dal = new DAL();
            List<StudentModel> students = dal.GetStudents();
            // An empty division gets a warning and false, and nothing is saved or shown.
            if (students.Count == 0)
            {
                Common.ShowMessage(1, 2, "当前分班没有学生信息，请先导入学生信息！");
                return false;
            }

            Dictionary<StudentModel, int> classes = Divide(students.Where(s => !s.STUXB).ToList(), students.Where(s => s.STUXB).ToList());
            // Divide returns null when it cannot divide; BalanceMini shows its own message first.
            // The stored classes and the ListView are then left untouched.
            if (classes == null)
            {
                return false;
            }
            // Saving comes before the display. SaveClasses first clears the previous CLASSNO and
            // STUNO for the whole division.
            dal.SaveClasses(classes);

            pbAutoClass.Value = 0;
            pbAutoClass.Maximum = students.Count;
            lvTrack.BeginUpdate();
            // Every student must be a key in classes, or the indexer throws KeyNotFoundException.
            // OrderBy is stable, so within a class students keep the STUID order from GetStudents.
            // Items are added to whatever the ListView already holds.
            foreach (StudentModel stu in students.OrderBy(s => classes[s]))
            {
                lvTrack.Items.Add(new ListViewItem(new string[] { stu.STUID, stu.STUXM, stu.STUXB ? "女" : "男", classes[stu].ToString() }));
                pbAutoClass.Value++;
            }
            lvTrack.EndUpdate();
            return true;
        }

        /// <summary>
        /// 把男生、女生分到 1..classCount 班，返回每个学生的班级；不能分班时返回 null
        /// </summary>
        protected abstract Dictionary<StudentModel, int> Divide(List<StudentModel> boys, List<StudentModel> girls);

        //蛇形分配到 1..n 班：第 index 个（0 起）依次落在 1..n, n..1, 1..n ...
        private static int Serpentine(int index, int n)
        {
            // Example with n = 3: indices 0, 1, 2 give classes 1, 2, 3; indices 3, 4, 5 fall in
            // odd round 1 and give 3, 2, 1; index 6 starts round 2 at class 1 again.
            int pos = index % n;
            return (index / n) % 2 == 0 ? pos + 1 : n - pos;
        }

        //男生、女生各按已排好的顺序蛇形分到 1..n 班；女生的最后一轮落在男生最后一轮的另一端，使各班人数相差不超过一
        protected static void SnakeDeal(List<StudentModel> boys, List<StudentModel> girls, int n, Dictionary<StudentModel, int> classes)
        {
            // mirror is true when the boys' last round and the girls' last round run in the same
            // direction; the girls are then flipped so their partial round fills from the other
            // end. Example with n = 3, 4 boys and 1 girl: the boys land in 1, 2, 3, 3. Rounds 1
            // and 0 differ, so mirror is false and the girl goes to class 1, giving sizes 2, 1, 2.
            bool mirror = (boys.Count / n) % 2 == (girls.Count / n) % 2;
            for (int i = 0; i < boys.Count; i++)
            {
                classes[boys[i]] = Serpentine(i, n);
            }
            for (int i = 0; i < girls.Count; i++)
            {
                classes[girls[i]] = mirror ? n + 1 - Serpentine(i, n) : Serpentine(i, n);
            }
        }

        //当前分班的各科成绩及总分
        protected static Func<StudentModel, float>[] ScoreMeasures()
        {
            // Take keeps only the first MAIN_COURSES subject scores: a value above 3 keeps all
            // three, and 0 keeps none. SUMSCORE is always appended as the last measure.
            Func<StudentModel, float>[] subjects = { s => s.SCORE1, s => s.SCORE2, s => s.SCORE3 };
            return subjects.Take(Common.MAIN_COURSES).Concat(new Func<StudentModel, float>[] { s => s.SUMSCORE }).ToArray();
        }

        //交换不同班的两名同性别学生，只要能缩小各项班级平均分的极差之和就交换，直到不能再缩小
        protected static void Improve(Dictionary<StudentModel, int> classes, int n, Func<StudentModel, float>[] measures)
        {
            // sums[c, k] holds the total of measure k in class c, and counts[c] holds the class
            // size. Row 0 stays unused because classes are numbered from 1, so every value in
            // classes must lie in 1..n or the arrays are indexed out of range.
            List<StudentModel> students = classes.Keys.ToList();
            double[,] sums = new double[n + 1, measures.Length];
            int[] counts = new int[n + 1];
            foreach (StudentModel stu in students)
            {
                counts[classes[stu]]++;
                Move(sums, measures, stu, classes[stu], 1);
            }

            double spread = Spread(sums, counts);
            bool improved = true;
            // Sweeps all pairs until a full pass accepts no swap. Each accepted swap lowers spread
            // by more than 1e-6, and spread cannot go below 0, so the loop ends. Each pass is
            // quadratic in the number of students.
            while (improved)
            {
                improved = false;
                for (int i = 0; i < students.Count; i++)
                {
                    for (int j = i + 1; j < students.Count; j++)
                    {
                        StudentModel a = students[i], b = students[j];
                        int classA = classes[a], classB = classes[b];
                        // Only same-sex students in different classes are swapped, so class sizes
                        // and each class's boy and girl counts never change; this is why counts is
                        // not updated by Swap.
                        if (classA == classB || a.STUXB != b.STUXB)
                        {
                            continue;
                        }

                        // The swap is applied to sums tentatively and kept only if spread drops by
                        // more than 1e-6. The tolerance stops floating-point noise from accepting
                        // swaps that change nothing.
                        Swap(sums, measures, a, b, classA, classB);
                        double newSpread = Spread(sums, counts);
                        if (newSpread < spread - 1e-6)
                        {
                            spread = newSpread;
                            classes[a] = classB;
                            classes[b] = classA;
                            improved = true;
                        }
                        else
                        {
                            // Calling Swap with a and b exchanged reverses the tentative swap
                            // exactly: b leaves classA, a returns to it, and the reverse happens
                            // for classB.
                            Swap(sums, measures, b, a, classA, classB);
                        }
                    }
                }
            }
        }

        //a 从 classA 换到 classB，b 从 classB 换到 classA
        private static void Swap(double[,] sums, Func<StudentModel, float>[] measures, StudentModel a, StudentModel b, int classA, int classB)
        {
            Move(sums, measures, a, classA, -1);
            Move(sums, measures, b, classA, 1);
            Move(sums, measures, b, classB, -1);
            Move(sums, measures, a, classB, 1);
        }

        private static void Move(double[,] sums, Func<StudentModel, float>[] measures, StudentModel stu, int classNo, int sign)
        {
            for (int k = 0; k < measures.Length; k++)
            {
                // sign is +1 to add a student's measures to a class total and -1 to remove them.
                sums[classNo, k] += sign * measures[k](stu);
            }
        }

        //各项班级平均分的极差（最高减最低）之和
        private static double Spread(double[,] sums, int[] counts)
        {
            double spread = 0;
            for (int k = 0; k < sums.GetLength(1); k++)
            {
                double max = double.MinValue, min = double.MaxValue;
                for (int c = 1; c < counts.Length; c++)
                {
                    // Empty classes are skipped, so there is no division by zero. Example for one
                    // measure: class averages of 80, 84 and 82 add 84 - 80 = 4 to the total.
                    if (counts[c] > 0)
                    {
                        max = Math.Max(max, sums[c, k] / counts[c]);
                        min = Math.Min(min, sums[c, k] / counts[c]);
                    }
                }
                spread += max - min;
            }
            return spread;
        }
    }
}
