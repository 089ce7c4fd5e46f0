// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), which is not available here.
// It declares only the members the program calls. A workbook is kept in memory: cell values by row and
// column, fonts, alignments, borders, column widths and the charts asked for through ChartWizard.
// When the program sets Application.Visible = true, each sheet of each workbook is written as a plain
// HTML table to a fresh file (<td id="C4"> holds cell C4; one <p class="chart"> line per chart) in the
// folder named by the environment variable COUNTERSCONTROL_EXCEL_DIR (the temp folder when unset),
// and the path of every file written is printed to stdout.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Range, Font, Borders and Border are light views, made fresh on each access, that read and
    /// write the Cell records a Worksheet keeps in one dictionary keyed by row times 100000 plus
    /// column. A setter creates a record for every cell of its block, and a getter reads the
    /// top-left record. Only the rectangle from A1 to the largest stored row and column is written
    /// out.
    /// </summary>
    public enum XlPageOrientation { xlLandscape = 2 }

    public enum XlBordersIndex { xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }

    public enum Constants { xlCenter = -4108, xlLeft = -4131, xlRight = -4152 }

    public enum XlChartType { xlLineMarkers = 65 }

    public enum XlRowCol { xlColumns = 2 }

    // CoClass lets the callers write "new Application()"; the compiler turns it into new ApplicationClass().
    // The Guid is this stand-in's own; nothing is ever activated through COM.
    [ComImport, Guid("5B0E4F52-3C1A-4F7E-9D2B-6A1C8E3F7D10"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        int SheetsInNewWorkbook { get; set; }
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
    }

    public class ApplicationClass : Application
    {
        private static int filecounter;
        private readonly Workbooks workbooks;
        private bool visible;

        public ApplicationClass()
        {
            SheetsInNewWorkbook = 1;
            workbooks = new Workbooks(this);
        }

        public int SheetsInNewWorkbook { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        // Showing Excel is where the user would see the workbook: every sheet goes to a file instead.
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                {
                    return;
                }
                string dir = Environment.GetEnvironmentVariable("COUNTERSCONTROL_EXCEL_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.GetTempPath();
                }
                Directory.CreateDirectory(dir);
                string stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture);
                int pid = System.Diagnostics.Process.GetCurrentProcess().Id;
                foreach (Workbook book in workbooks.items)
                {
                    string name;
                    do
                    {
                        name = Path.Combine(dir, "excel-" + stamp + "-" + pid + "-" + (++filecounter) + "-sheet");
                    }
                    while (File.Exists(name + "1.html"));
                    for (int s = 0; s < book.Worksheets.items.Count; s++)
                    {
                        string path = name + (s + 1) + ".html";
                        File.WriteAllText(path, book.Worksheets.items[s].ToHtml(s + 1), new UTF8Encoding(false));
                        Console.WriteLine(path);
                    }
                }
            }
        }
    }

    public class Workbooks
    {
        private readonly ApplicationClass app;
        internal readonly List<Workbook> items = new List<Workbook>();

        internal Workbooks(ApplicationClass app)
        {
            this.app = app;
        }

        // Template is ignored (callers pass Type.Missing): a blank workbook with SheetsInNewWorkbook sheets.
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(Math.Max(1, app.SheetsInNewWorkbook));
            items.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();

        internal Workbook(int count)
        {
            for (int i = 0; i < count; i++)
            {
                sheets.items.Add(new Worksheet());
            }
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> items = new List<Worksheet>();

        // Index is 1-based, as in Excel.
        public object get_Item(object Index)
        {
            // Only a number is taken here. Excel also accepts a sheet name as Index, but here a
            // name fails in Convert.ToInt32.
            return items[Convert.ToInt32(Index) - 1];
        }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
    }

    internal class Cell
    {
        public object Value, FontName, FontSize, Bold, Underline, HAlign, VAlign;
        public readonly Dictionary<XlBordersIndex, object> Borders = new Dictionary<XlBordersIndex, object>();
    }

    public class Worksheet
    {
        internal readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();
        internal readonly Dictionary<int, object> widths = new Dictionary<int, object>();
        private readonly PageSetup pagesetup = new PageSetup();
        private readonly ChartObjects charts = new ChartObjects();

        public PageSetup PageSetup
        {
            get { return pagesetup; }
        }

        // Cell1 and Cell2 are A1-style references ("A1", "AA12"); a missing Cell2 means the single cell Cell1.
        public Range get_Range(object Cell1, object Cell2)
        {
            int r1, c1, r2, c2;
            // Each argument must be one plain cell such as "B7". Excel also takes "A1:C5", "$B$7"
            // or a range name in Cell1, but here these end in the ArgumentException from Parse.
            Parse(Cell1, out r1, out c1);
            if (Cell2 == null || Cell2 is System.Reflection.Missing)
            {
                r2 = r1;
                c2 = c1;
            }
            else
            {
                Parse(Cell2, out r2, out c2);
            }
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        // Index is ignored (callers pass Type.Missing): the sheet's collection of charts.
        public object ChartObjects(object Index)
        {
            return charts;
        }

        internal Cell At(int row, int col)
        {
            Cell cell;
            if (!cells.TryGetValue(Key(row, col), out cell))
            {
                cell = new Cell();
                cells[Key(row, col)] = cell;
            }
            return cell;
        }

        internal static long Key(int row, int col)
        {
            return (long)row * 100000 + col;
        }

        internal static string Address(int row, int col)
        {
            string letters = "";
            for (int c = col; c > 0; c = (c - 1) / 26)
            {
                letters = (char)('A' + (c - 1) % 26) + letters;
            }
            return letters + row.ToString(CultureInfo.InvariantCulture);
        }

        private static void Parse(object reference, out int row, out int col)
        {
            string s = Convert.ToString(reference, CultureInfo.InvariantCulture).Trim().ToUpperInvariant();
            int i = 0;
            col = 0;
            while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z')
            {
                col = col * 26 + (s[i++] - 'A' + 1);
            }
            if (col == 0 || i == s.Length || !int.TryParse(s.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row) || row < 1)
            {
                throw new ArgumentException("Неверная ссылка на ячейку: " + s);
            }
        }

        internal string ToHtml(int number)
        {
            int maxrow = 0, maxcol = 0;
            foreach (long key in cells.Keys)
            {
                maxrow = Math.Max(maxrow, (int)(key / 100000));
                maxcol = Math.Max(maxcol, (int)(key % 100000));
            }
            foreach (int col in widths.Keys)
            {
                maxcol = Math.Max(maxcol, col);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html><head><meta charset=\"utf-8\"><title>Лист" + number + "</title>");
            sb.AppendLine("<style>@page { size: " + (pagesetup.Orientation == XlPageOrientation.xlLandscape ? "landscape" : "portrait")
                + "; } table { border-collapse: collapse; } td { padding: 1px 4px; white-space: pre; }</style></head><body>");
            sb.AppendLine("<table>");
            for (int c = 1; c <= maxcol; c++)
            {
                object w;
                sb.AppendLine(widths.TryGetValue(c, out w) ? "<col style=\"width: " + Convert.ToString(w, CultureInfo.InvariantCulture) + "ch\">" : "<col>");
            }
            for (int r = 1; r <= maxrow; r++)
            {
                sb.Append("<tr>");
                for (int c = 1; c <= maxcol; c++)
                {
                    Cell cell;
                    cells.TryGetValue(Key(r, c), out cell);
                    sb.Append("<td id=\"" + Address(r, c) + "\"" + (cell == null ? "" : Style(cell)) + ">");
                    sb.Append(cell == null ? "" : Encode(Text(cell.Value)));
                    sb.Append("</td>");
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table>");
            foreach (ChartObject chart in charts.items)
            {
                Chart ch = chart.Chart;
                sb.AppendLine("<p class=\"chart\">Диаграмма " + Encode(Text(ch.Gallery)) + " по данным " + ch.Source
                    + ": " + Encode(Text(ch.Title)) + " (" + Encode(Text(ch.CategoryTitle)) + " / " + Encode(Text(ch.ValueTitle)) + ")</p>");
            }
            sb.AppendLine("</body></html>");
            return sb.ToString();
        }

        private static string Style(Cell cell)
        {
            StringBuilder st = new StringBuilder();
            if (cell.FontName != null) st.Append("font-family: '" + Encode(Text(cell.FontName)) + "'; ");
            if (cell.FontSize != null) st.Append("font-size: " + Convert.ToString(cell.FontSize, CultureInfo.InvariantCulture) + "pt; ");
            if (cell.Bold is bool && (bool)cell.Bold) st.Append("font-weight: bold; ");
            if (cell.Underline is bool && (bool)cell.Underline) st.Append("text-decoration: underline; ");
            if (cell.HAlign is Constants) st.Append("text-align: " + Align((Constants)cell.HAlign) + "; ");
            if (cell.VAlign is Constants) st.Append("vertical-align: " + ((Constants)cell.VAlign == Constants.xlCenter ? "middle" : "top") + "; ");
            foreach (XlBordersIndex edge in cell.Borders.Keys)
            {
                st.Append("border-" + edge.ToString().Substring(6).ToLowerInvariant() + ": 1px solid black; ");
            }
            return st.Length == 0 ? "" : " style=\"" + st.ToString().TrimEnd() + "\"";
        }

        private static string Align(Constants a)
        {
            return a == Constants.xlCenter ? "center" : a == Constants.xlRight ? "right" : "left";
        }

        internal static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        }

        private static string Encode(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int r1, c1, r2, c2;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2)
        {
            this.sheet = sheet;
            this.r1 = r1;
            this.c1 = c1;
            this.r2 = r2;
            this.c2 = c2;
        }

        internal IEnumerable<Cell> Cells()
        {
            for (int r = r1; r <= r2; r++)
            {
                for (int c = c1; c <= c2; c++)
                {
                    yield return sheet.At(r, c);
                }
            }
        }

        // Reading gives the top-left cell (callers read single cells only); null when it was never set.
        internal Cell First
        {
            get { Cell cell; sheet.cells.TryGetValue(Worksheet.Key(r1, c1), out cell); return cell ?? new Cell(); }
        }

        internal string Address
        {
            get { return Worksheet.Address(r1, c1) + (r1 == r2 && c1 == c2 ? "" : ":" + Worksheet.Address(r2, c2)); }
        }

        // Setting a block sets every cell of it.
        public object Value2
        {
            get { return First.Value; }
            // An array is not spread over the block as it is in Excel: each cell holds the same
            // array object, and the written cell shows whatever Convert.ToString makes of it.
            set { foreach (Cell cell in Cells()) cell.Value = value; }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        public object HorizontalAlignment
        {
            get { return First.HAlign; }
            set { foreach (Cell cell in Cells()) cell.HAlign = value; }
        }

        public object VerticalAlignment
        {
            get { return First.VAlign; }
            set { foreach (Cell cell in Cells()) cell.VAlign = value; }
        }

        public object ColumnWidth
        {
            // A column that was never given a width reads as null here, where Excel reports the
            // sheet's standard width.
            get { object w; return sheet.widths.TryGetValue(c1, out w) ? w : null; }
            set { for (int c = c1; c <= c2; c++) sheet.widths[c] = value; }
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Name
        {
            // A cell that was never styled reads as null for name, size, bold and underline here,
            // where Excel reports the default font.
            get { return range.First.FontName; }
            set { foreach (Cell cell in range.Cells()) cell.FontName = value; }
        }

        public object Size
        {
            get { return range.First.FontSize; }
            set { foreach (Cell cell in range.Cells()) cell.FontSize = value; }
        }

        public object Bold
        {
            get { return range.First.Bold; }
            set { foreach (Cell cell in range.Cells()) cell.Bold = value; }
        }

        public object Underline
        {
            get { return range.First.Underline; }
            set { foreach (Cell cell in range.Cells()) cell.Underline = value; }
        }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(range, Index); }
        }
    }

    // An edge of a block is kept on every cell of the block (callers set borders on single cells).
    public class Border
    {
        private readonly Range range;
        private readonly XlBordersIndex index;

        internal Border(Range range, XlBordersIndex index)
        {
            this.range = range;
            this.index = index;
        }

        public object Weight
        {
            get { object w; return range.First.Borders.TryGetValue(index, out w) ? w : null; }
            set { foreach (Cell cell in range.Cells()) cell.Borders[index] = value; }
        }
    }

    public class ChartObjects
    {
        internal readonly List<ChartObject> items = new List<ChartObject>();

        // Position and size are not kept: the written file lists each chart as one line.
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            ChartObject chart = new ChartObject();
            items.Add(chart);
            return chart;
        }
    }

    public class ChartObject
    {
        private readonly Chart chart = new Chart();

        public Chart Chart
        {
            get { return chart; }
        }
    }

    public class Chart
    {
        internal string Source = "";
        internal object Gallery, Title, CategoryTitle, ValueTitle;

        // Keeps what the written file names: the source range, the chart type and the titles.
        public void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels,
            object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle)
        {
            // Format, PlotBy, CategoryLabels, SeriesLabels, HasLegend and ExtraTitle are dropped
            // here, where Excel applies them to the chart.
            Range range = Source as Range;
            this.Source = range != null ? range.Address : Worksheet.Text(Source);
            this.Gallery = Gallery;
            this.Title = Title;
            this.CategoryTitle = CategoryTitle;
            this.ValueTitle = ValueTitle;
        }
    }
}
