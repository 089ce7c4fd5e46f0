/*
 * Two button handlers on the archive form. One copies the rows of dataGridView1 into a new Excel
 * workbook, with dates in column A and one chosen value column in column B, then adds a line chart
 * of those rows and shows Excel. The other sets up the serial port from the fields of myDataRow,
 * reads a signature through ob and shows it in hex, closing the port on both paths. The form's
 * disposal of its components is also here.
 */
namespace CountersControl
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Windows.Forms;
    using Range = Microsoft.Office.Interop.Excel.Range;

    public partial class FormArhivOfEncont : Form
    {
        private void button13_Click(object sender, EventArgs e)
        {
            // Used as the chart's category axis title, while valueTitles[0] is both the B1 header
            // and the value axis title.
            string[] categoryTitles = { "Дата" };
            string[] valueTitles = { this.comboBoxSelectChart4.Text };
            int index = 2;
            string chartSuffix = " - график по месяцам ";
            DataGridView view = this.dataGridView1;
            // With an empty grid no Excel instance is created at all.
            if (view.Rows.Count != 0)
            {
                // Maps the combo text to a grid column: for example "m1" reads column 3, "W1"
                // column 7 and "Q2" column 20. Any other text keeps index at 2.
                switch (valueTitles[0])
                {
                    case "m1": index = 3; break;
                    case "m2": index = 4; break;
                    case "m3": index = 5; break;
                    case "m4": index = 6; break;
                    case "W1": index = 7; break;
                    case "W2": index = 8; break;
                    case "B1": index = 9; break;
                    case "B2": index = 10; break;
                    case "T1": index = 11; break;
                    case "T2": index = 12; break;
                    case "T3": index = 13; break;
                    case "T4": index = 14; break;
                    case "P1": index = 15; break;
                    case "P2": index = 16; break;
                    case "P3": index = 17; break;
                    case "P4": index = 18; break;
                    case "Q1": index = 19; break;
                    case "Q2": index = 20; break;
                }
                ApplicationClass excelApp = null;
                excelApp = new ApplicationClass();
                excelApp.SheetsInNewWorkbook = 1;
                Sheets worksheets = excelApp.Workbooks.Add(Type.Missing).Worksheets;
                Worksheet worksheet = (Worksheet)worksheets.get_Item(1);
                worksheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                Range range = worksheet.get_Range("A1", "A1");
                range.Borders[XlBordersIndex.xlEdgeBottom].Weight = 2;
                range.Borders[XlBordersIndex.xlEdgeTop].Weight = 2;
                range.Font.Bold = true;
                range.Value2 = "Дата";
                range = worksheet.get_Range("B1", "B1");
                range.Borders[XlBordersIndex.xlEdgeBottom].Weight = 2;
                range.Borders[XlBordersIndex.xlEdgeTop].Weight = 2;
                range.Font.Bold = true;
                range.Value2 = valueTitles[0];
                // Data starts at row 2 because row 1 holds the headers, so the last row written is
                // Rows.Count + 1.
                int rowNumber = 2;
                foreach (DataGridViewRow row in view.Rows)
                {
                    string cellName = "A" + rowNumber.ToString();
                    range = worksheet.get_Range(cellName, cellName);
                    range.Borders[XlBordersIndex.xlEdgeBottom].Weight = 2;
                    range.Borders[XlBordersIndex.xlEdgeTop].Weight = 2;
                    range.ColumnWidth = 15;
                    // Cells 0, 1 and 2 hold day, month and a two-digit year, so 5, 3 and 21 become
                    // 5 March 2021.
                    DateTime time = 
                        new DateTime(int.Parse(row.Cells[2].Value.ToString()) + 
                        2000, int.Parse(row.Cells[1].Value.ToString()), 
                        int.Parse(row.Cells[0].Value.ToString()));
                    range.Value2 = time.ToShortDateString();
                    cellName = "B" + rowNumber.ToString();
                    range = worksheet.get_Range(cellName, cellName);
                    range.Borders[XlBordersIndex.xlEdgeBottom].Weight = 2;
                    range.Borders[XlBordersIndex.xlEdgeTop].Weight = 2;
                    // The grid text is parsed as a float and written rounded to two decimals.
                    range.Value2 = Math.Round(float.Parse(row.Cells[index].Value.ToString()), 2);
                    rowNumber++;
                }
                ChartObjects chartObjects = (ChartObjects)worksheet.ChartObjects(Type.Missing);
                {
                    // Chart placed 140 points from the left and 10 from the top, 500 by 400 points
                    // in size.
                    ChartObject chartObject = chartObjects.Add(140, 10, 500, 400);
                    // The source range begins at A2 so the header row is left out, and it ends at
                    // the same row as the last written data row. The title joins the node name
                    // from myDataRow with the suffix.
                    chartObject.Chart.ChartWizard(worksheet.get_Range("A2", "B" + (view.Rows.Count + 1).ToString()), XlChartType.xlLineMarkers, 2, XlRowCol.xlColumns, Type.Missing, 0, true, this.myDataRow["NaimUzel"].ToString() + chartSuffix, categoryTitles[0], valueTitles[0], Type.Missing);
                    // Excel becomes visible only after the data and the chart are in place.
                    excelApp.Visible = true;
                }
            }
        }

        private void buttonDevelopReadSignature_Click(object sender, EventArgs e)
        {
            // Port type, address, baud rate and timeouts come from the current node row, with the
            // port number taken from my_port.
            this.ob.mySetupComPort(this.myDataRow["typeuzel"].ToString(), (byte)this.myDataRow["addres"], this.my_port.myNumPort, (int)this.myDataRow["baudrate"], (int)this.myDataRow["timeread"], (int)this.myDataRow["timereceive"]);
            if (!this.ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The port is closed even when opening failed.
                this.ob.mySerialPortClose();
            }
            else
            {
                uint signature;
                this.ob.ACECP_ReadSignature(out signature);
                // The format string labels the value with a constant to compare it against, and
                // prints the read signature as uppercase hex.
                MessageBox.Show(string.Format("Signature(0xAA55F00F) = 0x{0:X}", signature));
                this.ob.mySerialPortClose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
