/*
 * Graded variant: boys and girls are ranked separately by Points, the sum of their first
 * MAIN_COURSES grades, and each ranked list is dealt serpentine-style over all classes. No swap
 * improvement follows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClassArithmetic
{
    /// <summary>
    /// 初中等第版：各课程等级折分（A 4，B 3，C 2，D 1，空 0）求和，男生、女生各按此蛇形分班
    /// </summary>
    public class BalanceLevel : ArithmeticBase
    {
        public BalanceLevel(ref ProgressBar pbAutoClass, ref ListView lvTrack)
            : base(ref pbAutoClass, ref lvTrack)
        {
        }

        protected override Dictionary<StudentModel, int> Divide(List<StudentModel> boys, List<StudentModel> girls)
        {
            Dictionary<StudentModel, int> classes = new Dictionary<StudentModel, int>();
            // OrderByDescending is stable, so students with equal points keep the STUID order from
            // GetStudents.
            SnakeDeal(boys.OrderByDescending(Points).ToList(), girls.OrderByDescending(Points).ToList(), classCount, classes);
            return classes;
        }

        private static int Points(StudentModel stu)
        {
            // Only the exact uppercase letters A to D score; any other text, including the empty
            // string read from a NULL column, counts 0. Example with two courses, LEVEL1 "A" and
            // LEVEL2 "C": 4 + 2 = 6.
            return new string[] { stu.LEVEL1, stu.LEVEL2, stu.LEVEL3 }.Take(Common.MAIN_COURSES)
                .Sum(level => level == "A" ? 4 : level == "B" ? 3 : level == "C" ? 2 : level == "D" ? 1 : 0);
        }
    }
}
