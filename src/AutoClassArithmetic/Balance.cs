/*
 * Junior score variant: it takes Snake's serpentine deal by total score, then calls Improve with
 * the subject and total measures, so the result starts from the snake order and changes only
 * through same-sex swaps.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AutoClassLibrary;

namespace AutoClassArithmetic
{
    /// <summary>
    /// 初中分值版：按总分蛇形分班后，交换同性别学生以缩小各科及总分班级平均分的差距
    /// </summary>
    public class Balance : Snake
    {
        public Balance(ref ProgressBar pbAutoClass, ref ListView lvTrack)
            : base(ref pbAutoClass, ref lvTrack)
        {
        }

        protected override Dictionary<StudentModel, int> Divide(List<StudentModel> boys, List<StudentModel> girls)
        {
            Dictionary<StudentModel, int> classes = base.Divide(boys, girls);
            Improve(classes, classCount, ScoreMeasures());
            return classes;
        }
    }
}
