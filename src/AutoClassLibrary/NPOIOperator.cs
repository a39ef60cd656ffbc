/*
 * Reads and writes Excel .xls files through NPOI's HSSF model. Export writes the DataTable's
 * column names as row 0 and each value's ToString text below it, so every cell holds text. Import
 * reads the first sheet's first existing row as headers and returns every column as a string,
 * skipping rows that are entirely empty.
 */
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace AutoClassLibrary
{
    /// <summary>
    /// Excel（.xls）读写
    /// </summary>
    public static class NPOIOperator
    {
        //导出：首行为列名，其后为数据行
        public static void ExcelExport(DataTable dt, string sheetName, string filePath)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(sheetName);
            IRow header = sheet.CreateRow(0);
            for (int col = 0; col < dt.Columns.Count; col++)
            {
                header.CreateCell(col).SetCellValue(dt.Columns[col].ColumnName);
            }
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                IRow dataRow = sheet.CreateRow(row + 1);
                for (int col = 0; col < dt.Columns.Count; col++)
                {
                    // Numbers are written as strings, so Excel shows them as text.
                    dataRow.CreateCell(col).SetCellValue(dt.Rows[row][col].ToString());
                }
            }

            // FileMode.Create overwrites an existing file.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }

        //导入第一个工作表：首行为列名，每个单元格取其文本，空行跳过
        public static DataTable ExcelImportTable(Stream stream)
        {
            ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
            DataTable dt = new DataTable();
            // FirstRowNum is the first row that exists, so leading missing rows are skipped; a
            // sheet with no rows returns an empty table.
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null)
            {
                return dt;
            }
            // LastCellNum is one past the last cell index, so it serves as the column count.
            // Duplicate header text makes Columns.Add throw.
            for (int col = 0; col < header.LastCellNum; col++)
            {
                dt.Columns.Add(CellText(header, col), typeof(string));
            }

            for (int row = sheet.FirstRowNum + 1; row <= sheet.LastRowNum; row++)
            {
                IRow sheetRow = sheet.GetRow(row);
                if (sheetRow == null)
                {
                    continue;
                }
                // Cells beyond the header width are ignored, and missing cells read as empty.
                object[] values = Enumerable.Range(0, dt.Columns.Count).Select(col => (object)CellText(sheetRow, col)).ToArray();
                if (values.Any(value => value.ToString() != string.Empty))
                {
                    dt.Rows.Add(values);
                }
            }
            return dt;
        }

        private static string CellText(IRow row, int col)
        {
            ICell cell = row.GetCell(col);
            // ToString gives NPOI's text for the cell; for a formula cell that is the formula, not
            // its result.
            return cell == null ? string.Empty : cell.ToString();
        }
    }
}
