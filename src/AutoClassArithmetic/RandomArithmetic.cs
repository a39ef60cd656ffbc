/*
 * Primary random variant: boys and girls are shuffled separately, then the boys followed by the
 * girls are dealt round-robin into classes 1..classCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClassArithmetic
{
    /// <summary>
    /// 小学随机版：男生、女生各自随机排序，依次轮流分到各班
    /// </summary>
    public class RandomArithmetic : ArithmeticBase
    {
        public RandomArithmetic(ref ProgressBar pbAutoClass, ref ListView lvTrack)
            : base(ref pbAutoClass, ref lvTrack)
        {
        }

        protected override Dictionary<StudentModel, int> Divide(List<StudentModel> boys, List<StudentModel> girls)
        {
            Random random = new Random();
            Dictionary<StudentModel, int> classes = new Dictionary<StudentModel, int>();
            //女生接着男生的轮次继续分
            int index = 0;
            // OrderBy on a random key shuffles each list. Because the girls continue the same
            // counter, 3 classes and 4 boys send the first girl to class 2, and overall class
            // sizes differ by at most one.
            foreach (StudentModel stu in boys.OrderBy(s => random.Next()).Concat(girls.OrderBy(s => random.Next())))
            {
                classes[stu] = index++ % classCount + 1;
            }
            return classes;
        }
    }
}
