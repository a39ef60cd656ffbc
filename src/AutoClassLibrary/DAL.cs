/*
 * Data access over a SQLite file next to the executable, through Mono.Data.Sqlite. Each public
 * call opens its own connection through Open, which creates the schema from an embedded script on
 * first use. Query returns a filled DataTable and Execute runs a statement; both bind positional
 * values as @p0, @p1 and so on. Most student queries filter by Common.MAIN_FLAG, so they act on
 * whichever division InitBaseInfo last loaded. Multi-statement writes run inside one transaction,
 * so they commit together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace AutoClassLibrary
{
    /// <summary>
    /// 数据库操作类：程序目录下的 AutoClass.db，首次使用时按 Schema.sql 建表
    /// </summary>
    public class DAL
    {
        /// <summary>
        /// Set only by DelAutoClassSet, when it catches an exception.
        /// </summary>
        public string ErrorMsg { get; private set; }

        private static string DbPath
        {
            // Resolved against the application base directory, not the working directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoClass.db"); }
        }

        #region 数据库访问
        private static SqliteConnection Open()
        {
            // Existence is checked before opening, because opening creates the file. The schema
            // script runs only for a file that did not exist before.
            bool isNew = !File.Exists(DbPath);
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath);
            conn.Open();
            if (isNew)
            {
                // The resource name must match the embedded script's manifest name;
                // GetManifestResourceStream returns null when it does not.
                using (StreamReader reader = new StreamReader(typeof(DAL).Assembly.GetManifestResourceStream("AutoClassLibrary.Schema.sql")))
                {
                    Execute(conn, reader.ReadToEnd());
                }
            }
            return conn;
        }

        //参数依次为 @p0、@p1 ...
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                // A null value is bound as DBNull, so it is stored as SQL NULL.
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private static int Execute(SqliteConnection conn, string sql, params object[] values)
        {
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Query opens and disposes its own connection, so it never sees a transaction that another
        /// open connection has not yet committed.
        /// </summary>
        private static DataTable Query(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(Command(conn, sql, values)))
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }
        #endregion

        #region 分班设置
        //分班设置列表，列顺序与主窗体列表一致
        public DataTable GetAutoClassSet()
        {
            // The column aliases are the captions the main form shows. FCURRENT and FFLAG are
            // turned into yes/no text in SQL.
            return Query("SELECT FID AS 序号, FNAME AS 名称, FCOURSE AS 课程数, FCLASS AS 班级数, " +
                "CASE WHEN FCURRENT THEN '是' ELSE '否' END AS 当前分班, CASE WHEN FFLAG THEN '是' ELSE '否' END AS 是否归档, " +
                "FMIN AS 小班人数 FROM AUTOCLASSSET ORDER BY FID");
        }

        public DataTable GetAutoClassSet(int fid)
        {
            return Query("SELECT * FROM AUTOCLASSSET WHERE FID = @p0", fid);
        }

        public DataTable GetCurrentAutoClassSet()
        {
            // Relies on SQLite treating a nonzero FCURRENT as true.
            return Query("SELECT * FROM AUTOCLASSSET WHERE FCURRENT");
        }

        //FID 为 0 时新增，否则修改；设为当前分班时取消其他分班的当前标记
        public void SaveAutoClassSet(SetModel model)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                // Clearing every FCURRENT in the same transaction makes the saved row the only
                // current division.
                if (model.FCurrent)
                {
                    Execute(conn, "UPDATE AUTOCLASSSET SET FCURRENT = @p0", false);
                }
                // The same value list serves both statements; FID is bound as @p7 for the UPDATE's
                // WHERE clause.
                Execute(conn, model.FID == 0
                    ? "INSERT INTO AUTOCLASSSET (FNAME, FCOURSE, FCLASS, FCURRENT, FFLAG, FTYPE, FMIN) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)"
                    : "UPDATE AUTOCLASSSET SET FNAME = @p0, FCOURSE = @p1, FCLASS = @p2, FCURRENT = @p3, FFLAG = @p4, FTYPE = @p5, FMIN = @p6 WHERE FID = @p7",
                    model.FName, model.FCourse, model.FClass, model.FCurrent, model.FFlag, model.FType, model.FMin, model.FID);
                // A transaction disposed without Commit rolls back, so an exception undoes both
                // the flag reset and the save.
                tran.Commit();
            }
        }

        //删除分班设置及其学生
        public bool DelAutoClassSet(int fid)
        {
            try
            {
                using (SqliteConnection conn = Open())
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    // Students are deleted in the same transaction as the settings row, so either
                    // both go or neither does. An exception is reported through ErrorMsg and a
                    // false return instead of being thrown.
                    Execute(conn, "DELETE FROM STUDENT WHERE FLAG = @p0", fid);
                    Execute(conn, "DELETE FROM AUTOCLASSSET WHERE FID = @p0", fid);
                    tran.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
                return false;
            }
        }

        //归档
        public void DisableAutoClassSet(int fid)
        {
            using (SqliteConnection conn = Open())
            {
                // Marks the division as archived; nothing is deleted.
                Execute(conn, "UPDATE AUTOCLASSSET SET FFLAG = @p0 WHERE FID = @p1", true, fid);
            }
        }

        //指定分班是否已分班
        public bool IsAutoClass(int flag)
        {
            // True as soon as one student of that division has a class number.
            return Convert.ToInt32(Query("SELECT COUNT(*) FROM STUDENT WHERE FLAG = @p0 AND CLASSNO IS NOT NULL", flag).Rows[0][0]) > 0;
        }
        #endregion

        #region 学生信息
        //学生编号相同视为同一学生，替换原记录
        public void AddStudent(StudentModel stu)
        {
            using (SqliteConnection conn = Open())
            {
                // REPLACE deletes the conflicting row and inserts a new one, so a replaced
                // student's CLASSNO and STUNO revert to their column defaults.
                Execute(conn, "INSERT OR REPLACE INTO STUDENT (FLAG, STUID, STUXM, STUXB, SCORE1, SCORE2, SCORE3, SUMSCORE, LEVEL1, LEVEL2, LEVEL3) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    stu.FLAG, stu.STUID, stu.STUXM, stu.STUXB, stu.SCORE1, stu.SCORE2, stu.SCORE3, stu.SUMSCORE, stu.LEVEL1, stu.LEVEL2, stu.LEVEL3);
            }
        }

        public int GetStudentCountBySex(bool sex)
        {
            // sex follows STUXB: false counts boys, true counts girls.
            return Convert.ToInt32(Query("SELECT COUNT(*) FROM STUDENT WHERE FLAG = @p0 AND STUXB = @p1", Common.MAIN_FLAG, sex).Rows[0][0]);
        }

        //当前分班的学生
        public List<StudentModel> GetStudents()
        {
            // Ordering by STUID fixes the tie order for the stable sorts in the algorithms. Score
            // columns must not be NULL, because Convert.ToSingle throws on DBNull; a NULL level
            // becomes an empty string.
            return Query("SELECT * FROM STUDENT WHERE FLAG = @p0 ORDER BY STUID", Common.MAIN_FLAG).Rows.Cast<DataRow>().Select(dr => new StudentModel
            {
                FLAG = Convert.ToInt32(dr["FLAG"]),
                STUID = dr["STUID"].ToString(),
                STUXM = dr["STUXM"].ToString(),
                STUXB = Convert.ToBoolean(dr["STUXB"]),
                SCORE1 = Convert.ToSingle(dr["SCORE1"]),
                SCORE2 = Convert.ToSingle(dr["SCORE2"]),
                SCORE3 = Convert.ToSingle(dr["SCORE3"]),
                SUMSCORE = Convert.ToSingle(dr["SUMSCORE"]),
                LEVEL1 = dr["LEVEL1"].ToString(),
                LEVEL2 = dr["LEVEL2"].ToString(),
                LEVEL3 = dr["LEVEL3"].ToString()
            }).ToList();
        }

        //学生信息表，成绩列与当前分班类型的导入模板一致；withClass 时只取已分班学生，带班级和学号
        public DataTable GetStudentInfo(bool withClass)
        {
            // The graded type lists LEVEL columns, and every other type lists SCORE columns. {0}
            // is filled twice, so course 2 gives "SCORE2 AS 科目2".
            string column = Common.MAIN_TYPE == "初中等第版" ? "LEVEL{0} AS 等级{0}" : "SCORE{0} AS 科目{0}";
            // One course column for the primary score type, none for the random type, otherwise
            // MAIN_COURSES capped at 3; a value below 1 adds none.
            int courses = Common.MAIN_TYPE == "小学分值版" ? 1 : Common.MAIN_TYPE == "小学随机版" ? 0 : Math.Min(Common.MAIN_COURSES, 3);
            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(withClass ? "CLASSNO AS 班级, STUNO AS 学号, " : string.Empty);
            sql.Append("STUID AS 学生编号, STUXM AS 学生姓名, CASE WHEN STUXB THEN '女' ELSE '男' END AS 学生性别");
            for (int i = 1; i <= courses; i++)
            {
                sql.Append(", ").AppendFormat(column, i);
            }
            sql.Append(" FROM STUDENT WHERE FLAG = @p0");
            sql.Append(withClass ? " AND CLASSNO IS NOT NULL ORDER BY CLASSNO, STUNO, STUID" : " ORDER BY STUID");
            return Query(sql.ToString(), Common.MAIN_FLAG);
        }
        #endregion

        #region 分班结果
        //保存分班结果，替换上次分班（学号随之清空）
        public void SaveClasses(IDictionary<StudentModel, int> classes)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                // Every student of the division is cleared first, so anyone missing from classes
                // ends up unassigned, and old student numbers are dropped.
                Execute(conn, "UPDATE STUDENT SET CLASSNO = NULL, STUNO = NULL WHERE FLAG = @p0", Common.MAIN_FLAG);
                foreach (KeyValuePair<StudentModel, int> item in classes)
                {
                    Execute(conn, "UPDATE STUDENT SET CLASSNO = @p0 WHERE FLAG = @p1 AND STUID = @p2", item.Value, Common.MAIN_FLAG, item.Key.STUID);
                }
                tran.Commit();
            }
        }

        //各班人数、男生、女生人数及各科平均分
        public List<Report_ClassAvg> GetClassAvgReport()
        {
            // The two sex sums count STUXB false as boys and true as girls. Averages are rounded
            // to two places after reading.
            return Query("SELECT CLASSNO, COUNT(*), SUM(CASE WHEN STUXB THEN 0 ELSE 1 END), SUM(CASE WHEN STUXB THEN 1 ELSE 0 END), " +
                "AVG(SCORE1), AVG(SCORE2), AVG(SCORE3), AVG(SUMSCORE) FROM STUDENT WHERE FLAG = @p0 AND CLASSNO IS NOT NULL " +
                "GROUP BY CLASSNO ORDER BY CLASSNO", Common.MAIN_FLAG).Rows.Cast<DataRow>().Select(dr => new Report_ClassAvg
            {
                ClassName = dr[0] + "班",
                StuCount = Convert.ToInt32(dr[1]),
                BoyCount = Convert.ToInt32(dr[2]),
                GirlCount = Convert.ToInt32(dr[3]),
                Score1Avg = Math.Round(Convert.ToDouble(dr[4]), 2),
                Score2Avg = Math.Round(Convert.ToDouble(dr[5]), 2),
                Score3Avg = Math.Round(Convert.ToDouble(dr[6]), 2),
                SumScoreAvg = Math.Round(Convert.ToDouble(dr[7]), 2)
            }).ToList();
        }

        //分班结果说明：每班一行
        public string GetAutoClassResult()
        {
            StringBuilder result = new StringBuilder();
            foreach (Report_ClassAvg item in GetClassAvgReport())
            {
                result.AppendFormat("{0}：共 {1} 人，男生 {2} 人，女生 {3} 人\n", item.ClassName, item.StuCount, item.BoyCount, item.GirlCount);
            }
            return result.ToString();
        }

        //各班各课程等级人数
        public List<Report_LevelClassStuCount> GetLevelStuCountReport()
        {
            DataTable dt = Query("SELECT CLASSNO, LEVEL1, LEVEL2, LEVEL3 FROM STUDENT WHERE FLAG = @p0 AND CLASSNO IS NOT NULL ORDER BY CLASSNO", Common.MAIN_FLAG);
            List<Report_LevelClassStuCount> list = new List<Report_LevelClassStuCount>();
            // Rows arrive sorted by CLASSNO, and GroupBy keeps first-seen order, so the groups
            // follow class order. dr[course] works because LEVEL1..3 are columns 1..3 of the
            // query.
            foreach (IGrouping<object, DataRow> group in dt.Rows.Cast<DataRow>().GroupBy(dr => dr[0]))
            {
                for (int course = 1; course <= Math.Min(Common.MAIN_COURSES, 3); course++)
                {
                    // course is one variable shared by every iteration, but count is called right
                    // away, so each report row counts its own course. Grades are compared as exact
                    // text.
                    Func<string, int> count = level => group.Count(dr => dr[course].ToString() == level);
                    list.Add(new Report_LevelClassStuCount
                    {
                        ClassName = group.Key + "班",
                        Course = "等级" + course,
                        ACount = count("A"),
                        BCount = count("B"),
                        CCount = count("C"),
                        DCount = count("D")
                    });
                }
            }
            return list;
        }

        //各班总分分数段人数：最低分到最高分等分五段，最高分计入最后一段
        public List<Report_ClassStuCount> GetClassStuCountReport()
        {
            DataTable dt = Query("SELECT CLASSNO, SUMSCORE FROM STUDENT WHERE FLAG = @p0 AND CLASSNO IS NOT NULL ORDER BY CLASSNO", Common.MAIN_FLAG);
            List<Report_ClassStuCount> list = new List<Report_ClassStuCount>();
            if (dt.Rows.Count == 0)
            {
                return list;
            }

            // One scale serves all classes: the bands span the whole division's lowest to highest
            // total. Example with min 300 and max 400: width is 20, a total of 359 gives (59 / 20)
            // = 2, and 400 gives 5, clamped to 4.
            double min = dt.Rows.Cast<DataRow>().Min(dr => Convert.ToDouble(dr[1]));
            double width = (dt.Rows.Cast<DataRow>().Max(dr => Convert.ToDouble(dr[1])) - min) / 5;
            foreach (IGrouping<object, DataRow> group in dt.Rows.Cast<DataRow>().GroupBy(dr => dr[0]))
            {
                int[] counts = new int[5];
                foreach (DataRow dr in group)
                {
                    // When every total is equal, width is 0 and all students go to band 0, which
                    // avoids dividing by zero.
                    counts[width == 0 ? 0 : Math.Min(4, (int)((Convert.ToDouble(dr[1]) - min) / width))]++;
                }
                for (int band = 0; band < 5; band++)
                {
                    list.Add(new Report_ClassStuCount
                    {
                        ClassName = group.Key + "班",
                        ScoreBand = string.Format("{0:0.#}-{1:0.#}", min + band * width, min + (band + 1) * width),
                        StuCount = counts[band]
                    });
                }
            }
            return list;
        }

        //生成学号：班级两位加班内序号两位，如 0103
        public void AutoStudentNo(ref ProgressBar pb)
        {
            // Sorted by class and then STUID, so numbering inside a class follows student ID.
            DataTable dt = Query("SELECT STUID, CLASSNO FROM STUDENT WHERE FLAG = @p0 AND CLASSNO IS NOT NULL ORDER BY CLASSNO, STUID", Common.MAIN_FLAG);
            pb.Value = 0;
            pb.Maximum = dt.Rows.Count;
            // The rows were read through Query's own connection before this one opens. All updates
            // commit together.
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                int place = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int classNo = Convert.ToInt32(dt.Rows[i]["CLASSNO"]);
                    // place restarts at 1 whenever the class differs from the previous row.
                    // Example: the third student of class 3 gets "0303". A class or place of 100
                    // or more prints three digits.
                    place = i > 0 && Convert.ToInt32(dt.Rows[i - 1]["CLASSNO"]) == classNo ? place + 1 : 1;
                    Execute(conn, "UPDATE STUDENT SET STUNO = @p0 WHERE FLAG = @p1 AND STUID = @p2",
                        classNo.ToString("00") + place.ToString("00"), Common.MAIN_FLAG, dt.Rows[i]["STUID"]);
                    pb.Value++;
                }
                tran.Commit();
            }
        }
        #endregion
    }
}
