/*
 * Downloads a meter's archives over a serial port into the grids of a Windows Forms window: a
 * month of daily records, one day of hourly records, or a year of monthly records. Each download
 * sets up and opens the port from the node settings in myDataRow. It then makes one
 * ob.myReadArhivParamEncont call per value, addressed by group, parameter, archive kind, date and
 * hour, and scales the float or raw integer it returns into a grid cell. A failed call shows
 * ob.myError, closes the port, restores the progress bar and button, and leaves the rows added so
 * far. After the monthly download it calls mySaveArhivs and builds a three-row balance in
 * dataGridView3: counters at month end, counters at month start taken from stored day records, and
 * the increase between them. On load the form sets default dates, fills the reports grid and opens
 * the port once to run myInitGridsAndParams.
 */
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace CountersControl
{
    public partial class FormArhivOfEncont : System.Windows.Forms.Form
    {

    #region UpdateFromFlowmeter


        /// <summary>
        /// Reads the daily archive (kind 1, hour 23) of each day of the month chosen in
        /// numericUpDown2 and comboBox1 into dataGridView2, one row per day with non-zero work or
        /// fault time, then fills dataGridView3. Every return path closes the port, hides
        /// progressBar1 and re-enables button2, so the button stays disabled only while a download
        /// runs.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            progressBar1.Value = 0;
            // The bar steps once per added row, not once per day read, so a maximum of 33 leaves
            // room for the at most 31 rows of a month.
            progressBar1.Maximum = 33;
            progressBar1.Visible = true;
            button2.Enabled = false;
            //открыли порт обмена

            ob.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], my_port.myNumPort, (int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);

            // A port that fails to open ends the handler before dataGridView2 is cleared, so the
            // rows of the previous download stay visible.
            if (!ob.mySerialPortOpen())
            {
                System.Windows.Forms.MessageBox.Show("Ошибка открытия порта", "Ошибка",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Hand);
                ob.mySerialPortClose();
                progressBar1.Visible = false;
                button2.Enabled = true;
                return;
            }

            byte yeararh;
            byte montharh;
            byte dayarh = 1;
            uint nadrarh;

            // The year is sent as its offset from 2000 and the month as the 1-based position in
            // comboBox1: 2024 with the second entry selected gives yeararh 24 and montharh 2.
            yeararh = (byte)(numericUpDown2.Value - 2000);
            montharh = (byte)(comboBox1.SelectedIndex + 1);
            // Every read in the daily loop uses hour 23 and archive kind 1; the per-element values
            // come from group 11 (arh_par), and the time, temperature and status values from group
            // 12.
            byte hourarh = 23;
            byte arh_par = 11;
            byte calc_par = 0;
            byte kindarh = 1;
            // The day count comes from the full year, so February 2024 gives 29 passes of the loop
            // and February 2023 gives 28.
            int daysinmonth = DateTime.DaysInMonth((int)numericUpDown2.Value, montharh);

            dataGridView2.Rows.Clear();

            float M1, M2, M3, M4, Q1, Q2, B1, B2, Tc;

            // numOfRow counts only the rows actually added, so it indexes the current day's row
            // even after days were skipped.
            int numOfRow = 0;
            float Time_work = 0;
            float Time_fault = 0;
            for (int dayarhiv = 0; dayarhiv < daysinmonth; dayarhiv++)
            {
                calc_par = 0;
                dayarh = (byte)(dayarhiv + 1);
                Time_work = 0;
                Time_fault = 0;
                //Время работы
                if (!ob.myReadArhivParamEncont(12, 5, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                {
                    MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ob.mySerialPortClose();
                    progressBar1.Visible = false;
                    button2.Enabled = true;
                    return;
                }
                // For these group 12 reads the float output is discarded and the raw integer is
                // scaled by 1/10000 and rounded to three places: a raw 123456 gives 12.3456, shown
                // as 12.346.
                M1 = (float)nadrarh / 10000.0f;
                M1 = (float)Math.Round((double)M1, 3);
                Time_work = M1;

                //Время отказа
                if (!ob.myReadArhivParamEncont(12, 7, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                {
                    MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ob.mySerialPortClose();
                    progressBar1.Visible = false; 
                    button2.Enabled = true;
                    return;
                }
                M1 = (float)nadrarh / 10000.0f;
                M1 = (float)Math.Round((double)M1, 3);
                Time_fault = M1;

                // A day whose work and fault time are both zero gets no row, no further reads and
                // no progress step.
                if (Time_work != 0 || Time_fault != 0)
                {
                        
                    // The new row is appended at the end, and numOfRow points at it because the
                    // grid was cleared before the loop and only this loop adds rows to it.
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[numOfRow].Cells[30].Value = Time_work.ToString();
                    dataGridView2.Rows[numOfRow].Cells[31].Value = Time_fault.ToString();

                    byte param = 0;

                    // Each pass over elements 0-3 makes three group 11 reads: parameter param into
                    // cells 3-6, parameter param+9 into cells 7-10 and parameter param+13 into
                    // cells 11-14. For param 2 that is parameters 2, 11 and 15 into cells 5, 9 and
                    // 13.
                    for (param = 0; param < 4; param++)
                    {
                        calc_par = param;
                        if (!ob.myReadArhivParamEncont(arh_par, calc_par, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                        {
                            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ob.mySerialPortClose();
                            progressBar1.Visible = false;
                            button2.Enabled = true;
                            return;
                        }

                        // The date cells get the same values on each of the four passes. The year
                        // cell holds the two-digit offset, which the balance code below turns back
                        // into a full year.
                        dataGridView2.Rows[numOfRow].Cells[0].Value = dayarh.ToString();
                        dataGridView2.Rows[numOfRow].Cells[1].Value = montharh.ToString();
                        dataGridView2.Rows[numOfRow].Cells[2].Value = yeararh.ToString();
                        dataGridView2.Rows[numOfRow].Cells[param + 3].Value = Math.Round((double)M1, 3).ToString();
                        // среднее давление
                        calc_par = (byte)(param + 9);
                        if (!ob.myReadArhivParamEncont(arh_par, calc_par, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                        {
                            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ob.mySerialPortClose();
                            progressBar1.Visible = false;
                            button2.Enabled = true;
                            return;
                        }
    
                        M1 = (float)Math.Round((double)M1, 2);
                        dataGridView2.Rows[numOfRow].Cells[param + 7].Value = (M1).ToString();

                        // средняя температура
                        calc_par = (byte)(param + 13);
                        if (!ob.myReadArhivParamEncont(arh_par, calc_par, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                        {
                            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ob.mySerialPortClose();
                            progressBar1.Visible = false;
                            button2.Enabled = true;
                            return;
                        }
                        M1 = (float)Math.Round((double)M1, 2);
                        dataGridView2.Rows[numOfRow].Cells[param + 11].Value = (M1).ToString();
                    }

                    // Тепло
                    if (!ob.myReadArhivParamEncont(arh_par, 4, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar1.Visible = false;
                        button2.Enabled = true;
                        return;
                    }
                    // Group 11 parameters 4 and 6 go to cells 15 and 16 as float outputs rounded
                    // to three places, not scaled from the raw value.
                    dataGridView2.Rows[numOfRow].Cells[15].Value = Math.Round((double)M1, 3).ToString();

                    // Тепло нараст
                    if (!ob.myReadArhivParamEncont(arh_par, 6, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar1.Visible = false;
                        button2.Enabled = true;
                        return;
                    }
                    dataGridView2.Rows[numOfRow].Cells[16].Value = Math.Round((double)M1, 3).ToString();

                    calc_par = 8;
                    // температура наружного воздуха
                    if (!ob.myReadArhivParamEncont(12, calc_par, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar1.Visible = false;
                        button2.Enabled = true;
                        return;
                    }
                    // Scaled from the raw value by 1/10000 like the work and fault times, then
                    // written to cell 32.
                    M1 = (float)nadrarh / 10000.0f;
                    M1 = (float)Math.Round((double)M1, 3);


                    dataGridView2.Rows[numOfRow].Cells[32].Value = M1.ToString();

                    // температура дог воды
                    calc_par = 17;
                    if (!ob.myReadArhivParamEncont(12, calc_par, kindarh, yeararh, montharh, dayarh, hourarh, out M1, out nadrarh))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar1.Visible = false;
                        button2.Enabled = true;
                        return;
                    }
                    // Parameter 17 is written twice: the raw integer into cell 21 and the result
                    // of ob.myGetNS for it into cell 20.
                    dataGridView2.Rows[numOfRow].Cells[21].Value = nadrarh.ToString();
                    dataGridView2.Rows[numOfRow].Cells[20].Value = ob.myGetNS(nadrarh);

                    float M1one, M2one, M3one, M4one, Q1one, Q2one, B1one, B2one, Tcone;

                    // myGetIntegrators shows its own error message, so this path only closes the
                    // port and restores the controls.
                    if (!myGetIntegrators(yeararh, montharh, dayarh, out M1one, out M2one, out M3one, out M4one, out Q1one, out Q2one, out B1one, out B2one, out Tcone))
                    {
                        ob.mySerialPortClose();
                        progressBar1.Visible = false;
                        button2.Enabled = true;
                        return;
                    }

                    // The kind 3 values of the day fill cells 24-29 and 17-19. Those cells of the
                    // last added row later become the month-end line of dataGridView3.
                    dataGridView2.Rows[numOfRow].Cells[24].Value = Math.Round((double)M1one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[25].Value = Math.Round((double)M2one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[26].Value = Math.Round((double)M3one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[27].Value = Math.Round((double)M4one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[28].Value = Math.Round((double)Q1one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[29].Value = Math.Round((double)Q2one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[17].Value = Math.Round((double)B1one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[18].Value = Math.Round((double)B2one, 3).ToString();
                    dataGridView2.Rows[numOfRow].Cells[19].Value = Math.Round((double)Tcone, 3).ToString();

                    // The loop keeps the UI thread busy and no paint messages are handled until
                    // the handler returns, so Refresh is needed to repaint the bar now.
                    progressBar1.Value += 1;
                    progressBar1.Refresh();

                    numOfRow++;
                }                   
            }
            
            // This is reached only when every day was read, because any failed read returns
            // earlier and skips the save. It also runs when no row was added.
            mySaveArhivs();

            // Побежала за сегодняшними данными
            dataGridView3.Rows.Clear();
            // Three fixed rows, labelled in column 0 further down: month end, month start and
            // their difference.
            dataGridView3.Rows.Add(3);
            // With no day rows, dataGridView3 is left as three empty rows.
            if (dataGridView2.Rows.Count > 0)
            {
                // The last row is taken as the last day with data. Its cells were written as
                // rounded strings and are parsed back into floats here.
                int rowcount = dataGridView2.Rows.Count - 1;

                M1 = (float.Parse(dataGridView2.Rows[rowcount].Cells[24].Value.ToString()));
                M2 = (float.Parse(dataGridView2.Rows[rowcount].Cells[25].Value.ToString()));
                M3 = (float.Parse(dataGridView2.Rows[rowcount].Cells[26].Value.ToString()));
                M4 = (float.Parse(dataGridView2.Rows[rowcount].Cells[27].Value.ToString()));
                Q1 = (float.Parse(dataGridView2.Rows[rowcount].Cells[28].Value.ToString()));
                Q2 = (float.Parse(dataGridView2.Rows[rowcount].Cells[29].Value.ToString()));
                B1 = (float.Parse(dataGridView2.Rows[rowcount].Cells[17].Value.ToString()));
                B2 = (float.Parse(dataGridView2.Rows[rowcount].Cells[18].Value.ToString()));
                Tc = (float.Parse(dataGridView2.Rows[rowcount].Cells[19].Value.ToString()));
                dataGridView3.Rows[0].Cells[1].Value = M1;
                dataGridView3.Rows[0].Cells[2].Value = M2;
                dataGridView3.Rows[0].Cells[3].Value = M3;
                dataGridView3.Rows[0].Cells[4].Value = M4;
                dataGridView3.Rows[0].Cells[5].Value = Q1;
                dataGridView3.Rows[0].Cells[6].Value = Q2;
                dataGridView3.Rows[0].Cells[7].Value = B1;
                dataGridView3.Rows[0].Cells[8].Value = B2;
                dataGridView3.Rows[0].Cells[9].Value = Tc;
                // The day archive table is reloaded before searching, so the search sees the
                // database as it stands after mySaveArhivs has run.
                myDataBase.DataSet1.DayArhivEncont.Clear();
                myDataBase.adapterdayarhivencont.Fill(myDataBase.DataSet1.DayArhivEncont);
                // Select filters by the node id and sorts ascending by datearhiv, so the loop
                // below walks the stored days oldest first.
                DataRow[] dayrows = myDataBase.DataSet1.DayArhivEncont.Select("iduzel="+myfocuseduzel.my_iduzelrow.ToString(),"datearhiv");

                // The reference date comes from the first row, the earliest day with data, which
                // need not be the 1st of the month. The year cell holds the offset, hence the
                // added 2000.
                Int32 D = Convert.ToInt32(dataGridView2.Rows[0].Cells[0].Value);
                Int32 M = Convert.ToInt32(dataGridView2.Rows[0].Cells[1].Value);
                Int32 Y = Convert.ToInt32(dataGridView2.Rows[0].Cells[2].Value) + 2000;
                DateTime curdatetime = new DateTime(Y,M,D);
               
                // dayrow ends as the stored row just before the first row dated on the reference
                // day, comparing year, month and day only. With no row on that date it ends as the
                // last row, and it stays null when the first row already matches or there are no
                // rows. Example: stored 27 Feb, 28 Feb and 3 Mar with reference 3 Mar give 28 Feb.
                DataRow dayrow = null;
                foreach (DataRow drow in dayrows)
                {

                    if (((DateTime)drow["datearhiv"]).Year == curdatetime.Year)
                    {
                        if (((DateTime)drow["datearhiv"]).Month == curdatetime.Month)
                        {
                            if (((DateTime)drow["datearhiv"]).Day == curdatetime.Day)
                            {
                                break;
                            }

                        }

                    }
                    // The row is assigned after the date check, so the row that matches the
                    // reference day is never taken itself.
                    dayrow = drow;
                }

                float M1start, M2start, M3start, M4start, Q1start, Q2start, B1start, B2start, Tcstart;

                // Without an earlier stored day the start values are zero, so the increase row
                // equals the month-end values.
                if (dayrow != null)
                {


                    // Unboxing requires each column to hold a single-precision float. A null or a
                    // value of any other type throws here.
                    M1start = (float)dayrow["M1"];
                    M2start = (float)dayrow["M2"];
                    M3start = (float)dayrow["M3"];
                    M4start = (float)dayrow["M4"];
                    Q1start = (float)dayrow["Q1"];
                    Q2start = (float)dayrow["Q2"];
                    B1start = (float)dayrow["B1"];
                    B2start = (float)dayrow["B2"];
                    Tcstart = (float)dayrow["Tc"];

                }
                else
                {
                    M1start = 0;
                    M2start = 0;
                    M3start = 0;
                    M4start = 0;
                    Q1start = 0;
                    Q2start = 0;
                    B1start = 0;
                    B2start = 0;
                    Tcstart = 0;
                }
                

                dataGridView3.Rows[1].Cells[1].Value = ob.myRound((double)M1start).ToString();
                dataGridView3.Rows[1].Cells[2].Value = ob.myRound((double)M2start).ToString();
                dataGridView3.Rows[1].Cells[3].Value = ob.myRound((double)M3start).ToString();
                dataGridView3.Rows[1].Cells[4].Value = ob.myRound((double)M4start).ToString();
                dataGridView3.Rows[1].Cells[5].Value = ob.myRound((double)Q1start).ToString();
                dataGridView3.Rows[1].Cells[6].Value = ob.myRound((double)Q2start).ToString();
                dataGridView3.Rows[1].Cells[7].Value = ob.myRound((double)B1start).ToString();
                dataGridView3.Rows[1].Cells[8].Value = ob.myRound((double)B2start).ToString();
                dataGridView3.Rows[1].Cells[9].Value = ob.myRound((double)Tcstart).ToString();

                dataGridView3.Rows[0].Cells[0].Value = "На конец месяца";
                dataGridView3.Rows[1].Cells[0].Value = "На начало месяца";
                dataGridView3.Rows[2].Cells[0].Value = "Прирост";

                // The increase row is month end minus month start for each counter: M1 of 1250.5
                // at the end and 1200.2 at the start gives a difference of about 50.3, then passed
                // through ob.myRound.
                dataGridView3.Rows[2].Cells[1].Value = (ob.myRound((double)(M1 - M1start))).ToString();
                dataGridView3.Rows[2].Cells[2].Value = (ob.myRound((double)(M2 - M2start))).ToString();
                dataGridView3.Rows[2].Cells[3].Value = (ob.myRound((double)(M3 - M3start))).ToString();
                dataGridView3.Rows[2].Cells[4].Value = (ob.myRound((double)(M4 - M4start))).ToString();
                dataGridView3.Rows[2].Cells[5].Value = (ob.myRound((double)(Q1 - Q1start))).ToString();
                dataGridView3.Rows[2].Cells[6].Value = (ob.myRound((double)(Q2 - Q2start))).ToString();
                dataGridView3.Rows[2].Cells[7].Value = (ob.myRound((double)(B1 - B1start))).ToString();
                dataGridView3.Rows[2].Cells[8].Value = (ob.myRound((double)(B2 - B2start))).ToString();
                dataGridView3.Rows[2].Cells[9].Value = (ob.myRound((double)(Tc - Tcstart))).ToString();
            }

            // The successful path restores the controls and closes the port in the same way as the
            // error paths.
            progressBar1.Visible = false;
            button2.Enabled = true;
            ob.mySerialPortClose();
            dataGridView2.Refresh();
            dataGridView3.Refresh();
        }

        /// <summary>
        /// Reads the kind 3 archive of group 12 at hour 23 of the given day. Parameters 0-3 give
        /// M1-M4, each raw value divided by the arrOf_KF_G entry of the same index; 4 and 6 give Q1
        /// and Q2, divided by entries 0 and 1; 5, 7 and 8 give B1, B2 and Tc, divided by 10000. A
        /// failed read shows ob.myError and returns false, and any value not yet read stays zero.
        /// </summary>
        private bool myGetIntegrators(byte year, byte month, byte day, out float M1, out float M2, out float M3, out float M4, out float Q1, out float Q2, out float B1, out float B2, out float Tc)
        {
            // Every output is set first because an early false return must still assign each out
            // parameter.
            M1 = 0;
            M2 = 0;
            M3 = 0;
            M4 = 0;
            Q1 = 0;
            Q2 = 0;
            B1 = 0;
            B2 = 0;
            Tc = 0;

            byte hour = 23;

            float arhivingval;
            uint procval;
            byte ele;

            for (ele = 0; ele < 4; ele++)
            {

                if (!ob.myReadArhivParamEncont(12, ele, 3, year, month, day, hour, out arhivingval, out procval))
                {
                    MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Example: a raw 5000000 with arrOf_KF_G[0] at 1000 gives M1 = 5000. The float
                // output arhivingval is never used.
                if (ele == 0) { M1 = (float)procval / arrOf_KF_G[0]; }
                if (ele == 1) { M2 = (float)procval / arrOf_KF_G[1]; }
                if (ele == 2) { M3 = (float)procval / arrOf_KF_G[2]; }
                if (ele == 3) { M4 = (float)procval / arrOf_KF_G[3]; }
            }

            if (!ob.myReadArhivParamEncont(12, 4, 3, year, month, day, hour, out arhivingval, out procval))
            {
                MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Q1 and Q2 reuse the coefficients of M1 and M2 rather than having their own.
            Q1 = (float)procval / arrOf_KF_G[0];

            if (!ob.myReadArhivParamEncont(12, 6, 3, year, month, day, hour, out arhivingval, out procval))
            {
                MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            Q2 = (float)procval / arrOf_KF_G[1];

            if (!ob.myReadArhivParamEncont(12, 5, 3, year, month, day, hour, out arhivingval, out procval))
            {
                MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Parameters 5, 7 and 8 are the same numbers the daily loop reads as work time, fault
            // time and parameter 8, but here they are read in kind 3.
            B1 = (float)procval / 10000.0f;

            if (!ob.myReadArhivParamEncont(12, 7, 3, year, month, day, hour, out arhivingval, out procval))
            {
                MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            B2 = (float)procval / 10000.0f;

            if (!ob.myReadArhivParamEncont(12, 8, 3, year, month, day, hour, out arhivingval, out procval))
            {
                MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            Tc = (float)procval / 10000.0f;
            return true;
        }

    #endregion

    


        



        /// <summary>
        /// Fills the form's defaults and report settings, then opens the port once so
        /// myInitGridsAndParams can run. Init becomes true whether or not the port opened.
        /// </summary>
        private void FormArhivOfEncont_Load(object sender, System.EventArgs e)
        {
            this.Text = "Архив узла - " + myDataRow["naimuzel"].ToString();
             
            // numericUpDown2 and comboBox1 start on the current year and month for the monthly and
            // yearly downloads, and dateTimePicker1 starts on today for the daily one.
            numericUpDown2.Value = DateTime.Now.Year;
            comboBox1.SelectedIndex = DateTime.Now.Month - 1;
            dateTimePicker1.Value =  DateTime.Now;


            comboBoxSelectChart1.SelectedIndex = 0;
            comboBoxSelectChart2.SelectedIndex = 0;
            comboBoxSelectChart3.SelectedIndex = 0;
            comboBoxSelectChart4.SelectedIndex = 0;

            // Tables 0 and 2 of the form's own dataSet1 feed dataGridView5 and the reports grid,
            // separately from the tables of myDataBase.
            dataGridView5.DataSource = dataSet1.Tables[0];
            // OleDb binds parameters to the ? marks by position, not by name, so the single value
            // added below fills the single mark.
            string sqlreport = "SELECT * FROM FormOfReportsParamsTeplo where iduzel=?";
            OleDbCommand reportcommand = new OleDbCommand(sqlreport, myDataBase.adapterdayarhivencont.Connection);
            reportcommand.Parameters.AddWithValue("iduzel", myfocuseduzel.my_iduzelrow);
            myadapterreport = new OleDbDataAdapter(reportcommand);
            // The adapter uses the connection of myDataBase.adapterdayarhivencont, and Fill opens
            // and closes that connection itself when it is closed.
            myadapterreport.Fill(dataSet1.Tables[2]);
            dataGridViewReports.DataSource = dataSet1.Tables[2];
            // The id columns stay in the table but are hidden from view.
            dataGridViewReports.Columns["id"].Visible = false;
            dataGridViewReports.Columns["iduzel"].Visible = false;


            //Инициализируем, что нужно для запросов к расходомеру
            ob.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], my_port.myNumPort, (int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);

            // When the port does not open, both myInitGridsAndParams and
            // myRefreshTableDayArhivEncont are skipped and only Init is set.
            if (!ob.mySerialPortOpen())
            {
                System.Windows.Forms.MessageBox.Show("Ошибка открытия порта. Скачивание данных будет недоступно!", "Ошибка",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Hand);
                ob.mySerialPortClose();
                Init = true;
                return;
            }

            // A failed initialization is reported, but loading goes on: the port is closed, Init
            // is set and the day table is refreshed, as on success.
            if (!myInitGridsAndParams())
            {
                System.Windows.Forms.MessageBox.Show("Ошибка инициализации расчетных параметров!", "Ошибка",
                                                         MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
            }

            ob.mySerialPortClose();
            Init = true;
            myRefreshTableDayArhivEncont();
        }

        //Скачать данные за день
        private void button4_Click(object sender, EventArgs e)
        {
            // Reads hour records 0-23 of the day in dateTimePicker1 into dataGridView4, one row
            // per hour in which any of the group 12 values 5, 7 or 8 is non-zero. The bar steps
            // once per added row, at most 24 times, so a maximum of 30 is never exceeded.
            progressBar3.Maximum = 30;
            progressBar3.Value = 0;
            progressBar3.Visible = true;
            button4.Enabled = false;

            ob.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], my_port.myNumPort, (int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);
            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Hand);
                ob.mySerialPortClose();
                progressBar3.Visible = false;
                button4.Enabled = true;
                return;
            }

            float value;
            uint retvalue;
            byte yearnow;

            // The year is again sent as its offset from 2000: 5 March 2024 gives year 24, month 3,
            // day 5.
            yearnow = (byte)(dateTimePicker1.Value.Year - 2000);
            byte monthnow = (byte)dateTimePicker1.Value.Month;
            byte daynow = (byte)(dateTimePicker1.Value.Day);
            // Here the kind in the third position is 0 and the hour runs from 0 to 23 in the last
            // position. In the monthly read these roles are swapped.
            byte hournow = 0;

            // group 11 is used for the per-element values in columns 1-14. The group 12 reads give
            // their group and parameter numbers directly in each call.
            byte group = 11;
            byte element = 0;
            byte kind = 0;

            // The grid is cleared only after the port has opened, so a port failure keeps the
            // previous day's rows.
            dataGridView4.Rows.Clear();

            // numofrow points at the row added for the current hour, because skipped hours add
            // none.
            int numofrow = 0;
            float dm, dq, dbpr;
            for (hournow = 0; hournow < 24; hournow++)
            {
                if (!ob.myReadArhivParamEncont(12, 5, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                {
                    MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ob.mySerialPortClose();

                    button4.Enabled = true;
                    progressBar3.Visible = false;
                    return;
                }


                // Rounded to two places here, not three as in the monthly download: a raw 123456
                // gives 12.35.
                value = (float)retvalue / 10000f;
                value = (float)Math.Round((double)value, 2);
                dm = value;

                if (!ob.myReadArhivParamEncont(12, 7, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                {
                    MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ob.mySerialPortClose();
                    button4.Enabled = true;
                    progressBar3.Visible = false;
                    return;
                }

                value = (float)retvalue / 10000f;
                value = (float)Math.Round((double)value, 2);
                dq = value;

                if (!ob.myReadArhivParamEncont(12, 8, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                {
                    MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ob.mySerialPortClose();
                    button4.Enabled = true;
                    progressBar3.Visible = false;
                    return;
                }

                // Нормативная температура (уличного воздуха)
                value = (float)retvalue / 10000f;
                value = (float)Math.Round((double)value, 2);
                dbpr = value;

                // An hour is skipped only when all three values are zero. Unlike in the monthly
                // loop, parameter 8 also counts.
                if (dm != 0 || dq != 0 || dbpr != 0)
                {

                    dataGridView4.Rows.Add();
                    byte parameter;
                    byte param = 0;

                    dataGridView4.Rows[numofrow].Cells[17].Value = dm.ToString();
                    dataGridView4.Rows[numofrow].Cells[18].Value = dq.ToString();

                    // Columns sit two places left of the monthly grid: element param goes to
                    // column param+1, param+9 to param+5, and param+13 to param+9. Element 3 fills
                    // columns 4, 8 and 12.
                    for (param = 0; param < 4; param++)
                    {
                        element = param;

                        // Читаем N A сумматоров по элементам
                        if (!ob.myReadArhivParamEncont(group, element, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                        {
                            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ob.mySerialPortClose();
                            progressBar3.Visible = false;

                            button4.Enabled = true;
                            return;
                        }
                        // Written with the same value on each of the four passes: hour 7 gives
                        // "07:00".
                        dataGridView4.Rows[numofrow].Cells[0].Value = hournow.ToString("d2") + ":00";
                        dataGridView4.Rows[numofrow].Cells[param + 1].Value = ob.myRound((double)value).ToString();

                        // Среднее давление
                        parameter = (byte)(param + 9);
                        if (!ob.myReadArhivParamEncont(group, parameter, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                        {
                            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ob.mySerialPortClose();
                            progressBar3.Visible = false;

                            button4.Enabled = true;
                            return;
                        }
                        value = (float)Math.Round((double)value, 2);
                        dataGridView4.Rows[numofrow].Cells[param + 5].Value = (value).ToString();

                        // Средняя температура
                        parameter = (byte)(param + 13);
                        if (!ob.myReadArhivParamEncont(group, parameter, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                        {
                            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ob.mySerialPortClose();
                            progressBar3.Visible = false;

                            button4.Enabled = true;
                            return;
                        }
                        value = (float)Math.Round((double)value, 2);
                        dataGridView4.Rows[numofrow].Cells[param + 9].Value = (value).ToString();
                    }

                    // Тепло
                    if (!ob.myReadArhivParamEncont(group, 4, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar3.Visible = false;

                        button4.Enabled = true;
                        return;
                    }
                    dataGridView4.Rows[numofrow].Cells[13].Value = (ob.myRound((double)value)).ToString();


                    // Тепло нараст
                    if (!ob.myReadArhivParamEncont(group, 6, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar3.Visible = false;

                        button4.Enabled = true;
                        return;
                    }
                    dataGridView4.Rows[numofrow].Cells[14].Value = (ob.myRound((double)value)).ToString();

                    //Читаем Q1
                    if (!ob.myReadArhivParamEncont(12, 4, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar3.Visible = false;

                        button4.Enabled = true;
                        return;
                    }
                    // The float output is replaced by the raw value divided by the first
                    // coefficient, as for Q1 in myGetIntegrators.
                    value = (float)retvalue / arrOf_KF_G[0];
                    dataGridView4.Rows[numofrow].Cells[15].Value = (ob.myRound((double)value)).ToString();

                    //Читаем Q2
                    if (!ob.myReadArhivParamEncont(12, 6, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();

                        progressBar3.Visible = false;
                        button4.Enabled = true;
                        return;
                    }
                    value = (float)retvalue / arrOf_KF_G[1];
                    dataGridView4.Rows[numofrow].Cells[16].Value = (ob.myRound((double)value)).ToString();


                    // Parameter 8 is read again for column 19, with the same scaling and two-place
                    // rounding as dbpr above.
                    if (!ob.myReadArhivParamEncont(12, 8, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar3.Visible = false;

                        button4.Enabled = true;
                        return;
                    }
                    value = (float)retvalue / 10000f;
                    value = (float)Math.Round((double)value, 2);
                    dataGridView4.Rows[numofrow].Cells[19].Value = (value).ToString();

                    if (!ob.myReadArhivParamEncont(12, 17, kind, yearnow, monthnow, daynow, hournow, out value, out retvalue))
                    {
                        MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ob.mySerialPortClose();
                        progressBar3.Visible = false;

                        button4.Enabled = true;
                        return;
                    }
                    // Only the ob.myGetNS result for parameter 17 is shown here. Unlike in the
                    // monthly grid, the raw number goes into no column.
                    dataGridView4.Rows[numofrow].Cells[20].Value = ob.myGetNS(retvalue);

                    progressBar3.Value += 1;
                    numofrow++;

                }


            }

            // Reached only after all 24 hours were read, because each failure closes the port and
            // returns earlier.
            ob.mySerialPortClose();

            progressBar3.Visible = false;
            button4.Enabled = true;

        }

        //Скачать архив за год
        private void button14_Click(object sender, EventArgs e)
        {
            // One step per month of the year.
            progressBar5.Value = 0;
            progressBar5.Visible = true;
            // The button stays disabled until the port is closed below, whether the download
            // finished, failed or never started.
            button14.Enabled = false;

            ob.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], my_port.myNumPort, (int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);
            // When the port fails to open, the download is skipped, so dataGridView1 is not
            // cleared.
            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Hand);
            }
            else
            {
                // The same two-digit year offset from 2000 as in the daily download.
                myReadYearArhiv((byte)(numericUpDown2.Value - 2000));
            }
            // Every way out of the download closes the port here.
            ob.mySerialPortClose();
            progressBar5.Visible = false;
            button14.Enabled = true;
        }

        /// <summary>
        /// Reads the monthly archive of each month of the year into dataGridView1, one row per month
        /// that has data, with the same cells and scaling as the daily download. A failed read shows
        /// the error and ends the download; the months read before it stay in the grid.
        /// </summary>
        private void myReadYearArhiv(byte yeararh)
        {
            // Group 11 cells and the grid columns they go to: m1..m4, W1, W2, T1..T4, P1..P4.
            byte[] floatparams = { 0, 1, 2, 3, 4, 6, 9, 10, 11, 12, 13, 14, 15, 16 };
            // floatcells[i] is the column for parameter floatparams[i], so the two 14-entry arrays
            // must keep the same length and order. Entry 6, for example, sends parameter 9 to
            // column 11.
            int[] floatcells = { 3, 4, 5, 6, 7, 8, 11, 12, 13, 14, 15, 16, 17, 18 };
            float value;
            uint work, fault, q1, q2;

            // The grid is cleared before the first read, so a failure in a later month leaves only
            // the months read before it.
            dataGridView1.Rows.Clear();
            for (byte montharh = 1; montharh <= 12; montharh++)
            {
                // The bar is set to the month before its reads start: a failure in month 5 leaves
                // it at 5 until button14 hides it.
                progressBar5.Value = montharh;
                progressBar5.Refresh();
                // myReadMonthParam has already shown the error when it returns false, so a plain
                // return is enough, and button14 then closes the port.
                if (!myReadMonthParam(12, 5, yeararh, montharh, out value, out work)) return;
                if (!myReadMonthParam(12, 7, yeararh, montharh, out value, out fault)) return;
                // A month with zero work time and zero fault time has no archive record, as a day in
                // the daily download.
                if (work == 0 && fault == 0) continue;
                if (!myReadMonthParam(12, 4, yeararh, montharh, out value, out q1)) return;
                if (!myReadMonthParam(12, 6, yeararh, montharh, out value, out q2)) return;

                // All 21 cells get a value: 0-2 the date, 3-8 and 11-18 from the group 11 loop,
                // 9-10 the times, and 19-20 Q1 and Q2. Rows.Add places them in column order.
                object[] cells = new object[21];
                // The year is stored as the two-digit offset; the chart adds 2000 back.
                cells[0] = "1";
                // The day cell is 1, the same day myReadMonthParam gives when it asks for the
                // monthly record.
                cells[1] = montharh.ToString();
                cells[2] = yeararh.ToString();
                // Work and fault time in units of 1/10000 h; Q1 and Q2 use the coefficients of M1 and M2.
                cells[9] = Math.Round((double)work / 10000.0, 3).ToString();
                cells[10] = Math.Round((double)fault / 10000.0, 3).ToString();
                // q1 and q2 are converted and stored before the loop below reuses q1.
                cells[19] = ob.myRound((double)((float)q1 / arrOf_KF_G[0])).ToString();
                cells[20] = ob.myRound((double)((float)q2 / arrOf_KF_G[1])).ToString();
                for (int i = 0; i < floatparams.Length; i++)
                {
                    // The raw output goes into q1, whose value is already in cell 19 and is not
                    // needed again.
                    if (!myReadMonthParam(11, floatparams[i], yeararh, montharh, out value, out q1)) return;
                    // Masses and heat to three places, temperatures and pressures to two.
                    cells[floatcells[i]] = Math.Round((double)value, i < 6 ? 3 : 2).ToString();
                }
                // Months without data add no row, so after a skipped month the row index no longer
                // matches the month number.
                dataGridView1.Rows.Add(cells);
            }
        }

        /// <summary>
        /// One cell of the monthly archive (kind 2) of the month, asked for as day 1, hour 0. A failed
        /// read is shown to the user and returns false.
        /// </summary>
        private bool myReadMonthParam(byte group, byte param, byte year, byte month, out float value, out uint raw)
        {
            // Kind 2 with day 1 and hour 0 addresses the monthly record. Both out values come from
            // this single call, whatever it returns.
            if (ob.myReadArhivParamEncont(group, param, 2, year, month, 1, 0, out value, out raw))
            {
                return true;
            }
            MessageBox.Show(ob.myError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        
    }

   
}
