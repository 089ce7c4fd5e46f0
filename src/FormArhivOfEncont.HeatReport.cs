/*
 * Builds a heat-consumption report for the focused node as an Excel workbook through Office
 * interop, then shows it to the user. The handler reads the report rows already loaded into
 * dataSet1. It also searches a freshly filled copy of the archive for the row just before the
 * report's first day, and uses that row as the starting readings. Each report row's meter readings
 * are turned into differences against the previously processed readings, printed per column
 * according to "да" flags in the current grid row, and summed into a totals row. Below the table
 * it writes blocks with the start readings, the end readings and their differences, and leaves the
 * unsaved workbook open and visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace CountersControl
{
 public partial class FormArhivOfEncont : Form
 {
   /// <summary>
   /// Fills the sheet from top to bottom: node details in rows 2–7, a two-row column header in rows
   /// 10–11, one row per report record from row 12, then a totals row and the integrator block. The
   /// table columns alternate mass and temperature: A date, B M1, C T1, D M2, E T2, F M3, G T3, H
   /// M4, I T4, J heat, K hours. The order of steps matters because i0 carries the current sheet
   /// row from the daily loop into the blocks below it.
   /// </summary>
   void  button5_Click(System.Object sender, System.EventArgs e)
    {

            // An empty report table ends the handler before Excel is started; the Rows[0] read for
            // dtarch and the Rows[lastrow] read further down both need at least one row.
            if (dataSet1.Tables["DayArhivEncont"].Rows.Count == 0) { return; }
            progressBar4.Value = 0; progressBar4.Visible = true;

            // The underscore variables hold the current row's reading and, after the difference
            // step, that row's difference. The plain names hold the baseline the next difference
            // is taken from, the w names the column totals, and the n and k names the readings at
            // the start and end of the period.
            float M1_, M2_, M3_, M4_=0, Q1_=0, Q2_=0, B1_=0, B2_=0;
            float Tc_;
            float M1=0, M2=0, M3=0, M4=0, Q1=0, Q2=0, B1=0, B2=0;
            float M1w = 0, M2w = 0, M3w = 0, M4w = 0, Q1w = 0, B1w = 0;
            float M1n, M2n, M3n, M4n, Q1n, Q2n, B1n, B2n;
            // The typed archive table is cleared and refilled from its adapter, so the search for
            // the preceding row below runs on freshly loaded data instead of rows left over from
            // an earlier fill.
            myDataBase.DataSet1.DayArhivEncont.Clear();
            myDataBase.adapterdayarhivencont.Fill(myDataBase.DataSet1.DayArhivEncont);
            CountersControlDataSet.DayArhivEncontDataTable myTableEncont = myDataBase.DataSet1.DayArhivEncont;
            // Keeps only rows of the focused node, sorted by datearhiv ascending, so the loop
            // below walks that node's archive in date order; the filter is plain text such as
            // "iduzel=7".
            DataRow[] strokaEncont = myTableEncont.Select("iduzel="+myfocuseduzel.my_iduzelrow.ToString(), "datearhiv");
            // The first report row's date marks where the period starts; the loop compares only
            // its year, month and day, so times of day play no part in the match.
            DateTime dtarch = (DateTime)dataSet1.Tables["DayArhivEncont"].Rows[0]["datearhiv"];
            DataRow myrowpredEncontM = null;
            // Walks forward, remembering each row, until it reaches one on the same calendar day
            // as dtarch; myrowpredEncontM then holds the row just before the period. If the node's
            // first archived row already matches, it stays null; if no row matches, it ends as the
            // node's last archived row.
            foreach (DataRow myrowEncont in strokaEncont)
            {
                if (((DateTime)myrowEncont["datearhiv"]).Year == dtarch.Year
                    && ((DateTime)myrowEncont["datearhiv"]).Month == dtarch.Month
                    && ((DateTime)myrowEncont["datearhiv"]).Day == dtarch.Day) { break; }
                myrowpredEncontM = myrowEncont;           
            }
            // With no preceding row every baseline stays zero, so the first day's difference
            // equals the full reading: an M1 reading of 1520 prints as 1520.00.
            if (myrowpredEncontM != null)
            {
                // Each cast unboxes a float column, so a DBNull or a value of another type in any
                // of these columns throws InvalidCastException.
                M1 = (float)myrowpredEncontM["M1"];
                M2 = (float)myrowpredEncontM["M2"];
                M3 = (float)myrowpredEncontM["M3"];
                M4 = (float)myrowpredEncontM["M4"];
                Q1 = (float)myrowpredEncontM["Q1"];
                Q2 = (float)myrowpredEncontM["Q2"];
                B1 = (float)myrowpredEncontM["B1"];
                B2 = (float)myrowpredEncontM["B2"];
            }

            // The start values are copied now because M1..B2 are overwritten as the loop advances;
            // the n copies feed the "на начало" row and the month differences at the bottom.
            M1n = M1; M2n = M2; M3n = M3; M4n = M4; Q1n = Q1; Q2n = Q2; B1n = B1; B2n = B2;

            // The last report row supplies the end readings exactly as stored; the loop's zero
            // check does not apply here, so a zero reading in that row prints as 0.00 in the "на
            // конец" row.
            int lastrow = dataSet1.Tables["DayArhivEncont"].Rows.Count - 1;
            DataRow myDataReportRow = dataSet1.Tables["DayArhivEncont"].Rows[lastrow];
            float M1k, M2k, M3k, M4k, Q1k = 0, Q2k = 0, B1k = 0, B2k = 0;
            M1k = (float)myDataReportRow["M1"];
            M2k = (float)myDataReportRow["M2"];
            M3k = (float)myDataReportRow["M3"];
            M4k = (float)myDataReportRow["M4"];
            Q1k = (float)myDataReportRow["Q1"];
            Q2k = (float)myDataReportRow["Q2"];
            B1k = (float)myDataReportRow["B1"];
            B2k = (float)myDataReportRow["B2"];

            // Starts a new Excel instance; setting SheetsInNewWorkbook to 1 before adding the
            // workbook gives it a single sheet, which get_Item(1) fetches by its one-based index.
            Microsoft.Office.Interop.Excel.Application objApp = null;
            objApp = new Microsoft.Office.Interop.Excel.Application();
            objApp.SheetsInNewWorkbook = 1;
            Microsoft.Office.Interop.Excel.Workbook objBook = objApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Sheets objSheets = objBook.Worksheets;
            Microsoft.Office.Interop.Excel.Worksheet objSheet = (Microsoft.Office.Interop.Excel.Worksheet)objSheets.get_Item(1);
            // Landscape orientation gives the eleven table columns A..K room across the page.
            objSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

            Microsoft.Office.Interop.Excel.Range myrange = null;
            // Only column A of rows 1–7 gets Times New Roman 10; the other cells of the title
            // block keep the sheet's default font.
            myrange = objSheet.get_Range("A1", "A7");
            myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 10;

            myrange = objSheet.get_Range("B2", "B2");
            myrange.Font.Bold = true;
            myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            // The title joins fixed text with the combo box text, the numeric value and a "г."
            // suffix.
            myrange.Value2 = "Отчет по потребелению тепла за " + comboBox1.Text + " " + numericUpDown2.Value + " г.";
            // The current row of dataGridViewReports selects the contour: index 0 means the first
            // contour, any other index the second. The same test later picks Q1 and B1 or Q2 and
            // B2 for the heat and hours columns.
            if (dataGridViewReports.CurrentRow.Index == 0)
            {
                // Value2 is read back and appended to, which works because it was just assigned a
                // string.
                myrange.Value2 = myrange.Value2 + "  по первому контуру";
            }
            else
            {
                myrange.Value2 = myrange.Value2 + "  по второму контуру";
            }
            // Each detail line puts a label in one cell and a bold, underlined, left-aligned value
            // in a cell to its right, taken from a myDataRow column; ToString on a DBNull yields
            // an empty string, so a missing value leaves the cell blank.
            myrange = objSheet.get_Range("A4", "A4"); myrange.Value2 = "Название потребителя -";
            myrange = objSheet.get_Range("C4", "C4"); myrange.Font.Bold = true; myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = myDataRow["NaimUzel"].ToString();
            myrange = objSheet.get_Range("A5", "A5"); myrange.Value2 = "Абонент №";
            myrange = objSheet.get_Range("B5", "B5"); myrange.Font.Bold = true; myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = myDataRow["abonnum"].ToString();

            myrange = objSheet.get_Range("C5", "C5"); myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;
            myrange.Value2 = "Адрес -";
            myrange = objSheet.get_Range("D5", "D5"); myrange.Font.Bold = true; myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = myDataRow["where"].ToString();

            myrange = objSheet.get_Range("A6", "A6"); myrange.Value2 = "Ответственное лицо за учет-";
            myrange = objSheet.get_Range("C6", "C6"); myrange.Font.Bold = true; myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = myDataRow["nameotv"].ToString();
            myrange = objSheet.get_Range("A7", "A7");
            myrange.Value2 = "телефон-";
            myrange = objSheet.get_Range("B7", "B7"); myrange.Font.Bold = true; myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = myDataRow["about"].ToString();
            myrange = objSheet.get_Range("D7", "D7");
            myrange.Value2 = "сер.ном.-";
            myrange = objSheet.get_Range("E7", "E7"); myrange.Font.Bold = true; myrange.Font.Underline = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = myDataRow["sernum"].ToString();

            //Шапка таблицы
            myrange = objSheet.get_Range("A10", "A11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 11; myrange.Font.Bold = true;
            // Every header column repeats the same pattern: format the two-cell range in rows
            // 10–11, then put a weight-2 top border and the name in row 10 and a weight-2 bottom
            // border and the unit in row 11.
            myrange.ColumnWidth = 10; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("A10", "A10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "Дата";
            myrange = objSheet.get_Range("A11", "A11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange = objSheet.get_Range("B10", "B11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 12; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("B10", "B10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "M1";
            myrange = objSheet.get_Range("B11", "B11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            // All four mass columns take their unit from the single ed_M value, so they always
            // show the same unit; the heat column uses ed_Q.
            myrange.Value2 = myDataRow["ed_M"].ToString();
            myrange = objSheet.get_Range("D10", "D11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 12; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("D10", "D10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "M2";
            myrange = objSheet.get_Range("D11", "D11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = myDataRow["ed_M"].ToString();
            myrange = objSheet.get_Range("F10", "F11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 13; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("F10", "F10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "M3";
            myrange = objSheet.get_Range("F11", "F11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = myDataRow["ed_M"].ToString();
            myrange = objSheet.get_Range("H10", "H11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 12; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("H10", "H10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "M4";
            myrange = objSheet.get_Range("H11", "H11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = myDataRow["ed_M"].ToString();
            myrange = objSheet.get_Range("J10", "J11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 12; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("J10", "J10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            // One heat column serves both contours; which counter fills it is decided per row in
            // the loop.
            myrange.Value2 = "Q";
            myrange = objSheet.get_Range("J11", "J11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = myDataRow["ed_Q"].ToString();
            myrange = objSheet.get_Range("K10", "K11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 10; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("K10", "K10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            // The hours header is split across the two header rows instead of carrying a unit from
            // myDataRow.
            myrange.Value2 = "Время";
            myrange = objSheet.get_Range("K11", "K11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "работы,ч";
            myrange = objSheet.get_Range("C10", "C11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 10; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("C10", "C10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "T1";
            myrange = objSheet.get_Range("C11", "C11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "град С";
            myrange = objSheet.get_Range("E10", "E11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 10; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("E10", "E10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "T2";
            myrange = objSheet.get_Range("E11", "E11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "град С";
            myrange = objSheet.get_Range("G10", "G11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 10; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("G10", "G10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "T3";
            myrange = objSheet.get_Range("G11", "G11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "град С";
            myrange = objSheet.get_Range("I10", "I11"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 12; myrange.Font.Bold = true;
            myrange.ColumnWidth = 10; myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            myrange = objSheet.get_Range("I10", "I10"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 2;
            myrange.Value2 = "T4";
            myrange = objSheet.get_Range("I11", "I11"); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "град С";

            // The data area A12:K48 gets bold, right-aligned 10-point text; that covers 37 rows,
            // so any rows written below 48 keep the default font.
            myrange = objSheet.get_Range("A12", "K48"); myrange.Font.Name = "Times New Roman"; myrange.Font.Size = 10; myrange.Font.Bold = true;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;

            // i0 starts at 12, the first row under the two-row header, and advances by one per
            // report row.
            string cell = ""; int i0 = 12; float raznost;
        // Rows are taken in the report table's own order, and each difference is computed against
        // the previously processed row, so the printed values follow that row order.
        foreach (DataRow myReportRow in dataSet1.Tables["DayArhivEncont"].Rows)
            {

                // Each reading is unboxed from a float column; a DBNull here throws before
                // anything is written for the row.
                M1_ = (float)myReportRow["M1"];

                M2_ = (float)myReportRow["M2"];

                M3_ = (float)myReportRow["M3"];

                M4_ = (float)myReportRow["M4"];

                Q1_ = (float)myReportRow["Q1"];

                Q2_ = (float)myReportRow["Q2"];

                B1_ = (float)myReportRow["B1"];

                B2_ = (float)myReportRow["B2"];

                Tc_ = (float)myReportRow["Tc"];
                // The same difference step runs for all eight counters. A nonzero reading becomes
                // its difference from the baseline and then becomes the new baseline. A zero
                // reading stays 0 and leaves the baseline alone, so the next nonzero row is
                // measured from the last nonzero one. Example: baseline 100 with readings 110, 0,
                // 125 gives 10, 0, 15.
                if (M1_ != 0)
                {
                    raznost = M1_ - M1;
                    M1 = M1_;
                    M1_ = raznost;
                }
                if (M2_ != 0)
                {
                    raznost = M2_ - M2;
                    M2 = M2_;
                    M2_ = raznost;
                }
                if (M3_ != 0)
                {
                    raznost = M3_ - M3;
                    M3 = M3_;
                    M3_ = raznost;
                }
                if (M4_ != 0)
                {
                    raznost = M4_ - M4;
                    M4 = M4_;
                    M4_ = raznost;
                }
                if (Q1_ != 0)
                {
                    raznost = Q1_ - Q1;
                    Q1 = Q1_;
                    Q1_ = raznost;
                }
                if (Q2_ != 0)
                {
                    raznost = Q2_ - Q2;
                    Q2 = Q2_;
                    Q2_ = raznost;
                }
                // The hours counters use the same step, then any difference above 24 is capped at
                // 24, while the baseline still moves to the raw reading. Example: baseline 500 and
                // reading 530 give 30, which is written as 24.
                if (B1_ != 0)
                {
                    raznost = B1_ - B1;
                    B1 = B1_;
                    B1_ = raznost;
                    if (B1_ > 24) { B1_ = 24; }
                }
                if (B2_ != 0)
                {
                    raznost = B2_ - B2;
                    B2 = B2_;
                    B2_ = raznost;
                    if (B2_ > 24) { B2_ = 24; }
                }

                // Substring keeps the first ten characters of the culture-formatted date, which is
                // the whole date part when the culture prints a dd.MM.yyyy date first; a string
                // shorter than ten characters makes Substring throw.
                cell = "A" + i0.ToString();
                myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                myrange.Value2 = myReportRow["datearhiv"].ToString().Substring(0, 10);
                cell = "B" + i0.ToString();
                myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                // A mass column is printed and added to its total only when the matching cell of
                // the current grid row reads "да". Otherwise the cell is left blank and the total
                // stays zero, so the totals row shows 0.00 for that column. The difference step
                // above runs whatever the flag says.
                if (dataGridViewReports.CurrentRow.Cells["M1"].Value.ToString() == "да")
                {
                    raznost = M1_;
                    M1w = M1w + raznost;
                    myrange.Value2 = " "+raznost.ToString("0.00");
                }
                else { myrange.Value2 = ""; }
                    cell = "D" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                    if (dataGridViewReports.CurrentRow.Cells["M2"].Value.ToString() == "да")
                    {
                        raznost = M2_;
                        M2w = M2w + raznost;
                        myrange.Value2 = " " + raznost.ToString("0.00");
                    }
                    else { myrange.Value2 = ""; }
                    cell = "F" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                    if (dataGridViewReports.CurrentRow.Cells["M3"].Value.ToString() == "да")
                    {
                        raznost = M3_;
                        M3w = M3w + raznost;
                        myrange.Value2 = " " + raznost.ToString("0.00");
                    }
                    else { myrange.Value2 = ""; }
                    cell = "H" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                    if (dataGridViewReports.CurrentRow.Cells["M4"].Value.ToString() == "да")
                    {
                        raznost = M4_;
                        M4w = M4w + raznost;
                        myrange.Value2 = " " + raznost.ToString("0.00");
                    }
                    else { myrange.Value2 = ""; }
                    cell = "J" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                // The heat column is always printed, from Q1 for the first contour or Q2 for the
                // second, and whichever is chosen is summed into Q1w.
                if (dataGridViewReports.CurrentRow.Index == 0)
                { raznost = Q1_; }
                else { raznost = Q2_; }
                Q1w = Q1w + raznost;
                myrange.Value2 = " " +raznost.ToString("0.00");



                cell = "K" + i0.ToString();
                myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                // The hours column follows the same contour choice between B1 and B2, summing into
                // B1w, and uses the capped value from the difference step.
                if (dataGridViewReports.CurrentRow.Index == 0)
                { raznost = B1_; }
                else { raznost = B2_; }
                B1w = B1w + raznost;
                    myrange.Value2 = " " + raznost.ToString("0.00");

                cell = "C" + i0.ToString();
                myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                // Temperatures are printed as read, not differenced, with one decimal, under their
                // own "да" flags T1–T4; they take no part in the totals row.
                if (dataGridViewReports.CurrentRow.Cells["T1"].Value.ToString() == "да")
                {
                    myrange.Value2 = " " + ((float)myReportRow["T1"]).ToString("0.0");
                }
                else
                {
                    myrange.Value2 = "";
                }
                    cell = "E" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                    if (dataGridViewReports.CurrentRow.Cells["T2"].Value.ToString() == "да")
                    {
                        myrange.Value2 = " " + ((float)myReportRow["T2"]).ToString("0.0");
                    }
                    else
                    {
                        myrange.Value2 = "";
                    }
                    cell = "G" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                    if (dataGridViewReports.CurrentRow.Cells["T3"].Value.ToString() == "да")
                    {
                        myrange.Value2 = " " + ((float)myReportRow["T3"]).ToString("0.0");
                    }
                    else
                    {
                        myrange.Value2 = "";
                    }
                    cell = "I" + i0.ToString();
                    myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                    if (dataGridViewReports.CurrentRow.Cells["T4"].Value.ToString() == "да")
                    {
                        myrange.Value2 = " " + ((float)myReportRow["T4"]).ToString("0.0");
                    }
                    else
                    {
                        myrange.Value2 = "";
                    }
                // The progress bar's Value rises by one per report row, and the setter throws if
                // Value passes the bar's Maximum.
                i0++; progressBar4.Value = progressBar4.Value + 1;
            }
            // The totals row follows the last data row directly: 30 report rows fill rows 12–41,
            // so the totals land in row 42.
            cell = "A" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Value2 = "Итого:";

            cell = "B" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell);

            myrange.Value2 = " " +M1w.ToString("0.00");
            
            cell = "D" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Value2 = " " + M2w.ToString("0.00");
            cell = "F" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Value2 = " " + M3w.ToString("0.00");
            cell = "H" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Value2 = " " + M4w.ToString("0.00");
            cell = "J" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Value2 = " " + Q1w.ToString("0.00");
            cell = "K" + i0.ToString();
            // Hours are totalled with one decimal while every other total uses two.
            myrange = objSheet.get_Range(cell, cell); myrange.Value2 = " " + B1w.ToString("0.0");
            // Advancing by two leaves one blank row. With totals in row 42, the integrator header
            // goes in row 44, followed by the start, end and month rows in 45, 46 and 47.
            i0 = i0 + 2;

            // The integrator block uses its own column layout, starting with the label in B and
            // values in C..J: M1 C, M2 D, M3 E, M4 F, Q1 G, Q2 H, B2 I, B1 J. The three value rows
            // below write the same column pairs, so any change must be made in all four rows.
            cell = "B" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = "Интеграторы";
            cell = "C" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "M1"; 
            cell = "D" + i0.ToString();
            myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "M2";
            cell = "E" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "M3";
            cell = "F" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "M4"; 
            cell = "G" + i0.ToString(); 
            myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "Q1"; 
            cell = "H" + i0.ToString(); 
            myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "Q2"; 
            cell = "J" + i0.ToString(); 
            myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "B1";
            cell = "I" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = "B2";
            // The start row prints the n copies, which come from the row before the period or are
            // zero if there was none.
            i0 = i0 + 1;
            cell = "B" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = "на начало";
            cell = "C" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " "+M1n.ToString("0.00"); 
            cell = "D" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M2n.ToString("0.00"); 
            cell = "E" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M3n.ToString("0.00"); 
            cell = "F" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M4n.ToString("0.00"); 
            cell = "G" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + Q1n.ToString("0.00");
            cell = "H" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + Q2n.ToString("0.00"); 
            cell = "J" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + B1n.ToString("0.00");
            cell = "I" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + B2n.ToString("0.00");
            // The end row prints the k values from the last report row.
            i0 = i0 + 1;
            cell = "B" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = "на конец";
            cell = "C" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M1k.ToString("0.00"); 
            cell = "D" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M2k.ToString("0.00"); 
            cell = "E" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M3k.ToString("0.00"); 
            cell = "F" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + M4k.ToString("0.00"); 
            cell = "G" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + Q1k.ToString("0.00");
            cell = "H" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + Q2k.ToString("0.00"); 
            cell = "J" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + B1k.ToString("0.00"); 
            cell = "I" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + B2k.ToString("0.00");
            // The month row is k minus n for each counter: M1n 1000 and M1k 1350 give 350.00. Only
            // two readings enter it, so zero readings inside the period and the 24-hour cap on
            // daily hours do not affect it.
            i0 = i0 + 1;
            cell = "B" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;

            myrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            myrange.Value2 = "за месяц";
            cell = "C" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (M1k - M1n).ToString("0.00");
            cell = "D" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (M2k - M2n).ToString("0.00");
            cell = "E" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (M3k - M3n).ToString("0.00");
            cell = "F" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (M4k - M4n).ToString("0.00");
            cell = "G" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (Q1k - Q1n).ToString("0.00");
            cell = "H" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (Q2k - Q2n).ToString("0.00");
            cell = "J" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (B1k - B1n).ToString("0.00");
            cell = "I" + i0.ToString(); myrange = objSheet.get_Range(cell, cell); myrange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            myrange.Value2 = " " + (B2k - B2n).ToString("0.00");



            // Excel is made visible only after every cell is written. The workbook is not saved
            // here, so it stays open for the user to save or close, and the progress bar is hidden
            // again.
            objApp.Visible = true;
            progressBar4.Visible = false;
        }

  }
}
