/*
 * Drives FormArhivOfEncont end to end against an Encont device at address 2 that answers over a
 * SerialLine. The helpers open a port window with that node, build the archive window the way the
 * port window does, bring tab pages forward before clicking, pick a month and read grid cells as
 * text. The tests download the daily, monthly and hourly archives and check what is shown, stored
 * and exported to Excel. They also cover a port that will not open, a device that falls silent
 * partway through, and a month with no data. Each test owns its SerialLine through a using block
 * and closes its windows at the end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    /// <summary>
    /// The Encont archive window (FormArhivOfEncont) for the Encont device at address 2 on the stand-in line:
    /// daily archive 2025-01-01..2025-02-10, monthly archive 2025-01 and 2025-02, hourly archive 2025-01-15.
    /// </summary>
    public class EncontArchiveTests
    {
        /// <summary>A port window with the Encont node (and its two report settings, as adding an Encont node makes them).</summary>
        private static FormPort EncontPort(SerialLine line, out Form1 main, out UzelObj uzel)
        {
            FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, "Encont", 2);
            uzel = LinkTests.Focus(port, 0);
            // Report settings are inserted by hand for this node's row id, so the window's reports
            // grid holds exactly these two names in this order.
            main.myDataBase.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 1", uzel.my_iduzelrow, "да", "да");
            main.myDataBase.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 2", uzel.my_iduzelrow, "да", "да");
            return port;
        }

        /// <summary>The archive window built as FormPort.myGetArhivs builds it, shown (Load runs).</summary>
        private static FormArhivOfEncont OpenArchive(SerialLine line, out Form1 main)
        {
            UzelObj uzel;
            FormPort port = EncontPort(line, out main, out uzel);
            // The window gets the same DataBase, node and PortObj that the port window holds, so
            // both windows work on one database and one set of port settings.
            FormArhivOfEncont form = new FormArhivOfEncont(main.myDataBase, uzel, Ui.Field<PortObj>(port, "my_port"));
            // Showing the window raises Load, which reads the report settings and opens the port.
            form.Show();
            Ui.Pump();
            return form;
        }

        /// <summary>Brings the button's tab page to the front, as a user must, and clicks it.</summary>
        private static void Click(Form form, string button)
        {
            Button b = Ui.Field<Button>(form, button);
            // The loop walks from the button up through its parents and selects every enclosing
            // TabPage, including those of nested tab controls. PerformClick does nothing unless
            // the button can be selected, and a button on a hidden page cannot be.
            for (Control c = b; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            Ui.Pump(2);
            b.PerformClick();
            Ui.Pump(2);
        }

        private static void ShowMonth(Form form, int year, int month)
        {
            // The year is set before the month. The month's SelectedIndex is month - 1, so index 0
            // is January.
            Ui.Field<NumericUpDown>(form, "numericUpDown2").Value = year;
            Ui.Field<ComboBox>(form, "comboBox1").SelectedIndex = month - 1;
            Ui.Pump(2);
        }

        private static DataGridView Grid(Form form, string name)
        {
            return Ui.Field<DataGridView>(form, name);
        }

        private static string Cell(DataGridView grid, int row, int col)
        {
            // Convert.ToString turns a null cell into an empty string, so callers always compare
            // text.
            return Convert.ToString(grid.Rows[row].Cells[col].Value);
        }

        /// <summary>The one sheet file the last export wrote: its cells and its whole text (chart lines).</summary>
        private static Func<string, string> Sheet(string folder, out string html)
        {
            Func<string, string> cell = ExcelExportTests.ReadSheet(folder);
            // This takes the first .html file in the folder. Each export therefore needs a new
            // folder from NewExcelFolder, or an older file could be read.
            html = File.ReadAllText(Directory.GetFiles(folder, "*.html")[0]);
            return cell;
        }

        private static void StoreDay(DataBase db, int iduzel, DateTime day)
        {
            // Fixed values for a single day. By the positions DatabaseTests checks, 17 lands in Tc
            // and 21 in M1.
            db.adapterdayarhivencont.Insert(iduzel, day, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 0, 0, 0, 0,
                21, 22, 23, 24, 25, 26, 27, 28, 29);
        }

        /// <summary>The requests the Encont device has answered so far.</summary>
        private static int Requests(SerialLine line)
        {
            // Split gives one more piece than there are markers, hence Length - 1. For example, a
            // log with three "(Encont) ->" markers splits into four pieces and counts 3.
            return line.Log().Split(new[] { "(Encont) ->" }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void TheWindowOpensFromThePortWindowWithReportSettingsUnitsAndTheStoredMonth()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                UzelObj uzel;
                FormPort port = EncontPort(line, out main, out uzel);
                // One row is stored for today, so the stored-month grid, which opens on the
                // current month and year, should show exactly one row.
                StoreDay(main.myDataBase, uzel.my_iduzelrow, DateTime.Today);
                string title = null, reports = "", m1Header = null, w1Header = null;
                decimal year = 0;
                int month = -1, shownDays = -1;
                // The handler reads the window's state while it is open and closes it itself.
                // Everything is captured into locals, and the asserts run after Run returns.
                new Dialogs().On<FormArhivOfEncont>(f =>
                {
                    title = f.Text;
                    foreach (DataGridViewRow r in Grid(f, "dataGridViewReports").Rows) reports += r.Cells["NameReport"].Value + ";";
                    // Column 3 is m1 and column 15 is W1. Their headers carry the units the device
                    // reports.
                    m1Header = Grid(f, "dataGridView2").Columns[3].HeaderText;
                    w1Header = Grid(f, "dataGridView2").Columns[15].HeaderText;
                    year = Ui.Field<NumericUpDown>(f, "numericUpDown2").Value;
                    month = Ui.Field<ComboBox>(f, "comboBox1").SelectedIndex + 1;
                    shownDays = Grid(f, "dataGridView5").Rows.Count;
                    f.Close();
                }).Run(() => port.myGetArhivs());
                Assert.Equal("Архив узла - Encont 2", title);
                Assert.Equal("Отчет по системе 1;Отчет по системе 2;", reports);
                // The device's calculation parameters: mass in t (EdArhM=0), heat in Gcal (EdQ=1).
                Assert.Equal("m1 т/час", m1Header);
                Assert.Equal("W1 Гкал/час", w1Header);
                Assert.Equal(DateTime.Today.Year, year);
                Assert.Equal(DateTime.Today.Month, month);
                Assert.Equal(1, shownDays);
                main.Close();
            }
        }

        [Fact]
        public void AMonthOfDailyArchiveIsDownloadedStoredOnceAndShownForTheChosenMonth()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                ShowMonth(form, 2025, 1);
                // button2 downloads the daily archive of the chosen month, stores it and shows it
                // in dataGridView2.
                Click(form, "button2");
                DataGridView days = Grid(form, "dataGridView2");
                Assert.Equal(31, days.Rows.Count);
                Assert.Equal("1", Cell(days, 0, 0));
                // Row 0 is day 1. Column 3 is m1, column 4 the next flow column, and column 30 the
                // last one checked.
                Assert.Equal("120", Cell(days, 0, 3));
                Assert.Equal((118.4).ToString(), Cell(days, 0, 4));
                Assert.Equal("24", Cell(days, 0, 30));
                // Column 20 holds text built from the day's data. Row 9 is day 10 and row 19 is
                // day 20.
                Assert.Equal("НС 1", Cell(days, 9, 20));
                Assert.Equal("НС 1,3", Cell(days, 19, 20));
                Assert.Equal(" добавлено записей - 31", Ui.Field<Label>(form, "label4").Text);
                DataGridView summary = Grid(form, "dataGridView3");
                Assert.Equal("На конец месяца", Cell(summary, 0, 0));
                // The first summary row holds the end-of-month value. The heat report test below
                // uses the same number as February's starting m1.
                Assert.Equal(55735.58f, (float)summary.Rows[0].Cells[1].Value);
                // The stored-month grid now shows all 31 stored days.
                Assert.Equal(31, Grid(form, "dataGridView5").Rows.Count);

                // A second download stores nothing twice.
                Click(form, "button2");
                // A second download of the same month adds no rows. A fresh DataBase still counts
                // 31, so nothing was stored twice.
                Assert.Equal(" добавлено записей - 0", Ui.Field<Label>(form, "label4").Text);
                DataBase again = new DataBase();
                again.adapterdayarhivencont.Fill(again.DataSet1.DayArhivEncont);
                Assert.Equal(31, again.DataSet1.DayArhivEncont.Rows.Count);

                // The stored archive follows the chosen month and year.
                ShowMonth(form, 2025, 2);
                // February and January 2024 both show nothing, and January 2025 shows all 31 days
                // again. The stored view filters on both year and month, and its last row is the
                // 31st.
                Assert.Equal(0, Grid(form, "dataGridView5").Rows.Count);
                ShowMonth(form, 2024, 1);
                Assert.Equal(0, Grid(form, "dataGridView5").Rows.Count);
                ShowMonth(form, 2025, 1);
                Assert.Equal(31, Grid(form, "dataGridView5").Rows.Count);
                Assert.Equal(new DateTime(2025, 1, 31), Grid(form, "dataGridView5").Rows[30].Cells["datearhiv"].Value);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void AYearOfMonthlyArchiveIsDownloadedOneRowPerMonthWithData()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                ShowMonth(form, 2025, 1);
                // button14 downloads the monthly archive of the chosen year. The device has only
                // January and February, so two rows are expected.
                Click(form, "button14");
                DataGridView months = Grid(form, "dataGridView1");
                Assert.Equal(2, months.Rows.Count);
                // День Мес Год m1 m2 m3 m4 W1 W2 B1 B2 T1 T2 T3 T4 P1 P2 P3 P4 Q1 Q2
                string[] january = { "1", "1", "25", (3735.58).ToString(), (3685.98).ToString(), "0", "0", (104.218).ToString(),
                    (104.218).ToString(), (742.5).ToString(), (1.5).ToString(), (77.49).ToString(), (49.59).ToString(), "0", "0",
                    (6.2).ToString(), (4.1).ToString(), "0", "0", (104.218).ToString(), (164.391).ToString() };
                for (int c = 0; c < january.Length; c++) Assert.Equal(january[c], Cell(months, 0, c));
                Assert.Equal("2", Cell(months, 1, 1));
                Assert.Equal((238.5).ToString(), Cell(months, 1, 9));
                // After the download the button is enabled again and the progress bar hidden.
                Assert.True(Ui.Field<Button>(form, "button14").Enabled);
                Assert.False(Ui.Field<ProgressBar>(form, "progressBar5").Visible);

                // A year with no data on the device gives an empty grid.
                ShowMonth(form, 2024, 1);
                // For a year with no data the grid is emptied rather than left holding 2025's
                // rows.
                Click(form, "button14");
                Assert.Equal(0, months.Rows.Count);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void TheHourlyArchiveOfADayIsDownloaded()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                Ui.Field<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2025, 1, 15);
                // button4 downloads the hourly archive of the date in dateTimePicker1, one row per
                // hour, 00:00 to 23:00.
                Click(form, "button4");
                DataGridView hours = Grid(form, "dataGridView4");
                Assert.Equal(24, hours.Rows.Count);
                Assert.Equal("00:00", Cell(hours, 0, 0));
                Assert.Equal("5", Cell(hours, 0, 1));
                Assert.Equal((4.93).ToString(), Cell(hours, 0, 2));
                Assert.Equal((82.9).ToString(), Cell(hours, 0, 5));
                Assert.Equal((0.152).ToString(), Cell(hours, 0, 15));
                Assert.Equal((0.234).ToString(), Cell(hours, 0, 16));
                // B1 is the work time (12.5), B2 the fault time (12.7), as in the daily grid.
                Assert.Equal("1", Cell(hours, 0, 17));
                Assert.Equal("0", Cell(hours, 0, 18));
                Assert.Equal("Нет", Cell(hours, 0, 20));
                Assert.Equal("23:00", Cell(hours, 23, 0));
                Assert.Equal((5.393).ToString(), Cell(hours, 23, 1));
                Assert.True(Ui.Field<Button>(form, "button4").Enabled);
                Assert.False(Ui.Field<ProgressBar>(form, "progressBar3").Visible);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void TheHeatReportGridExportsAndChartsReachExcelWithTheValuesShown()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                ShowMonth(form, 2025, 1);
                // January is downloaded and stored first, then February. The February report can
                // then start from January's last m1 integrator, 55735.58, which is the
                // end-of-month value from the daily test. The day grid is left holding February's
                // 10 days.
                Click(form, "button2");
                ShowMonth(form, 2025, 2);
                Click(form, "button2");
                Ui.Field<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2025, 1, 15);
                Click(form, "button4");
                DataGridView days = Grid(form, "dataGridView2");
                Assert.Equal(10, days.Rows.Count);
                // Column 24 of the day grid is the m1 integrator. m1Feb1 comes from row 0 (1
                // February) and m1End from row 9 (10 February).
                float m1Start = 55735.58f, m1Feb1 = float.Parse(Cell(days, 0, 24)), m1End = float.Parse(Cell(days, 9, 24));
                string html;

                // Monthly heat report, first circuit: daily differences from the day before, integrators at start and end.
                string folder = ExcelExportTests.NewExcelFolder();
                // The heat report for February puts 1 February in row 12, so the 10 days take rows
                // 12 to 21 and the total falls in row 22. Each daily value is that day's
                // integrator minus the day before's. Row 12 is therefore m1Feb1 - m1Start, and the
                // total is m1End - m1Start, repeated with the start and end values in C25 to C27.
                Click(form, "button5");
                Func<string, string> cell = Sheet(folder, out html);
                Assert.Equal("Отчет по потребелению тепла за Февраль 2025 г.  по первому контуру", cell("B2"));
                Assert.Equal("Encont 2", cell("C4"));
                Assert.Equal(new DateTime(2025, 2, 1).ToString().Substring(0, 10), cell("A12"));
                Assert.Equal(" " + (m1Feb1 - m1Start).ToString("0.00"), cell("B12"));
                Assert.Equal(" " + 24f.ToString("0.00"), cell("K12"));
                Assert.Equal("Итого:", cell("A22"));
                Assert.Equal(" " + (m1End - m1Start).ToString("0.00"), cell("B22"));
                Assert.Equal(" " + m1Start.ToString("0.00"), cell("C25"));
                Assert.Equal(" " + m1End.ToString("0.00"), cell("C26"));
                Assert.Equal(" " + (m1End - m1Start).ToString("0.00"), cell("C27"));

                // Daily chart of the stored month (M1 increments).
                folder = ExcelExportTests.NewExcelFolder();
                // The daily chart of the stored month writes one point per stored February day in
                // A2:B11. B2 is 1 February's increment rounded to two places.
                Click(form, "button7");
                cell = Sheet(folder, out html);
                Assert.Equal("M1", cell("B1"));
                Assert.Equal(new DateTime(2025, 2, 10).ToShortDateString(), cell("A11"));
                Assert.Equal(Math.Round(m1Feb1 - m1Start, 2).ToString(), cell("B2"));
                Assert.Contains("A2:B11: Encont 2 - суточный график за Февраль 2025 г.-первый контур (Дни / M1)", html);

                // The downloaded day grid: export, and chart of its m1 column.
                folder = ExcelExportTests.NewExcelFolder();
                // The day-grid export starts data at row 10, so row 19 is grid row 9 (day 10).
                // Column A is grid column 0 and B starts at grid column 3. S, the 19th letter, is
                // therefore grid column 20, the text column.
                Click(form, "button9");
                cell = ExcelExportTests.ReadSheet(folder);
                Assert.Equal("Encont 2 - суточные архивы за Февраль 2025", cell("B2"));
                Assert.Equal(" 1", cell("A10"));
                Assert.Equal(" " + float.Parse(Cell(days, 0, 3)).ToString("0.00"), cell("B10"));
                Assert.Equal(" НС 1", cell("S19"));
                folder = ExcelExportTests.NewExcelFolder();
                // The chart of the day grid's m1 column has ten points, 1 to 10 February, in
                // A2:B11.
                Click(form, "button11");
                cell = Sheet(folder, out html);
                Assert.Equal(new DateTime(2025, 2, 1).ToShortDateString(), cell("A2"));
                Assert.Equal(Math.Round(float.Parse(Cell(days, 0, 3)), 2).ToString(), cell("B2"));
                Assert.Contains("A2:B11", html);

                // The downloaded hour grid: export, and chart of its m1 column.
                folder = ExcelExportTests.NewExcelFolder();
                // The hour-grid export maps columns one to one from A, so P is grid column 15 and
                // U is column 20. The 24 hours fill rows 10 to 33, so U33 is 23:00's column 20.
                Click(form, "button10");
                cell = ExcelExportTests.ReadSheet(folder);
                Assert.Equal(" 00:00", cell("A10"));
                Assert.Equal(" " + 5f.ToString("0.00"), cell("B10"));
                Assert.Equal(" " + 0.152f.ToString("0.00"), cell("P10"));
                Assert.Equal(" Нет", cell("U33"));
                folder = ExcelExportTests.NewExcelFolder();
                // The hour chart has 24 points, in A2:B25.
                Click(form, "button12");
                cell = Sheet(folder, out html);
                Assert.Equal("00:00", cell("A2"));
                Assert.Equal("5", cell("B2"));
                Assert.Contains("A2:B25: Encont 2 - часовые архивы за " + new DateTime(2025, 1, 15).ToShortDateString(), html);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void TheDeviceSignatureIsRead()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                Dialogs shown = new Dialogs().Message(DialogResult.OK);
                shown.Run(() => Click(form, "buttonDevelopReadSignature"));
                Assert.Equal("Signature(0xAA55F00F) = 0xAA55F00F", shown.Messages[0]);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void APortThatDoesNotOpenStopsEachDownloadAndLeavesTheStoredArchiveViewable()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                UzelObj uzel;
                FormPort port = EncontPort(line, out main, out uzel);
                // One day is stored, so the stored month can still be viewed while the port is
                // broken.
                StoreDay(main.myDataBase, uzel.my_iduzelrow, new DateTime(2025, 1, 31));
                PortObj portobj = Ui.Field<PortObj>(port, "my_port");
                // The port name is changed to one that does not exist, so opening the port fails
                // when the window loads.
                portobj.myNumPort = line.Port + "-missing";
                FormArhivOfEncont form = new FormArhivOfEncont(main.myDataBase, uzel, portobj);
                Dialogs open = new Dialogs().Message(DialogResult.OK);
                // The window is shown inside Run so the load's error message gets its queued OK
                // answer.
                open.Run(() => { form.Show(); Ui.Pump(); });
                Assert.Equal("Ошибка открытия порта. Скачивание данных будет недоступно!", open.Messages[0]);
                ShowMonth(form, 2025, 1);
                Assert.Equal(1, Grid(form, "dataGridView5").Rows.Count);

                Ui.Field<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2025, 1, 15);
                // Four OK answers are queued, one for each action below. Each action reports the
                // open failure instead of downloading.
                Dialogs failed = new Dialogs().Message(DialogResult.OK).Message(DialogResult.OK).Message(DialogResult.OK).Message(DialogResult.OK);
                failed.Run(() =>
                {
                    Click(form, "button2");
                    Click(form, "button4");
                    Click(form, "button14");
                    Click(form, "buttonDevelopReadSignature");
                });
                Assert.Equal(new[] { "Ошибка открытия порта", "Ошибка открытия порта", "Ошибка открытия порта", "Ошибка открытия порта" }, failed.Messages);
                // After the failures the buttons are enabled again, the progress bar hidden and no
                // day rows shown.
                Assert.True(Ui.Field<Button>(form, "button2").Enabled);
                Assert.False(Ui.Field<ProgressBar>(form, "progressBar1").Visible);
                Assert.True(Ui.Field<Button>(form, "button4").Enabled);
                Assert.False(Ui.Field<ProgressBar>(form, "progressBar3").Visible);
                Assert.True(Ui.Field<Button>(form, "button14").Enabled);
                Assert.Equal(0, Grid(form, "dataGridView2").Rows.Count);

                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void ADeviceThatStopsAnsweringMidDownloadStopsItWithNothingStored()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                ShowMonth(form, 2025, 1);
                // The device goes silent after some 60 more requests (about the third day): its stand-in is ended.
                int pid = int.Parse(File.ReadAllText(Path.Combine(line.Folder, "standin.pid")).Trim());
                int before = Requests(line);
                // The thread checks every 5 ms, up to 4000 times (about 20 s), until 60 more
                // requests have been answered since before. It then kills the process anyway, so
                // it cannot wait forever if the download stops early.
                Thread silencer = new Thread(() =>
                {
                    for (int i = 0; i < 4000 && Requests(line) < before + 60; i++) Thread.Sleep(5);
                    Process.GetProcessById(pid).Kill();
                });
                silencer.Start();
                Dialogs failed = new Dialogs().Message(DialogResult.OK);
                failed.Run(() => Click(form, "button2"));
                // Join makes sure the kill has happened before the asserts.
                silencer.Join();
                Assert.Equal("Узел 2 (Encont) не отвечает", failed.Messages[0]);
                // How many days came before the stand-in was ended depends on the machine's load: some, not the month.
                Assert.InRange(Grid(form, "dataGridView2").Rows.Count, 1, 30);
                Assert.True(Ui.Field<Button>(form, "button2").Enabled);
                Assert.False(Ui.Field<ProgressBar>(form, "progressBar1").Visible);
                // The empty label and the empty stored grid show that nothing was stored when the
                // download stopped partway.
                Assert.Equal("", Ui.Field<Label>(form, "label4").Text);
                Assert.Equal(0, Grid(form, "dataGridView5").Rows.Count);
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void AnIntegratorReadThatFailsStopsTheDownloadAndReleasesThePort()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                ShowMonth(form, 2025, 1);
                // The device goes silent once the first day's own cells are shown, just before its integrators are read.
                int pid = int.Parse(File.ReadAllText(Path.Combine(line.Folder, "standin.pid")).Trim());
                DataGridView days = Grid(form, "dataGridView2");
                // Column 20 is set just before the day's integrators are read into column 24.
                // Killing the process at that point makes exactly the integrator read fail on the
                // first day.
                days.CellValueChanged += (s, e) => { if (e.ColumnIndex == 20) Process.GetProcessById(pid).Kill(); };
                Dialogs failed = new Dialogs().Message(DialogResult.OK);
                failed.Run(() => Click(form, "button2"));
                Assert.Equal("Узел 2 (Encont) не отвечает", failed.Messages[0]);
                Assert.Equal(1, days.Rows.Count);
                // Row 0 has its own cells but no integrator, and SerialLine.Holds shows the port
                // was released after the failure.
                Assert.Null(days.Rows[0].Cells[24].Value);
                Assert.True(Ui.Field<Button>(form, "button2").Enabled);
                Assert.False(SerialLine.Holds(Ui.Field<Obmen>(form, "ob")));
                form.Close();
                main.Close();
            }
        }

        [Fact]
        public void AMonthWithNothingStoredOrOnTheDeviceGivesNoReportNoChartAndNoRows()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                // March 2025 is neither stored nor on the device, whose daily archive ends on 10
                // February.
                ShowMonth(form, 2025, 3);
                string folder = ExcelExportTests.NewExcelFolder();
                Click(form, "button5");
                Click(form, "button7");
                Click(form, "button2");
                Click(form, "button11");
                // Both reports, the stored-month chart and the day-grid chart wrote no file, since
                // the folder is still empty.
                Assert.Empty(Directory.GetFiles(folder));
                Assert.Equal(0, Grid(form, "dataGridView2").Rows.Count);
                Assert.Equal(" добавлено записей - 0", Ui.Field<Label>(form, "label4").Text);
                // The summary's value cell stays null when there is no data.
                Assert.Null(Grid(form, "dataGridView3").Rows[0].Cells[1].Value);
                Assert.True(Ui.Field<Button>(form, "button2").Enabled);
                form.Close();
                main.Close();
            }
        }

        /// <summary>The monthly grid's export and chart take m3 and m4 from their own columns, not from m2's (Column5).</summary>
        [Fact]
        public void TheMonthlyGridExportAndChartTakeM3AndM4FromTheirOwnColumns()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormArhivOfEncont form = OpenArchive(line, out main);
                DataGridView months = Grid(form, "dataGridView1");
                // Two monthly rows are made by hand. Filler is 10 * m + c, then day, month and
                // year, then m1 to m4 as multiples of m. Month 1 gets 1.11, 2.22, 3.33 and 4.44;
                // month 2 gets 2.22, 4.44, 6.66 and 8.88.
                for (int m = 1; m <= 2; m++)
                {
                    object[] values = new object[months.Columns.Count];
                    for (int c = 0; c < values.Length; c++) values[c] = (10 * m + c).ToString();
                    values[0] = "31"; values[1] = m.ToString(); values[2] = "25";
                    values[3] = (1.11 * m).ToString(); values[4] = (2.22 * m).ToString();
                    values[5] = (3.33 * m).ToString(); values[6] = (4.44 * m).ToString();
                    months.Rows.Add(values);
                }
                // Row 1's day becomes 28, so its date is 28 February 2025.
                months.Rows[1].Cells[0].Value = "28";
                string folder = ExcelExportTests.NewExcelFolder();
                Click(form, "button8");
                Func<string, string> cell = ExcelExportTests.ReadSheet(folder);
                Assert.Equal("Encont 2 - месячные архивы", cell("B2"));
                Assert.Equal("m3", cell("F9"));
                // Every m column holds a different value, so each export cell shows which grid
                // column it came from. E10, F10 and G10 are January's m2, m3 and m4, and G11 is
                // February's m4, 8.88.
                Assert.Equal(" " + 2.22f.ToString("0.00"), cell("E10"));
                Assert.Equal(" " + 3.33f.ToString("0.00"), cell("F10"));
                Assert.Equal(" " + 4.44f.ToString("0.00"), cell("G10"));
                Assert.Equal(" " + 8.88f.ToString("0.00"), cell("G11"));

                // Selecting m4 makes the chart plot February's 8.88 against 28 February, in its
                // second data row, A3:B3.
                Ui.Field<ComboBox>(form, "comboBoxSelectChart4").SelectedItem = "m4";
                folder = ExcelExportTests.NewExcelFolder();
                string html;
                Click(form, "button13");
                cell = Sheet(folder, out html);
                Assert.Equal(new DateTime(2025, 2, 28).ToShortDateString(), cell("A3"));
                Assert.Equal((8.88).ToString(), cell("B3"));
                Assert.Contains("A2:B3: Encont 2 - график по месяцам  (Дата / m4)", html);
                form.Close();
                main.Close();
            }
        }
    }
}
