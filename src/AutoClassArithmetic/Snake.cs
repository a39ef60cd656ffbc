/*
 * Primary score variant: boys and girls are ranked separately by SUMSCORE, highest first, and
 * dealt serpentine-style over all classes. Balance builds on this result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClassArithmetic
{
    /// <summary>
    /// 小学分值版：男生、女生各按总分从高到低蛇形分班
    /// </summary>
    public class Snake : ArithmeticBase
    {
        public Snake(ref ProgressBar pbAutoClass, ref ListView lvTrack)
            : base(ref pbAutoClass, ref lvTrack)
        {
        }

        protected override Dictionary<StudentModel, int> Divide(List<StudentModel> boys, List<StudentModel> girls)
        {
            Dictionary<StudentModel, int> classes = new Dictionary<StudentModel, int>();
            // Equal totals keep the STUID order from GetStudents, because OrderByDescending is
            // stable.
            SnakeDeal(boys.OrderByDescending(s => s.SUMSCORE).ToList(), girls.OrderByDescending(s => s.SUMSCORE).ToList(), classCount, classes);
            return classes;
        }
    }
}
