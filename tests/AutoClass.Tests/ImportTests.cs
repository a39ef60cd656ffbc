/*
 * Tests the Excel import path of MainForm. It builds the template from the form's column list,
 * round-trips it through NPOIOperator export and import, and checks CheckExcel's refusals and
 * their messages. It also checks InsertIntoDB's storing, replacing and counting of students, and
 * how cells are read back as text. The form's private methods are reached by name through the test
 * base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoClassLibrary;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace AutoClass.Tests
{
    public class ImportTests : TestBase
    {
        /// <summary>
        /// One fixed temporary file, overwritten by each test that writes it.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "分班模版-test.xls");

        private static DataTable Read(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                return NPOIOperator.ExcelImportTable(fs);
            }
        }

        /// <summary>
        /// Builds an all-string table. A row with more values than columns makes Rows.Add throw,
        /// while a shorter row leaves the rest empty.
        /// </summary>
        private static DataTable Table(IEnumerable<string> columns, params string[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string col in columns)
            {
                dt.Columns.Add(col, typeof(string));
            }
            foreach (string[] row in rows)
            {
                dt.Rows.Add(row);
            }
            return dt;
        }

        [Theory]
        [InlineData("初中分值版", "科目1,科目2,科目3", "85.5,,90", "科目1")]
        [InlineData("初中等第版", "等级1,等级2,等级3", "a,B,", "等级1")]
        public void TheTemplateFilledInIsImportedAndCounted(string type, string subjects, string marks, string firstSubject)
        {
            AddSession(type, 3, 2);
            MainForm main = OpenMain();
            Click(main, "lbStep2_Click");

            // After step 2, excelColumn holds the header row. Exporting the empty table gives a
            // header-only template.
            DataTable template = Table(Get<List<string>>(main, "excelColumn"));
            NPOIOperator.ExcelExport(template, "导入模版", path);
            Assert.Equal(("学生编号,学生姓名,学生性别," + subjects).Split(','), Read(path).Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            string[] scores = marks.Split(',');
            foreach (string[] student in new[] { new[] { "001", "张三", "男" }, new[] { "002", "李四", "女" }, new[] { "003", "王五", "男" } })
            {
                // The second mark is left blank, and the first grade is a lowercase "a", to check
                // that both are accepted.
                template.Rows.Add(student.Concat(scores).ToArray());
            }
            NPOIOperator.ExcelExport(template, "导入模版", path);
            DataTable dt = Read(path);
            Assert.True((bool)Call(main, "CheckExcel", dt));

            string[] viewed = null;
            // After the import, the user is asked whether to view students. The callback reads the
            // opened grid's headers, row count and first-subject value, then closes it.
            List<string> messages = Modal(() => Call(main, "InsertIntoDB", dt, Common.MAIN_TYPE), form =>
            {
                DataGridView grid = Find<DataGridView>(form, "dgvStudent");
                viewed = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)
                    .Concat(new[] { grid.Rows.Count.ToString(), grid.Rows[0].Cells[firstSubject].Value.ToString() }).ToArray();
                form.Close();
            });

            Assert.Equal(new[] { "导入完毕，共导入 3 条学生信息，是否查看学生信息？" }, messages);
            // The lowercase "a" comes back as "A", so grades are stored upper-cased. "85.5" is
            // unchanged by ToUpper.
            Assert.Equal(("学生编号,学生姓名,学生性别," + subjects + ",3," + scores[0].ToUpper()).Split(','), viewed);
            Assert.Equal("当前分班学生总数：3", Get<Label>(main, "lbMainInfo").Text);
            Assert.Equal("其中男生：2", Get<Label>(main, "lbBoy").Text);
            Assert.Equal("其中女生：1", Get<Label>(main, "lbGirl").Text);
        }

        [Fact]
        public void ScoresAreSummedAndARepeatedStudentIdReplacesTheStudent()
        {
            AddSession("初中分值版", 3, 2);
            MainForm main = OpenMain();
            string[] columns = { "学生编号", "学生姓名", "学生性别", "科目1", "科目2", "科目3" };

            // Answering Cancel declines viewing the students after each import.
            Modal(() => Call(main, "InsertIntoDB", Table(columns, new[] { "001", "张三", "男", "85.5", "", "90" }, new[] { "002", "李四", "女", "60", "70", "80" }), Common.MAIN_TYPE), answer: DialogResult.Cancel);
            Modal(() => Call(main, "InsertIntoDB", Table(columns, new[] { "001", "张三丰", "男", "85.5", "", "90" }), Common.MAIN_TYPE), answer: DialogResult.Cancel);

            List<StudentModel> students = dal.GetStudents();
            Assert.Equal(2, students.Count);
            Assert.Equal("张三丰", students[0].STUXM);
            // 85.5 + blank + 90 = 175.5, so a blank score adds 0. The second import of id 001
            // replaced the name without adding a third student.
            Assert.Equal(175.5f, students[0].SUMSCORE);
            Assert.Equal("当前分班学生总数：2", Get<Label>(main, "lbMainInfo").Text);
        }

        /// <summary>
        /// Errors about a whole column end without a break, and errors about a cell end with
        /// "\n\r". Row numbers count the header as row 1, so the duplicate 001 in the second data
        /// row is row 3. A bad grade "e" is reported upper-cased as "E".
        /// </summary>
        [Theory]
        [InlineData("初中分值版", "学生编号,学生姓名,学生性别,科目1,科目2,科目3,备注", "001,张三,男,1,2,3,x", "excel文档中 列:备注 不被识别，请确认后导入！")]
        [InlineData("初中分值版", "学生编号,学生姓名,学生性别,科目1,科目2", "001,张三,男,1,2", "excel文档中 缺少列:科目3，请确认后导入！")]
        [InlineData("初中分值版", "学生编号,学生姓名,学生性别,科目1,科目2,科目3", "001,张三,男,1,2,3;001,李四,女,1,2,3", "excel文档中 列:学生编号 行:3 数据 001 重复出现，请确认后导入！\n\r")]
        [InlineData("初中分值版", "学生编号,学生姓名,学生性别,科目1,科目2,科目3", "001,张三,未知,1,2,3", "excel文档中 列:学生性别 行:2 数据 未知 不被识别，请确认后导入！\n\r")]
        [InlineData("初中分值版", "学生编号,学生姓名,学生性别,科目1,科目2,科目3", "001,张三,男,1,abc,3", "excel文档中 列:科目2 行:2 数据 abc 不被识别，请确认后导入！\n\r")]
        [InlineData("初中等第版", "学生编号,学生姓名,学生性别,等级1,等级2,等级3", "001,张三,男,A,e,", "excel文档中 列:等级2 行:2 数据 E 不被识别，请确认后导入！\n\r")]
        public void CheckExcelRefusesABadSheetNamingTheCell(string type, string columns, string rows, string message)
        {
            AddSession(type, 3, 2);
            MainForm main = OpenMain();
            DataTable dt = Table(columns.Split(','), rows.Split(';').Select(r => r.Split(',')).ToArray());

            bool accepted = true;
            // Exactly one message is shown, and CheckExcel returns false.
            Assert.Equal(new[] { message }, Modal(() => accepted = (bool)Call(main, "CheckExcel", dt)));
            Assert.False(accepted);
        }

        [Fact]
        public void ImportReadsEachCellAsItsTextAndSkipsBlankRows()
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("导入模版");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("学生编号");
            sheet.GetRow(0).CreateCell(1).SetCellValue("科目1");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(2024001);
            sheet.GetRow(1).CreateCell(1).SetCellValue(85.5);
            sheet.CreateRow(2).CreateCell(0).SetCellValue(string.Empty);
            sheet.CreateRow(4).CreateCell(1).SetCellValue("90");
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                workbook.Write(fs);
            }

            DataTable dt = Read(path);

            // Row 1 is read as text, so 2024001 and 85.5 come back as "2024001" and "85.5". Row 2,
            // holding only an empty string, and the absent row 3 are skipped. Row 4's missing
            // first cell reads as "".
            Assert.Equal(new[] { "2024001", "85.5", "", "90" }, dt.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Cast<string>());
        }
    }
}
