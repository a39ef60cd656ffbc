/*
 * Plain row types for the report lists DAL builds: class averages from GetClassAvgReport, grade
 * counts per class and course from GetLevelStuCountReport, and total-score band counts from
 * GetClassStuCountReport. ClassName holds the class number followed by a suffix.
 */
namespace AutoClassLibrary
{
    /// <summary>
    /// 班级人数与各科平均分
    /// </summary>
    public class Report_ClassAvg
    {
        public string ClassName { get; set; }
        public int StuCount { get; set; }
        public int BoyCount { get; set; }
        public int GirlCount { get; set; }
        /// <summary>
        /// DAL fills the averages already rounded to two decimals.
        /// </summary>
        public double Score1Avg { get; set; }
        public double Score2Avg { get; set; }
        public double Score3Avg { get; set; }
        public double SumScoreAvg { get; set; }
    }

    /// <summary>
    /// 班级各课程等级人数
    /// </summary>
    public class Report_LevelClassStuCount
    {
        public string ClassName { get; set; }
        public string Course { get; set; }
        public int ACount { get; set; }
        public int BCount { get; set; }
        public int CCount { get; set; }
        public int DCount { get; set; }
    }

    /// <summary>
    /// 班级总分分数段人数
    /// </summary>
    public class Report_ClassStuCount
    {
        public string ClassName { get; set; }
        public string ScoreBand { get; set; }
        public int StuCount { get; set; }
    }
}
