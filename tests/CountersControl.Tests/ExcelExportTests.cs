/*
 * Checks the grid-to-spreadsheet export by pointing COUNTERSCONTROL_EXCEL_DIR at a fresh temporary
 * folder, running one export and reading back the single HTML file found there, cell by cell.
 * NewExcelFolder must run before each export because ReadSheet insists on exactly one HTML file in
 * the folder. Each test builds a node row with six named columns, a DataGridView and a myExcelCell
 * mapping from grid column names to sheet column letters. It then checks where the title, node
 * details, headers and values land.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    public class ExcelExportTests
    {
        /// <summary>Reads the cells the Excel stand-in wrote for the last export into the folder.</summary>
        internal static Func<string, string> ReadSheet(string folder)
        {
            // Assert.Single fails if the export wrote nothing or more than one page, so every
            // export needs its own folder.
            string[] files = Directory.GetFiles(folder, "*.html");
            Assert.Single(files);
            string html = File.ReadAllText(files[0]);
            return cell =>
            {
                // Finds the first td whose id is the cell name and captures its text up to the
                // next tag; the cell name goes into the pattern as is, which works for plain names
                // like "B2" or "AB10".
                Match m = Regex.Match(html, "<td id=\"" + cell + "\"[^>]*>([^<]*)</td>");
                // A missing cell gives null while a present but empty one gives "", which is what
                // separates the B10 check from the IsNullOrEmpty checks in the next test.
                return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
            };
        }

        internal static string NewExcelFolder()
        {
            // The "N" format gives 32 hex digits without dashes, so repeated runs never share a
            // folder; the variable is set for the whole process, so the last call decides where
            // the next export goes.
            string dir = Path.Combine(Path.GetTempPath(), "cc-excel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("COUNTERSCONTROL_EXCEL_DIR", dir);
            return dir;
        }

        [Fact]
        public void AGridIsExportedWithTitleNodeHeaderAndColumns()
        {
            string folder = NewExcelFolder();
            DataTable uzels = new DataTable();
            foreach (string c in new[] { "NaimUzel", "abonnum", "where", "nameotv", "about", "sernum" }) uzels.Columns.Add(c);
            DataRow uzel = uzels.Rows.Add("Котельная №3", "1207", "ул. Лесная, 4", "Петров", "555-12", "880011");

            DataGridView grid = new DataGridView();
            // With adding rows off, the grid holds just the two data rows; the next test leaves it
            // on.
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("Column1", "День");
            grid.Columns.Add("Column4", "m1");
            grid.Columns.Add("Column9", "P4");
            grid.Rows.Add("01", 12.345.ToString(), 0.5.ToString());
            grid.Rows.Add("02", "7", 1.25.ToString());
            // Mapping goes by grid column name, not position: P4 is listed before m1 and lands in
            // C, m1 lands in AB, and sheet column B gets nothing. Entries marked true are the
            // value columns whose numbers come back with two decimals.
            myExcelCell[] cells = {
                new myExcelCell("Column1", "День", "A", 6, false),
                new myExcelCell("Column9", "P4", "C", 12, true),
                new myExcelCell("Column4", "m1", "AB", 12, true) };

            myImportToExcel.myImportToExcelFromGridView(grid, Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape, cells, "Котельная №3 - месячные архивы", null, uzel);

            Func<string, string> cell = ReadSheet(folder);
            Assert.Equal("Котельная №3 - месячные архивы", cell("B2"));
            Assert.Equal("Котельная №3", cell("C4"));
            Assert.Equal("1207", cell("B5"));
            Assert.Equal("ул. Лесная, 4", cell("D5"));
            Assert.Equal("880011", cell("E7"));
            Assert.Equal("P4", cell("C9"));
            Assert.Equal("m1", cell("AB9"));
            // Data rows start at row 10 under the headers in row 9, each value with a leading
            // space; the day column stays as text while value columns are reformatted, and the
            // expected text uses the same current-culture formatting, so the decimal separator
            // doesn't matter.
            Assert.Equal(" 01", cell("A10"));
            Assert.Equal(" " + 12.345f.ToString("0.00"), cell("AB10"));
            Assert.Equal(" " + 1.25f.ToString("0.00"), cell("C11"));
            // B10 exists but is empty, since no grid column maps to B.
            Assert.Equal("", cell("B10"));
        }

        [Fact]
        public void AGridThatAllowsAddingRowsIsExportedWithoutItsBlankNewRow()
        {
            DataTable uzels = new DataTable();
            foreach (string c in new[] { "NaimUzel", "abonnum", "where", "nameotv", "about", "sernum" }) uzels.Columns.Add(c);
            DataRow uzel = uzels.Rows.Add("Котельная №3", "1207", "ул. Лесная, 4", "Петров", "555-12", "880011");
            DataGridView grid = new DataGridView();
            grid.Columns.Add("Column1", "День");
            grid.Columns.Add("Column4", "m1");
            grid.Rows.Add("01", "100");
            grid.Rows.Add("02", 112.5.ToString());
            myExcelCell[] cells = { new myExcelCell("Column1", "День", "A", 6, false), new myExcelCell("Column4", "m1", "B", 12, true) };

            string folder = NewExcelFolder();
            myImportToExcel.myImportToExcelFromGridView(grid, Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape, cells, "Архив", null, uzel);
            Func<string, string> cell = ReadSheet(folder);
            // The two grid rows fill rows 10 and 11; the blank row the grid keeps for new entries
            // must not become row 12.
            Assert.Equal(" 02", cell("A11"));
            Assert.True(string.IsNullOrEmpty(cell("A12")));

            // The variant with differences from the previous row (and from the given last values before the first).
            folder = NewExcelFolder();
            // The last values {0, 90} pair with the columns in order (Column1 then Column4 in both
            // grid and cells), so 90 is the earlier reading for m1: row 10 shows 100 − 90 = 10.00
            // and row 11 shows 112.5 − 100 = 12.50.
            myImportToExcel.myImportToExcelFromGridView1(grid, Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape, cells, "Архив", null, uzel, new double[] { 0, 90 }, "Encont");
            cell = ReadSheet(folder);
            Assert.Equal(" " + 10.0.ToString("0.00"), cell("B10"));
            Assert.Equal(" " + 12.5.ToString("0.00"), cell("B11"));
            Assert.True(string.IsNullOrEmpty(cell("A12")));
        }
    }
}
