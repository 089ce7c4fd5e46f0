/*
 * Saves the daily archive rows shown in dataGridView2 into the day archive table for the focused
 * node, skipping rows whose date is already stored. It then reloads the day and monthly archive
 * tables for the month and year picked on the form. mySaveArhivs inserts the rows and, when any
 * were added, calls myRefreshTableDayArhivEncont; the month combo and the year spinner call the
 * same refresh. myInitGridsAndParams reads the calculation parameters into form fields and labels
 * the flow and heat columns of three grids by the units they report. Every query is keyed on
 * myfocuseduzel.my_iduzelrow.
 */
namespace CountersControl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class FormArhivOfEncont : Form
    {
        /// <summary>
        /// Returns how many grid rows were inserted. Rows are taken in grid order and are matched
        /// to stored rows by date alone, so a grid row whose date is already stored is skipped
        /// whatever its values.
        /// </summary>
        private int mySaveArhivs()
        {
            progressBar1.Value = 0;
            progressBar1.Maximum = 33;
            progressBar1.Visible = true;
            DataRow[] dayrows = null;
            bool found = false;
            label4.Visible = false;
            // The table is cleared and refilled first so the duplicate check compares against what
            // the database holds now, not an older cached copy.
            myDataBase.DataSet1.DayArhivEncont.Clear();
            myDataBase.adapterdayarhivencont.Fill(myDataBase.DataSet1.DayArhivEncont);
            // The filter keeps only this node's rows and sorts them by archive date, but the loop
            // below scans all of them without relying on that order.
            dayrows = myDataBase.DataSet1.DayArhivEncont.Select("iduzel=" + myfocuseduzel.my_iduzelrow, "datearhiv");
            int added = 0;
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                // Cells 0, 1 and 2 hold day, month and a two-digit year, and 2000 is added to the
                // year. For example, cells "15", "3", "24" give 15 March 2024 at 00:00.
                DateTime date = new DateTime(int.Parse(row.Cells[2].Value.ToString()) + 2000, int.Parse(row.Cells[1].Value.ToString()), int.Parse(row.Cells[0].Value.ToString()));
                // This ends the whole loop, not just this row, so any rows after the first row
                // dated today are not saved either.
                if (((date.Month == DateTime.Now.Month) && (date.Year == DateTime.Now.Year)) && (date.Day == DateTime.Now.Day))
                {
                    break;
                }
                found = false;
                // The stored row must match on year, month, day, hour and minute. The grid date
                // always has the time 00:00, so a stored row dated 15.03.2024 01:00 does not count
                // as a match for 15.03.2024.
                foreach (DataRow dayrow in dayrows)
                {
                    DateTime storeddate = (DateTime)dayrow["datearhiv"];
                    if (storeddate.Year == date.Year)
                    {
                        if (storeddate.Month == date.Month)
                        {
                            if (storeddate.Day == date.Day)
                            {
                                if (storeddate.Hour == date.Hour)
                                {
                                    if (storeddate.Minute == date.Minute)
                                    {
                                        found = true;
                                    }
                                }
                            }
                        }
                    }
                }
                if (!found)
                {
                    // The row is written straight to the database through the adapter. Cells 3–19,
                    // 21 and 24–32 are parsed, and three literal zeros are passed where cells 22
                    // and 23 sit. float.Parse uses the current culture, so a blank or non-numeric
                    // cell throws, and the rows inserted before it stay in the database.
                    myDataBase.adapterdayarhivencont.Insert(myfocuseduzel.my_iduzelrow, date, float.Parse(row.Cells[3].Value.ToString()), float.Parse(row.Cells[4].Value.ToString()), float.Parse(row.Cells[5].Value.ToString()), float.Parse(row.Cells[6].Value.ToString()), float.Parse(row.Cells[7].Value.ToString()), float.Parse(row.Cells[8].Value.ToString()), float.Parse(row.Cells[9].Value.ToString()), float.Parse(row.Cells[10].Value.ToString()), float.Parse(row.Cells[11].Value.ToString()), float.Parse(row.Cells[12].Value.ToString()), float.Parse(row.Cells[13].Value.ToString()), float.Parse(row.Cells[14].Value.ToString()), float.Parse(row.Cells[15].Value.ToString()), float.Parse(row.Cells[16].Value.ToString()), float.Parse(row.Cells[17].Value.ToString()), float.Parse(row.Cells[18].Value.ToString()), float.Parse(row.Cells[19].Value.ToString()), int.Parse(row.Cells[21].Value.ToString()), 0, 0, 0, float.Parse(row.Cells[24].Value.ToString()), float.Parse(row.Cells[25].Value.ToString()), float.Parse(row.Cells[26].Value.ToString()), float.Parse(row.Cells[27].Value.ToString()), float.Parse(row.Cells[28].Value.ToString()), float.Parse(row.Cells[29].Value.ToString()), float.Parse(row.Cells[30].Value.ToString()), float.Parse(row.Cells[31].Value.ToString()), float.Parse(row.Cells[32].Value.ToString()));
                    added++;
                }
                progressBar1.Value++;
            }
            label4.Visible = true;
            this.label4.Text = " добавлено записей - " + added.ToString();
            if (added > 0)
            {
                myDataBase.adapterdayarhivencont.Update(myDataBase.DataSet1.DayArhivEncont);
                // The displayed month is reloaded only when something was added.
                this.myRefreshTableDayArhivEncont();
            }
            progressBar1.Visible = false;
            return added;
        }

        /// <summary>
        /// Does nothing until Init is set. Otherwise it queries this node's day archive for the
        /// chosen month and its monthly archive rows, using Access date literals in the form
        /// #MM/01/YYYY#.
        /// </summary>
        private void myRefreshTableDayArhivEncont()
        {
            if (this.Init)
            {
                // The combo index starts at 0 for January, hence the +1.
                int month = this.comboBox1.SelectedIndex + 1;
                int year = (int)this.numericUpDown2.Value;
                int daysinmonth = DateTime.DaysInMonth(year, month);
                int nextmonth = 0;
                int nextyear = 0;
                // The upper bound is the first day of the next month, rolling the year for
                // December. For example, month 12 of 2023 gives the range #12/01/2023# up to, but
                // not including, #01/01/2024#.
                if (month < 12)
                {
                    nextmonth = month + 1;
                    nextyear = year;
                }
                else
                {
                    nextmonth = 1;
                    nextyear = year + 1;
                }
                string sqlday = "SELECT * FROM dayarhivencont where iduzel=" + myfocuseduzel.my_iduzelrow;
                sqlday = sqlday + " and datearhiv >= #" + month.ToString("d2") + "/01/" + year.ToString() + "# and datearhiv< #" + nextmonth.ToString("d2") + "/01/" + nextyear.ToString() + "# order by datearhiv";
                string sqlmes = "SELECT * FROM mesarhivencont where iduzel=" + myfocuseduzel.my_iduzelrow;
                // Only monthly archive rows with begiorend equal to false are loaded.
                sqlmes = sqlmes + " and month = " + month.ToString() + " and year = " + year.ToString() + " and begiorend = false";
                // Each adapter is created once, on the first refresh, from the connection of the
                // shared database adapter. Later refreshes only swap its command text.
                if (this.myadapterday != null)
                {
                    this.myadapterday.SelectCommand.CommandText = sqlday;
                }
                else
                {
                    this.myadapterday = new OleDbDataAdapter(sqlday, this.myDataBase.adapterdayarhivencont.Connection);
                }
                // Tables[0] holds day rows and Tables[1] monthly rows. Each is cleared before
                // filling so repeated refreshes do not stack rows.
                this.dataSet1.Tables[0].Clear();
                this.myadapterday.Fill(this.dataSet1.Tables[0]);
                if (this.myadaptermes != null)
                {
                    this.myadaptermes.SelectCommand.CommandText = sqlmes;
                }
                else
                {
                    this.myadaptermes = new OleDbDataAdapter(sqlmes, this.myDataBase.adaptermesarhivencont.Connection);
                }
                this.dataSet1.Tables[1].Clear();
                this.myadaptermes.Fill(this.dataSet1.Tables[1]);
                // The name lookups return null for a missing column, so these lines need the grid
                // to have columns named iduzel, datearhiv and nc1–nc4 once it has any columns.
                if (this.dataGridView5.Columns.Count > 0)
                {
                    this.dataGridView5.Columns["iduzel"].Visible = false;
                    this.dataGridView5.Columns["datearhiv"].HeaderText = "Дата";
                    this.dataGridView5.Columns["nc1"].Visible = false;
                    this.dataGridView5.Columns["nc2"].Visible = false;
                    this.dataGridView5.Columns["nc3"].Visible = false;
                    this.dataGridView5.Columns["nc4"].Visible = false;
                }
            }
        }

        /// <summary>
        /// A new month re-queries both tables.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.myRefreshTableDayArhivEncont();
        }

        /// <summary>
        /// A new year re-queries both tables.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            this.myRefreshTableDayArhivEncont();
        }

        /// <summary>
        /// Returns false after showing the reader's error text when the parameters cannot be read;
        /// otherwise it sets the column headers and returns true. The limits and the two unit flags
        /// are written into form fields through out arguments.
        /// </summary>
        private bool myInitGridsAndParams()
        {
            if (!this.ob.myReadParamsForCalculation(out this.ed_Q, out this.ed_Arh_M, out this.max_G1, out this.max_G2, out this.max_G3, out this.max_G4, this.arrOf_KF_G, out this.T1min, out this.T1max, out this.T2min, out this.T2max, out this.T3min, out this.T3max, out this.T4min, out this.T4max, out this.P1min, out this.P1max, out this.P2min, out this.P2max, out this.P3min, out this.P3max, out this.P4min, out this.P4max))
            {
                MessageBox.Show(this.ob.myError, "Ошибка чтения параметров для расчета! Скачивание данных будет недоступно!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // When ed_Arh_M is false the flow columns show mass in t/h; when it is true they show
            // volume in m3/h. dataGridView4 keeps these columns at indexes 1–4, while the other
            // two grids use 3–6.
            if (!this.ed_Arh_M)
            {
                this.dataGridView1.Columns[3].HeaderText = "m1 т/час";
                this.dataGridView1.Columns[4].HeaderText = "m2 т/час";
                this.dataGridView1.Columns[5].HeaderText = "m3 т/час";
                this.dataGridView1.Columns[6].HeaderText = "m4 т/час";
                this.dataGridView2.Columns[3].HeaderText = "m1 т/час";
                this.dataGridView2.Columns[4].HeaderText = "m2 т/час";
                this.dataGridView2.Columns[5].HeaderText = "m3 т/час";
                this.dataGridView2.Columns[6].HeaderText = "m4 т/час";
                this.dataGridView4.Columns[1].HeaderText = "m1 т/час";
                this.dataGridView4.Columns[2].HeaderText = "m2 т/час";
                this.dataGridView4.Columns[3].HeaderText = "m3 т/час";
                this.dataGridView4.Columns[4].HeaderText = "m4 т/час";
            }
            else
            {
                this.dataGridView1.Columns[3].HeaderText = "G1 м3/час";
                this.dataGridView1.Columns[4].HeaderText = "G2 м3/час";
                this.dataGridView1.Columns[5].HeaderText = "G3 м3/час";
                this.dataGridView1.Columns[6].HeaderText = "G4 м3/час";
                this.dataGridView2.Columns[3].HeaderText = "G1 м3/час";
                this.dataGridView2.Columns[4].HeaderText = "G2 м3/час";
                this.dataGridView2.Columns[5].HeaderText = "G3 м3/час";
                this.dataGridView2.Columns[6].HeaderText = "G4 м3/час";
                this.dataGridView4.Columns[1].HeaderText = "G1 м3/час";
                this.dataGridView4.Columns[2].HeaderText = "G2 м3/час";
                this.dataGridView4.Columns[3].HeaderText = "G3 м3/час";
                this.dataGridView4.Columns[4].HeaderText = "G4 м3/час";
            }
            // When ed_Q is false the power and heat columns are labelled in GJ; when it is true
            // they are labelled in Gcal. In dataGridView2 only the W columns, 15 and 16, are
            // relabelled.
            if (!this.ed_Q)
            {
                this.dataGridView1.Columns[7].HeaderText = "W1 Гдж/час";
                this.dataGridView1.Columns[8].HeaderText = "W2 Гдж/час";
                this.dataGridView1.Columns[19].HeaderText = "Q1 Гдж";
                this.dataGridView1.Columns[20].HeaderText = "Q2 Гдж";
                this.dataGridView2.Columns[15].HeaderText = "W1 Гдж/час";
                this.dataGridView2.Columns[16].HeaderText = "W2 Гдж/час";
                this.dataGridView4.Columns[13].HeaderText = "W1 Гдж/час";
                this.dataGridView4.Columns[14].HeaderText = "W2 Гдж/час";
                this.dataGridView4.Columns[15].HeaderText = "Q1 Гдж";
                this.dataGridView4.Columns[16].HeaderText = "Q2 Гдж";
            }
            else
            {
                this.dataGridView1.Columns[7].HeaderText = "W1 Гкал/час";
                this.dataGridView1.Columns[8].HeaderText = "W2 Гкал/час";
                this.dataGridView1.Columns[19].HeaderText = "Q1 Гкал";
                this.dataGridView1.Columns[20].HeaderText = "Q2 Гкал";
                this.dataGridView2.Columns[15].HeaderText = "W1 Гкал/час";
                this.dataGridView2.Columns[16].HeaderText = "W2 Гкал/час";
                this.dataGridView4.Columns[13].HeaderText = "W1 Гкал/час";
                this.dataGridView4.Columns[14].HeaderText = "W2 Гкал/час";
                this.dataGridView4.Columns[15].HeaderText = "Q1 Гкал";
                this.dataGridView4.Columns[16].HeaderText = "Q2 Гкал";
            }
            return true;
        }
    }
}
