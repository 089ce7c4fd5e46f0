/*
 * Exports the rows of a DataGridView to a new Excel workbook through COM interop, above them a
 * fixed header block that describes one consumer record. Both methods write a title and labeled
 * fields from a DataRow into rows 2–7 and column headers from the myExcelCell array into row 9.
 * They then write one sheet row per grid row from row 10 down, advancing an optional progress bar.
 * The second method differs only for numeric columns: unless the device name is one of two listed
 * types, it writes each value minus the previous one held in arrLastValue and stores the new value
 * back there. Excel is left visible with the unsaved workbook open.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

namespace CountersControl
{
    /// <summary>
    /// Never instantiated; it only groups the two static export methods.
    /// </summary>
    abstract public class myImportToExcel
    {
        /// <summary>
        /// myDataRow must have the NaimUzel, abonnum, where, nameotv, about and sernum columns, and
        /// each namecol in arrCells must name a grid column; prbar may be null.
        /// </summary>
        public static void myImportToExcelFromGridView(DataGridView datagrid, Excel.XlPageOrientation PageOrient, myExcelCell[] arrCells, string Title, ProgressBar prbar, DataRow myDataRow)
        {
            if (prbar != null)
            {
                prbar.Value = 0;
                // Value rises by one per exported row, and the bar is reset and hidden at the end.
                prbar.Maximum = datagrid.Rows.Count + 1;
                prbar.Visible = true;
            }    
            Excel.Application excel=null;

            // The new Excel instance stays hidden until every cell is written.
            excel = new Excel.ApplicationClass();

            // With one sheet per new workbook, get_Item(1) below returns the only worksheet.
            excel.SheetsInNewWorkbook = 1;
            
            Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
            
            Excel.Sheets exSheets = workbook.Worksheets;
            
            Excel.Worksheet worksheet = (Excel.Worksheet)exSheets.get_Item(1);
            
            worksheet.PageSetup.Orientation = PageOrient;
            Excel.Range range = worksheet.get_Range("A1", "A7");

            range.Font.Name = "Times New Roman";

            range.Font.Size = 10;

            // The title goes in B2, bold, underlined and centered; in rows 4–7 each label is plain
            // and its value is bold and underlined in a cell to its right.
            range = worksheet.get_Range("B2", "B2");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;
            
            range.Value2 = Title;

            range = worksheet.get_Range("A4", "A4");

            range.Value2 = "Название потребителя -";

            range = worksheet.get_Range("C4", "C4");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            // Reading a column that myDataRow lacks throws ArgumentException.
            range.Value2 = myDataRow["NaimUzel"].ToString();

            range = worksheet.get_Range("A5", "A5");

            range.Value2 = "Абонент №";

            range = worksheet.get_Range("B5", "B5");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["abonnum"].ToString();

            range = worksheet.get_Range("C5", "C5");

            range.HorizontalAlignment = Excel.Constants.xlLeft;

            range.Value2 = "Адрес -";

            range = worksheet.get_Range("D5", "D5");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["where"].ToString();

            range = worksheet.get_Range("A6", "A6");

            range.Value2 = "Ответственное лицо за учет-";

            range = worksheet.get_Range("C6", "C6");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["nameotv"].ToString();

            range = worksheet.get_Range("A7", "A7");

            range.Value2 = "телефон-";

            range = worksheet.get_Range("B7", "B7");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["about"].ToString();

            range = worksheet.get_Range("D7", "D7");

            range.Value2 = "сер.ном.-";

            range = worksheet.get_Range("E7", "E7");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["sernum"].ToString();
            // Row 9 holds the headers; namecell serves as the column part of each A1 address, with
            // wcell as the column width.
            foreach (myExcelCell Cell in arrCells)
            {
                range = worksheet.get_Range(Cell.namecell + "9", Cell.namecell + "9");

                range.Font.Name = "Times New Roman";

                range.Font.Size = 12;

                range.Font.Bold = true;

                range.ColumnWidth = Cell.wcell;

                range.HorizontalAlignment = Excel.Constants.xlCenter;

                range.VerticalAlignment = Excel.Constants.xlCenter;

                range.Value2 = Cell.headercol;

                range.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = 2;

                range.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;                
            }

            string CellValue = "";

            // Sheet row i shows grid row i-10, so grid row 0 lands on row 10 just under the
            // headers; a grid of 3 data rows fills rows 10–12.
            for (int i = 10; i < datagrid.Rows.Count + 10; i++)
            {
                // The blank row for adding a new one (counted in Rows.Count when the grid allows
                // adding rows) holds no data and is not exported.
                if (datagrid.Rows[i - 10].IsNewRow) continue;
                foreach (myExcelCell Cell in arrCells)
                {
                    range = worksheet.get_Range(Cell.namecell + i, Cell.namecell + i);

                    range.Font.Name = "Times New Roman";

                    range.Font.Size = 10;

                    range.Font.Bold = true;

                    range.HorizontalAlignment = Excel.Constants.xlLeft;

                    range.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;

                    // namecol selects the grid column by name, and the value is read as text
                    // whatever its type.
                    CellValue = datagrid.Rows[i-10].Cells[Cell.namecol].Value.ToString();

                    // When bfm is set, the text is parsed as a float in the current culture and
                    // shown with two decimals, so "3.14159" becomes " 3.14"; text that does not
                    // parse throws FormatException out of the method.
                    if (Cell.bfm)
                    {
                        range.Value2 = " " + float.Parse(CellValue).ToString("0.00");
                    }
                    else
                    {
                        // Other columns are copied as text; every data cell starts with a space.
                        range.Value2 = " " + CellValue;
                    }
                }

                // The skipped new-row placeholder never reaches this line, so it adds no step.
                if (prbar != null)
                { prbar.Value += 1; }
            }

            // The workbook is never saved or closed here; it is left open for the user.
            excel.Visible = true;
            
            if (prbar != null)
            { 
                prbar.Value = 0;
                prbar.Visible = false;
            }
        }

        /// <summary>
        /// Uses the same layout and preconditions as myImportToExcelFromGridView; arrLastValue is
        /// indexed by each column's position in arrCells, and DevName decides whether numeric
        /// columns show raw values or differences.
        /// </summary>
        public static void myImportToExcelFromGridView1(DataGridView datagrid, Excel.XlPageOrientation PageOrient, myExcelCell[] arrCells, string Title, ProgressBar prbar, DataRow myDataRow, double[] arrLastValue, string DevName)
        {
            if (prbar != null)
            {
                prbar.Value = 0;
                prbar.Maximum = datagrid.Rows.Count + 1;
                prbar.Visible = true;
            }
            Excel.Application excel = null;

            excel = new Excel.ApplicationClass();

            excel.SheetsInNewWorkbook = 1;

            Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);

            Excel.Sheets exSheets = workbook.Worksheets;

            Excel.Worksheet worksheet = (Excel.Worksheet)exSheets.get_Item(1);

            worksheet.PageSetup.Orientation = PageOrient;
            Excel.Range range = worksheet.get_Range("A1", "A7");

            range.Font.Name = "Times New Roman";

            range.Font.Size = 10;

            range = worksheet.get_Range("B2", "B2");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = Title;

            range = worksheet.get_Range("A4", "A4");

            range.Value2 = "Название потребителя -";

            range = worksheet.get_Range("C4", "C4");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["NaimUzel"].ToString();

            range = worksheet.get_Range("A5", "A5");

            range.Value2 = "Абонент №";

            range = worksheet.get_Range("B5", "B5");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["abonnum"].ToString();

            range = worksheet.get_Range("C5", "C5");

            range.HorizontalAlignment = Excel.Constants.xlLeft;

            range.Value2 = "Адрес -";

            range = worksheet.get_Range("D5", "D5");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["where"].ToString();

            range = worksheet.get_Range("A6", "A6");

            range.Value2 = "Ответственное лицо за учет-";

            range = worksheet.get_Range("C6", "C6");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["nameotv"].ToString();

            range = worksheet.get_Range("A7", "A7");

            range.Value2 = "телефон-";

            range = worksheet.get_Range("B7", "B7");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["about"].ToString();

            range = worksheet.get_Range("D7", "D7");

            range.Value2 = "сер.ном.-";

            range = worksheet.get_Range("E7", "E7");

            range.Font.Bold = true;

            range.Font.Underline = true;

            range.HorizontalAlignment = Excel.Constants.xlCenter;

            range.Value2 = myDataRow["sernum"].ToString();
            foreach (myExcelCell Cell in arrCells)
            {
                range = worksheet.get_Range(Cell.namecell + "9", Cell.namecell + "9");

                range.Font.Name = "Times New Roman";

                range.Font.Size = 12;

                range.Font.Bold = true;

                range.ColumnWidth = Cell.wcell;

                range.HorizontalAlignment = Excel.Constants.xlCenter;

                range.VerticalAlignment = Excel.Constants.xlCenter;

                range.Value2 = Cell.headercol;

                range.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = 2;

                range.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            }

            string CellValue = "";
            
            double diff=0;

            int j=0;

            // Counts from 11 but reads grid row i-11 and writes sheet row i-1, so data again
            // starts at sheet row 10.
            for (int i = 11; i < datagrid.Rows.Count + 11; i++)
            {
                // As above, the blank new row is not exported.
                if (datagrid.Rows[i - 11].IsNewRow) continue;
                // j is the column's position in arrCells, counting non-numeric columns too, and it
                // indexes arrLastValue.
                j = 0;
                foreach (myExcelCell Cell in arrCells)
                {
                    range = worksheet.get_Range(Cell.namecell + (i-1).ToString(), Cell.namecell + (i-1).ToString());

                    range.Font.Name = "Times New Roman";

                    range.Font.Size = 10;

                    range.Font.Bold = true;

                    range.HorizontalAlignment = Excel.Constants.xlLeft;

                    range.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;

                    CellValue = datagrid.Rows[i - 11].Cells[Cell.namecol].Value.ToString();

                    if (Cell.bfm)
                    {
                        // For these two device names the parsed value is written as it is, and
                        // arrLastValue is left untouched.
                        if (DevName =="US800(2)" || DevName=="US800_Axx") 
                        { diff = double.Parse(CellValue);}
                        else { 
                            // Otherwise the cell shows the change since the previous grid row: a
                            // last value of 100 and a cell of "112.5" give " 12.50". For the first
                            // exported row the baseline is whatever the caller passed in.
                            diff = double.Parse(CellValue) - arrLastValue[j];
                            // This writes into the caller's array, so after the call it holds the
                            // last row's value for each numeric column.
                            arrLastValue[j]=double.Parse(CellValue);
                            }
                            
                                

                        range.Value2 = " " + diff.ToString("0.00");
                        
                    }
                    else
                    {
                        range.Value2 = " " + CellValue;
                    }
                    j++;
                }

                if (prbar != null)
                { prbar.Value += 1; }
            }

            // Excel is shown only after the sheet is complete, as in the first method.
            excel.Visible = true;

            if (prbar != null)
            {
                prbar.Value = 0;
                prbar.Visible = false;
            }
        }
    }
}
