/*
 * One STUDENT row as read by GetStudents. The algorithms use instances as dictionary keys and in
 * Except by reference, since no equality is defined here. FLAG holds the owning division's FID.
 */
namespace AutoClassLibrary
{
    /// <summary>
    /// 学生信息
    /// </summary>
    public class StudentModel
    {
        public int FLAG { get; set; }
        public string STUID { get; set; }
        public string STUXM { get; set; }
        /// <summary>false 男，true 女</summary>
        public bool STUXB { get; set; }
        public float SCORE1 { get; set; }
        public float SCORE2 { get; set; }
        public float SCORE3 { get; set; }
        public float SUMSCORE { get; set; }
        public string LEVEL1 { get; set; }
        public string LEVEL2 { get; set; }
        public string LEVEL3 { get; set; }
    }
}
