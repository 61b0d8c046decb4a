/*
 * Form helpers: ScaleForm gives a form the system default font, and ConvertMyDate turns a database
 * date into a short date string or null. PrintExcelTable, the only instance method, fills the
 * first sheet of an .xls template from a grid's visible columns, saves a timestamped copy in the
 * temp folder and opens it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Phone
{
    /// <summary>
    /// общие функции форм
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// органичиваем масштабирование формы системным шрифтом
        /// </summary>
        public static void ScaleForm(Form form)
        {
            form.Font = SystemFonts.DefaultFont;
        }

        /// <summary>
        /// дата из базы в виде короткой строки, null - если даты нет
        /// </summary>
        public static object ConvertMyDate(object value)
        {
            // Null and DBNull both give null; any other value goes through Convert.ToDateTime,
            // which throws if it cannot be read as a date.
            if (value == null || value is DBNull) return null;
            return Convert.ToDateTime(value).ToShortDateString();
        }

        /// <summary>
        /// выводит видимые колонки таблицы в копию шаблона Excel, начиная со строки first_row, и открывает её
        /// </summary>
        public string PrintExcelTable(DataGridView grid, int first_row, string template)
        {
            HSSFWorkbook book;
            using (FileStream fs = File.OpenRead(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), template)))
                book = new HSSFWorkbook(fs);
            ISheet sheet = book.GetSheetAt(0);
            // Rows are zero-based: with first_row 3 the headers fill sheet row 2 and the data
            // starts at row 3.
            IRow header = sheet.CreateRow(first_row - 1);
            int col = 0;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) header.CreateCell(col++).SetCellValue(c.HeaderText);
            int row_num = first_row;
            foreach (DataGridViewRow r in grid.Rows)
            {
                IRow row = sheet.CreateRow(row_num++);
                col = 0;
                // Hidden cells are skipped in each row just as hidden columns are in the header,
                // which keeps every value under its own column title.
                foreach (DataGridViewCell cell in r.Cells)
                    if (cell.OwningColumn.Visible) row.CreateCell(col++).SetCellValue(Convert.ToString(cell.FormattedValue));
            }
            string file = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(template) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xls");
            using (FileStream fs = File.Create(file))
                book.Write(fs);
            try
            {
                Process.Start(file);
            }
            catch (Exception)
            {
                MessageBox.Show("Таблица сохранена в файл " + file, "Печать");
            }
            return file;
        }
    }
}
