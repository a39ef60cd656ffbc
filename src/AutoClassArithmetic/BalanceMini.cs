/*
 * Small-class variant: the last class is reserved for exactly MAIN_MIN students, picked at even
 * spacing through each sex's total-score ranking. The remaining students are dealt over the other
 * classes with SnakeDeal. Improve then swaps same-sex students across all classes, including the
 * small one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClassArithmetic
{
    /// <summary>
    /// 初中分值版（设小班人数）：最后一个班为小班人数的小班，其余学生平衡分到其他班
    /// </summary>
    public class BalanceMini : ArithmeticBase
    {
        public BalanceMini(ref ProgressBar pbAutoClass, ref ListView lvTrack)
            : base(ref pbAutoClass, ref lvTrack)
        {
        }

        protected override Dictionary<StudentModel, int> Divide(List<StudentModel> boys, List<StudentModel> girls)
        {
            int min = Common.MAIN_MIN;
            int total = boys.Count + girls.Count;
            // Divide needs at least one other class and at least one student left over for the
            // other classes.
            if (classCount < 2 || min >= total)
            {
                Common.ShowMessage(1, 2, "班级数少于2或小班人数不少于学生总数，无法分出小班！");
                return null;
            }

            //小班男女人数按男女比例，从各自的总分排名中等距抽取
            int smallBoys = Math.Max(Math.Max(0, min - girls.Count), Math.Min(Math.Min(boys.Count, min), (int)Math.Round((double)min * boys.Count / total)));
            List<StudentModel> rankedBoys = boys.OrderByDescending(s => s.SUMSCORE).ToList();
            List<StudentModel> rankedGirls = girls.OrderByDescending(s => s.SUMSCORE).ToList();
            List<StudentModel> small = Pick(rankedBoys, smallBoys).Concat(Pick(rankedGirls, min - smallBoys)).ToList();

            Dictionary<StudentModel, int> classes = new Dictionary<StudentModel, int>();
            // Except compares by reference, since StudentModel defines no equality. Dealing over
            // classCount - 1 places the large classes in 1..classCount-1.
            SnakeDeal(rankedBoys.Except(small).ToList(), rankedGirls.Except(small).ToList(), classCount - 1, classes);
            foreach (StudentModel stu in small)
            {
                classes[stu] = classCount;
            }
            // Same-sex swaps keep every class size fixed, so the small class keeps exactly min
            // students.
            Improve(classes, classCount, ScoreMeasures());
            return classes;
        }

        private static IEnumerable<StudentModel> Pick(List<StudentModel> ranked, int count)
        {
            // Takes the middle element of each of count equal slices of the ranking. Example with
            // 30 ranked students and count 6: indices 2, 7, 12, 17, 22 and 27. A count of 0 yields
            // nothing.
            return Enumerable.Range(0, count).Select(i => ranked[(int)((i + 0.5) * ranked.Count / count)]);
        }
    }
}
