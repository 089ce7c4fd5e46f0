/*
 * Exports the node's archive grids to Excel and draws line charts there through Office interop.
 * Three export handlers give myImportToExcel.myImportToExcelFromGridView a column map for the
 * monthly, daily and hourly grids. Three chart handlers each start a new Excel instance, write a
 * two-column table of x values and one chosen series, chart that range and then show Excel. The
 * report chart handler first calls myFillArrays, which turns the cumulative readings of the form's
 * DayArhivEncont table into per-row increments held in shared arrays that button7_Click then reads
 * by index. Edits in the reports grid re-enable button6 once Init is set, and clicking button6
 * disables it again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
namespace CountersControl
{
    public partial class FormArhivOfEncont : Form
    {
        /// <summary>
        /// Only disables the button; the reports grid's CellValueChanged handler is what turns it
        /// back on.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            button6.Enabled = false;

        }
        private void dataGridViewReports_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while Init is false leave the button as it is.
            if (Init)
            {
                button6.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the text of the named cell in the current row of dataGridViewReports and returns
        /// the argument whose name matches it, so a cell holding "M3" returns M3. Any other text,
        /// including a different letter case, gives 0.
        /// </summary>
        float myGetM(string snamecolumn, float M1, float M2, float M3, float M4)
        {
            string ss = dataGridViewReports.CurrentRow.Cells[snamecolumn].Value.ToString();
            if (ss == "M1") return M1;
            if (ss == "M2") return M2;
            if (ss == "M3") return M3;
            if (ss == "M4") return M4;
            return 0;
        }

        /// <summary>
        /// Works like myGetM, but "Q1-Q2" and "Q2-Q1" return a difference: with Q1 = 50 and Q2 = 20
        /// they give 30 and -30. Unknown text gives 0.
        /// </summary>
        float myGetQ(string snamecolumn, float Q1, float Q2)
        {
            string ss = dataGridViewReports.CurrentRow.Cells[snamecolumn].Value.ToString();
            if (ss == "Q1") return Q1;
            if (ss == "Q2") return Q2;
            if (ss == "Q1-Q2") return Q1 - Q2;
            if (ss == "Q2-Q1") return Q2 - Q1;
            return 0;
        }

        /// <summary>
        /// Works like myGetM over B1, B2 and Tc; unknown text gives 0.
        /// </summary>
        float myGetTime(string snamecolumn, float B1, float B2, float Tc)
        {
            string ss = dataGridViewReports.CurrentRow.Cells[snamecolumn].Value.ToString();
            if (ss == "B1") return B1;
            if (ss == "B2") return B2;
            if (ss == "Tc") return Tc;
            return 0;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // With an empty daily table there is nothing to chart, and the return also keeps
            // myFillArrays from reading Rows[0] of that table.
            if (dataSet1.Tables["DayArhivEncont"].Rows.Count == 0) return;
            string namegraph = "";
            // Refills the shared increment arrays for the selected report row; the row index also
            // decides whether arrenergy gets Q1 or Q2 increments.
            this.myFillArrays(dataGridViewReports.CurrentRow.Index);
            string nazvanie = " - суточный график за " + comboBox1.Text + " " + numericUpDown2.Value.ToString()+" г.";
            // Row 0 of the reports grid is titled as the first circuit; every other row is titled
            // as the second.
            if (dataGridViewReports.CurrentRow.Index == 0) nazvanie += "-первый контур";
            else nazvanie += "-второй контур";
            // Because arrenergy is the default, an index outside 0–4 still charts energy, but
            // namegraph stays empty, so B1 and the value-axis title are blank.
            float[] arr = arrenergy;
            int numsel = comboBoxSelectChart1.SelectedIndex;
            switch (numsel)
            {
                case 0: namegraph = "M1"; arr = arrpodacha; break;
                case 1: namegraph = "M2"; arr = arrobratka; break;
                case 2: namegraph = "M3"; arr = arrvodozabor; break;
                case 3: namegraph = "M4"; arr = arrpodpitka; break;
                case 4: namegraph = "Q"; arr = arrenergy; break;
            }
            Excel.Application oXL = null;
            Excel.Workbook oWB = null;
            Excel.Sheets oSheets = null;
            Excel.Worksheet oSheet = null;
            Excel.Range oRange = null;
            // Each click starts a separate Excel instance, which stays hidden until the chart is
            // finished.
            oXL = new Excel.Application();
            oXL.SheetsInNewWorkbook = 1;
            //	Добавить рабочую книгу
            oWB = oXL.Workbooks.Add(Missing.Value);
            //	Получить Worksheets коллекция
            oSheets = oWB.Worksheets;
            //	Получить Worksheet
            oSheet = (Excel.Worksheet)oSheets.get_Item(1);
            oSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            //	Напишите столбец заголовки.
            oRange = oSheet.get_Range("A1", "A1");
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
            oRange.Font.Bold = true;
            oRange.Value2 = "Дни";
            oRange = oSheet.get_Range("B1", "B1");
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
            oRange.Font.Bold = true;
            oRange.Value2 = namegraph;
            //	Запишите все данные.
            int nRow = 2;
            // Rows go out in table order from sheet row 2. The value on sheet row n comes from
            // arr[n-2], so the arrays must hold at least as many entries as the table has rows.
            foreach (DataRow myRow in dataSet1.Tables["DayArhivEncont"].Rows)
            {
                string snom = "A" + nRow.ToString();
                oRange = oSheet.get_Range(snom, snom);
                oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
                oRange.ColumnWidth = 15;
                // datearhiv must hold a DateTime for this cast; the cell receives the short date
                // text in the current culture.
                oRange.Value2 = ((DateTime)myRow["datearhiv"]).ToShortDateString();
                snom = "B" + nRow.ToString();
                oRange = oSheet.get_Range(snom, snom);
                oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
                // The float widens to double for Math.Round, and the value is rounded to two
                // decimals.
                oRange.Value2 = System.Math.Round(arr[nRow - 2], 2);
                nRow++;
            }
                //Добавление графика
                Excel.ChartObjects xlCharts = (Excel.ChartObjects)oSheet.ChartObjects(Type.Missing); 
                {
                    // Places the chart 135 points from the left and 10 from the top, 520 by 400
                    // points in size.
                    Excel.ChartObject myChart = xlCharts.Add(135, 10, 520, 400);
                    // The source runs from A2 to the last data row: 30 rows fill sheet rows 2–31,
                    // which gives A2:B31. The header row stays out of the range. The series is
                    // plotted by columns as a line with markers and a legend, and the title joins
                    // myDataRow's NaimUzel with the period text.
                    myChart.Chart.ChartWizard(oSheet.get_Range("A2", "B" + (dataSet1.Tables["DayArhivEncont"].Rows.Count + 1).ToString()), Excel.XlChartType.xlLineMarkers, 2, Excel.XlRowCol.xlColumns, Type.Missing, 0, true, myDataRow["NaimUzel"].ToString() + nazvanie,
                    "Дни", namegraph, Type.Missing);
                    // Excel becomes visible only after the chart exists.
                    oXL.Visible = true;
                }
        }

         /// <summary>
         /// Turns cumulative readings into increments between consecutive rows. The baseline for
         /// the first shown row comes from the stored archive row just before it.
         /// </summary>
         private void myFillArrays(int numrow)
        {
            float M1 = 0;
            float Mprev1 = 0;
            float Bprev1 = 0;
            float Tprev1 = 0;
            float W1 = 0;
            float W2 = 0;
            float Wprev1 = 0;
            float Wprev2 = 0;
            float Q1 = 0;
            float Q2 = 0;
            float Qprev1 = 0;
            float Qprev2 = 0;
            float MT1 = 0;
            float MTprev1 = 0;
            float Res = 0;
           
            // Reloads myDataBase's DayArhivEncont from its adapter, then takes only the focused
            // node's rows sorted by date, so the row preceding the first shown date can be found.
            myDataBase.DataSet1.DayArhivEncont.Clear();
            myDataBase.adapterdayarhivencont.Fill(myDataBase.DataSet1.DayArhivEncont);
            DataRow[] _myTable = myDataBase.DataSet1.DayArhivEncont.Select("iduzel=" + myfocuseduzel.my_iduzelrow.ToString(), "datearhiv");
            // dfirst comes from the form's dataSet1 table, not from the reloaded one, and that
            // table must have at least one row; button7_Click checks this before calling.
            DateTime dfirst = (DateTime)dataSet1.Tables["DayArhivEncont"].Rows[0]["datearhiv"];
            DataRow myprevRow = null;
            // The loop stops at the first row dated on dfirst's day and leaves myprevRow on the
            // row before it. If that match is the first row, myprevRow stays null and every
            // baseline stays 0, so the first increments equal the raw readings. If no row matches,
            // the last row becomes the baseline.
            foreach (DataRow myRow in _myTable)
            {
                DateTime dd = (DateTime)myRow["datearhiv"];
                if (dd.Year == dfirst.Year)
                {
                    if (dd.Month == dfirst.Month)
                    {

                        if (((DateTime)myRow["datearhiv"]).Day == dfirst.Day)
                        {

                            break;
                        }
                    }
                }
                myprevRow = myRow;
            }
            if (myprevRow != null)
            {
                // These are unboxing casts, so the columns must hold float (Single) values; any
                // other stored type throws InvalidCastException.
                Mprev1 = (float)myprevRow["M1"];
                Wprev1 = (float)myprevRow["M2"];
                Wprev2 = (float)myprevRow["M3"];
                MTprev1 = (float)myprevRow["M4"];
                Qprev1 = (float)myprevRow["Q1"];
                Qprev2 = (float)myprevRow["Q2"];
                Bprev1 = (float)myprevRow["B1"];
                Tprev1 = (float)myprevRow["B2"];
            }
            // i advances in step with the table rows and indexes all the output arrays.
            int i = 0;
            foreach (DataRow myRow in dataSet1.Tables["DayArhivEncont"].Rows)
            {
                //текущие значения
                M1 = (float)myRow["M1"];
                W1 = (float)myRow["M2"];
                W2 = (float)myRow["M3"];
                MT1 = (float)myRow["M4"];
                Q1 = (float)myRow["Q1"];
                Q2 = (float)myRow["Q2"];
                //Вычисляем
                //подача
                if (M1 != 0)
                {
                    // Only nonzero readings reach this point. A reading of 0 stays 0 and does not
                    // move the baseline, so the next nonzero reading is measured from the last
                    // nonzero one: with a baseline of 100, readings 105, 0, 112 give 5, 0, 7. The
                    // other counters below follow the same rule.
                    Res = M1 - Mprev1;
                    Mprev1 = M1;
                    M1 = Res;
                }
                //обратка
                if (W1 != 0)
                {
                    Res = W1 - Wprev1;
                    Wprev1 = W1;
                    W1 = Res;
                }
                //водозабор
                if (W2 != 0)
                {
                    Res = W2 - Wprev2;
                    Wprev2 = W2;
                    W2 = Res;
                }
                //подпитка
                if (MT1 != 0)
                {
                    Res = MT1 - MTprev1;
                    MTprev1 = MT1;
                    MT1 = Res;
                }
                //энергия
                if (Q1 != 0)
                {
                    Res = Q1 - Qprev1;
                    Qprev1 = Q1;
                    Q1 = Res;
                }
                //энергия
                if (Q2 != 0)
                {
                    Res = Q2 - Qprev2;
                    Qprev2 = Q2;
                    Q2 = Res;
                }
                arrpodacha[i] = M1;
                arrobratka[i] = W1;
                arrvodozabor[i] = W2;
                arrpodpitka[i] = MT1;
                // numrow selects the circuit: row 0 stores Q1 increments in arrenergy, and any
                // other row stores Q2 increments.
                if (numrow == 0)
                    arrenergy[i] = Q1;
                else arrenergy[i] = Q2;
                i++;
            }
        }
        private void button8_Click(object sender, EventArgs e)
        {
            // Each entry maps a grid column name to a header, a sheet column letter and a width;
            // the final flag marks the numeric columns, written with two decimals; the date and
            // HC columns leave it false.
            myExcelCell[] myArray = new myExcelCell[21];
            // Sheet placement follows the third argument, not the grid name order. Column15–17
            // land in H–J, Column8 in K and Column9 in S.
            myArray[0] = new myExcelCell("Column1", "День", "A", 6, false);
            myArray[1] = new myExcelCell("Column2", "Мес", "B", 6, false);
            myArray[2] = new myExcelCell("Column3", "Год", "C", 6, false);
            myArray[3] = new myExcelCell("Column4", "m1", "D", 12, true);
            myArray[4] = new myExcelCell("Column5", "m2", "E", 12, true);
            myArray[5] = new myExcelCell("Column6", "m3", "F", 12, true);
            myArray[6] = new myExcelCell("Column7", "m4", "G", 12, true);
            myArray[7] = new myExcelCell("Column15", "W1", "H", 12, true);
            myArray[8] = new myExcelCell("Column16", "W2", "I", 12, true);
            myArray[9] = new myExcelCell("Column17", "B1", "J", 12, true);
            myArray[10] = new myExcelCell("Column8", "B2", "K", 12, true);
            myArray[11] = new myExcelCell("Column10", "T1", "L", 12, true);
            myArray[12] = new myExcelCell("Column11", "T2", "M", 12, true);
            myArray[13] = new myExcelCell("Column12", "T3", "N", 12, true);
            myArray[14] = new myExcelCell("Column13", "T4", "O", 12, true);
            myArray[15] = new myExcelCell("Column14", "P1", "P", 12, true);
            myArray[16] = new myExcelCell("Column18", "P2", "Q", 12, true);
            myArray[17] = new myExcelCell("Column19", "P3", "R", 12, true);
            myArray[18] = new myExcelCell("Column9", "P4", "S", 12, true);
            myArray[19] = new myExcelCell("Column20", "Q1", "T", 12, true);
            myArray[20] = new myExcelCell("Column21", "Q2", "U", 12, true);
            // The monthly export passes null where the other exports pass a progress bar; the
            // sheet title is NaimUzel with a fixed suffix.
            myImportToExcel.myImportToExcelFromGridView(this.dataGridView1, Excel.XlPageOrientation.xlLandscape, myArray, myDataRow["NaimUzel"].ToString() + " - месячные архивы", null, myDataRow);

        }

        private void button9_Click(object sender, EventArgs e)
        {
             // In the daily map, the averaged B1sr, B2sr and Tcsr columns go to P–R, and HC is
             // flagged false like the day column.
             myExcelCell[] myArray = new myExcelCell[19];
            myArray[0] = new myExcelCell("dataGridViewTextBoxColumn1", "День", "A", 6, false);
            myArray[1] = new myExcelCell("dataGridViewTextBoxColumn4", "m1", "B", 12, true);
            myArray[2] = new myExcelCell("dataGridViewTextBoxColumn5", "m2", "C", 12, true);
            myArray[3] = new myExcelCell("dataGridViewTextBoxColumn6", "m3", "D", 12, true);
            myArray[4] = new myExcelCell("dataGridViewTextBoxColumn7", "m4", "E", 12, true);
            myArray[5] = new myExcelCell("dataGridViewTextBoxColumn8", "T1", "F", 12, true);
            myArray[6] = new myExcelCell("dataGridViewTextBoxColumn9", "T2", "G", 12, true);
            myArray[7] = new myExcelCell("dataGridViewTextBoxColumn10", "T3", "H", 12, true);
            myArray[8] = new myExcelCell("dataGridViewTextBoxColumn11", "T4", "I", 12, true);
            myArray[9] = new myExcelCell("dataGridViewTextBoxColumn12", "P1", "J", 12, true);
            myArray[10] = new myExcelCell("dataGridViewTextBoxColumn13", "P2", "K", 12, true);
            myArray[11] = new myExcelCell("dataGridViewTextBoxColumn14", "P3", "L", 12, true);
            myArray[12] = new myExcelCell("dataGridViewTextBoxColumn15", "P4", "M", 12, true);
            myArray[13] = new myExcelCell("dataGridViewTextBoxColumn16", "W1", "N", 12, true);
            myArray[14] = new myExcelCell("dataGridViewTextBoxColumn17", "W2", "O", 12, true);
            myArray[15] = new myExcelCell("B1sr", "B1", "P", 12, true);
            myArray[16] = new myExcelCell("B2sr", "B2", "Q", 12, true);
            myArray[17] = new myExcelCell("Tcsr", "Tc", "R", 12, true);
            myArray[18] = new myExcelCell("Column35", "HC", "S", 12, false);
            // The daily export reports progress on progressBar1, and its title carries the month
            // from comboBox1 and the year from numericUpDown2.
            myImportToExcel.myImportToExcelFromGridView(this.dataGridView2, Excel.XlPageOrientation.xlLandscape, myArray, myDataRow["NaimUzel"].ToString() + " - суточные архивы за " + comboBox1.Text + " " + numericUpDown2.Value.ToString(), progressBar1, myDataRow);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            myExcelCell[] myArray = new myExcelCell[21];
            // The hourly map gives the temperature and pressure columns a width of 8 and the
            // others 12.
            myArray[0] = new myExcelCell("dataGridViewTextBoxColumn20", "час", "A", 6, false);
            myArray[1] = new myExcelCell("dataGridViewTextBoxColumn21", "m1", "B", 12, true);
            myArray[2] = new myExcelCell("dataGridViewTextBoxColumn22", "m2", "C", 12, true);
            myArray[3] = new myExcelCell("dataGridViewTextBoxColumn23", "m3", "D", 12, true);
            myArray[4] = new myExcelCell("dataGridViewTextBoxColumn24", "m4", "E", 12, true);
            myArray[5] = new myExcelCell("dataGridViewTextBoxColumn25", "T1", "F", 8, true);
            myArray[6] = new myExcelCell("dataGridViewTextBoxColumn26", "T2", "G", 8, true);
            myArray[7] = new myExcelCell("dataGridViewTextBoxColumn27", "T3", "H", 8, true);
            myArray[8] = new myExcelCell("dataGridViewTextBoxColumn28", "T4", "I", 8, true);
            myArray[9] = new myExcelCell("dataGridViewTextBoxColumn29", "P1", "J", 8, true);
            myArray[10] = new myExcelCell("dataGridViewTextBoxColumn30", "P2", "K", 8, true);
            myArray[11] = new myExcelCell("dataGridViewTextBoxColumn31", "P3", "L", 8, true);
            myArray[12] = new myExcelCell("dataGridViewTextBoxColumn32", "P4", "M", 8, true);
            myArray[13] = new myExcelCell("dataGridViewTextBoxColumn33", "W1", "N", 12, true);
            myArray[14] = new myExcelCell("dataGridViewTextBoxColumn34", "W2", "O", 12, true);
            myArray[15] = new myExcelCell("Column37", "Q1", "P", 12, true);
            myArray[16] = new myExcelCell("Column38", "Q2", "Q", 12, true);
            myArray[17] = new myExcelCell("dataGridViewTextBoxColumn35", "B1", "R", 12, true);
            myArray[18] = new myExcelCell("dataGridViewTextBoxColumn36", "B2", "S", 12, true);
            myArray[19] = new myExcelCell("dataGridViewTextBoxColumn37", "Tc", "T", 12, true);
            myArray[20] = new myExcelCell("dataGridViewTextBoxColumn38", "HC", "U", 12, false);
            // The hourly export uses progressBar3 and takes the title date from dateTimePicker1.
            myImportToExcel.myImportToExcelFromGridView(this.dataGridView4, Excel.XlPageOrientation.xlLandscape, myArray, myDataRow["NaimUzel"].ToString() + " - часовые архивы за " + dateTimePicker1.Value.ToShortDateString(), progressBar3, myDataRow);
        }
        private void button11_Click(object sender, EventArgs e)
        {
            string xName = "Дата";
            string yName=this.comboBoxSelectChart2.Text;
            // num starts at 2, so text that matches no case charts cell 2 of each row.
            int num=2;
            string nazvanie = " - суточный график за " + comboBox1.Text + " " + numericUpDown2.Value.ToString() + " г.";
            DataGridView  dataGridView=dataGridView2;
            int numrows = dataGridView.Rows.Count;
            // Returning here, before Excel is started, leaves no empty workbook when the grid has
            // no rows.
            if (numrows == 0) return;
            // The match is case-sensitive: "m1" picks cell 3, while "M1" picks cell 24.
            switch (yName)
            {
                case "m1": num = 3; break;
                case "m2": num = 4; break;
                case "m3": num = 5; break;
                case "m4": num = 6; break;
                case "T1": num = 7; break;
                case "T2": num = 8; break;
                case "T3": num = 9; break;
                case "T4": num = 10; break;
                case "P1": num = 11; break;
                case "P2": num = 12; break;
                case "P3": num = 13; break;
                case "P4": num = 14; break;
                case "W1": num = 15; break;
                case "W2": num = 16; break;
                case "B1": num = 30; break;
                case "B2": num = 31; break;
                case "Tc": num = 32; break;
                case "M1": num = 24; break;
                case "M2": num = 25; break;
                case "M3": num = 26; break;
                case "M4": num = 27; break;
                case "Q1": num = 28; break;
                case "Q2": num = 29; break;
            }

            Microsoft.Office.Interop.Excel.Application oXL = null;
            Microsoft.Office.Interop.Excel.Workbook oWB = null;
            Microsoft.Office.Interop.Excel.Sheets oSheets = null;
            Microsoft.Office.Interop.Excel.Worksheet oSheet = null;
            Microsoft.Office.Interop.Excel.Range oRange = null;
            oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.SheetsInNewWorkbook = 1;
            //	Добавить рабочую книгу
            oWB = oXL.Workbooks.Add(Missing.Value);
            //	Получить Worksheets коллекция
            oSheets = oWB.Worksheets;
            //	Получить Worksheet
            oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oSheets.get_Item(1);
            oSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            //	Напишите столбец заголовки.
            oRange = oSheet.get_Range("A1", "A1");
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
            oRange.Font.Bold = true;
            oRange.Value2 = "Дата";
            oRange = oSheet.get_Range("B1", "B1");
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
            oRange.Font.Bold = true;
            oRange.Value2 = yName;
            //	Запишите все данные.
            int nRow = 2;
            foreach (DataGridViewRow myRow in dataGridView.Rows)
            {
                string snom = "A" + nRow.ToString();
                oRange = oSheet.get_Range(snom, snom);
                oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
                oRange.ColumnWidth = 15;
                // The date is rebuilt from cells 0, 1 and 2 as day, month and a two-digit year
                // plus 2000, so cells "5", "3", "21" give 5 March 2021. Non-numeric text throws
                // FormatException, and an impossible date throws ArgumentOutOfRangeException.
                DateTime dd = new DateTime(int.Parse(myRow.Cells[2].Value.ToString()) + 2000, int.Parse(myRow.Cells[1].Value.ToString()), int.Parse(myRow.Cells[0].Value.ToString()));
                oRange.Value2 = dd.ToShortDateString();
                snom = "B" + nRow.ToString();
                oRange = oSheet.get_Range(snom, snom);
                oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
                // The cell text is parsed as float in the current culture and rounded to two
                // decimals; a null cell value throws before parsing.
                oRange.Value2 = System.Math.Round(float.Parse(myRow.Cells[num].Value.ToString()), 2);
                nRow++;
            }
            //Добавление графика
            Excel.ChartObjects xlCharts = (Excel.ChartObjects)oSheet.ChartObjects(Type.Missing);

            {
                Excel.ChartObject myChart = xlCharts.Add(140, 10, 500, 400);
                // The chart range and layout follow button7_Click: A2 down to row count + 1,
                // without the header row.
                myChart.Chart.ChartWizard(oSheet.get_Range("A2", "B" + (dataGridView.Rows.Count + 1).ToString()), Excel.XlChartType.xlLineMarkers, 2, Excel.XlRowCol.xlColumns, Type.Missing, 0, true, myDataRow["NaimUzel"].ToString() + nazvanie,
                xName, yName, Type.Missing);
                oXL.Visible = true;
            }
            }
        private void button12_Click(object sender, EventArgs e)
        {
            string xName = "Время";
            string yName = this.comboBoxSelectChart3.Text;
            // The default of 2 is the m2 cell in this grid, so unmatched text plots m2 data under
            // that text as its header.
            int num = 2;
            string nazvanie = " - часовые архивы за " + dateTimePicker1.Value.ToShortDateString();
            DataGridView dataGridView = dataGridView4;
            int numrows = dataGridView.Rows.Count;
            if (numrows == 0) return;
            switch (yName)
            {
                case "m1": num = 1; break;
                case "m2": num = 2; break;
                case "m3": num = 3; break;
                case "m4": num = 4; break;
                case "T1": num = 5; break;
                case "T2": num = 6; break;
                case "T3": num = 7; break;
                case "T4": num = 8; break;
                case "P1": num = 9; break;
                case "P2": num = 10; break;
                case "P3": num = 11; break;
                case "P4": num = 12; break;
                case "W1": num = 13; break;
                case "W2": num = 14; break;
                case "Q1": num = 15; break;
            case "Q2": num = 16; break;
                case "B1": num = 17; break;
                case "B2": num = 18; break;
                case "Tc": num = 19; break;
            }

            Microsoft.Office.Interop.Excel.Application oXL = null;
            Microsoft.Office.Interop.Excel.Workbook oWB = null;
            Microsoft.Office.Interop.Excel.Sheets oSheets = null;
            Microsoft.Office.Interop.Excel.Worksheet oSheet = null;
            Microsoft.Office.Interop.Excel.Range oRange = null;
            oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.SheetsInNewWorkbook = 1;
            //	Добавить рабочую книгу
            oWB = oXL.Workbooks.Add(Missing.Value);
            //	Получить Worksheets коллекция
            oSheets = oWB.Worksheets;
            //	Получить Worksheet
            oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oSheets.get_Item(1);
            oSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            //	Напишите столбец заголовки.
            oRange = oSheet.get_Range("A1", "A1");
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
            oRange.Font.Bold = true;
            oRange.Value2 = xName;
            oRange = oSheet.get_Range("B1", "B1");
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
            oRange.Font.Bold = true;
            oRange.Value2 = yName;
            //	Запишите все данные.
            int nRow = 2;
            foreach (DataGridViewRow myRow in dataGridView.Rows)
            {
                string snom = "A" + nRow.ToString();
                oRange = oSheet.get_Range(snom, snom);
                oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
                oRange.ColumnWidth = 15;
                // The time cell's value is written unconverted, and Excel decides how to show it.
                oRange.Value2 = myRow.Cells[0].Value;
                snom = "B" + nRow.ToString();
                oRange = oSheet.get_Range(snom, snom);
                oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = 2;
                oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = 2;
                oRange.Value2 = System.Math.Round(float.Parse(myRow.Cells[num].Value.ToString()), 2);
                nRow++;
            }
            //Добавление графика
            Excel.ChartObjects xlCharts = (Excel.ChartObjects)oSheet.ChartObjects(Type.Missing);
            // Same placement and size as the daily grid chart: 140 points from the left, 10 from
            // the top, 500 by 400.
            Excel.ChartObject myChart = xlCharts.Add(140, 10, 500, 400);
            myChart.Chart.ChartWizard(oSheet.get_Range("A2", "B" + (dataGridView.Rows.Count + 1).ToString()), Excel.XlChartType.xlLineMarkers, 2, Excel.XlRowCol.xlColumns, Type.Missing, 0, true, myDataRow["NaimUzel"].ToString() + nazvanie,
            xName, yName, Type.Missing);
            oXL.Visible = true;
        }
    }
}
