/*
 * Round-trip tests for the database layer and the archive window's queries. Each test starts a new
 * data directory and writes rows through one DataBase instance's adapters. It then reads them back
 * through fresh DataBase instances, whose DataSets start empty, so a passing assert means the
 * value was stored and not just held in memory. The second test also runs FormArhivOfEncont's load
 * and its month refresh against rows it stored itself. This checks that the parameterized report
 * query and the date-bounded month query pick only the matching rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void PortsAndUzelsRoundTripThroughTheAdapters()
        {
            Ui.NewDataDirectory();
            DataBase db = new DataBase();
            DataRow port = db.DataSet1.Ports.NewRow();
            port["naimport"] = "Порт 1";
            port["typeport"] = "RS-232";
            port["numport"] = "/dev/ttyS0";
            db.DataSet1.Ports.Rows.Add(port);
            db.adapterports.Update(db.DataSet1.Ports);
            // The port is written and then read back, so its id is in the table. Rows[0] is the
            // only port, because the data directory is new.
            db.adapterports.Fill(db.DataSet1.Ports);
            int idport = (int)db.DataSet1.Ports.Rows[0]["id"];
            Ui.InsertUzel(db, idport, "US800", 3, "Узел 3");
            Ui.InsertUzel(db, idport, "Encont", 4, "Узел 4");

            // A second, independent instance: anything it finds must have come from storage.
            DataBase again = new DataBase();
            again.adapterports.Fill(again.DataSet1.Ports);
            again.adapteruzels.Fill(again.DataSet1.Uzels);
            // A second Fill of the same table must still give two rows. Fill refreshes rows whose
            // key is already present instead of adding them again.
            again.adapteruzels.Fill(again.DataSet1.Uzels);
            Assert.Equal(2, again.DataSet1.Uzels.Rows.Count);
            DataRow last = again.DataSet1.Uzels.Rows[1];
            Assert.Equal("Encont", last["typeuzel"]);
            // The casts check the stored types as well as the values that InsertUzel wrote: byte
            // for addres, float for shkala2, DateTime for datesens8.
            Assert.Equal((byte)4, (byte)last["addres"]);
            Assert.Equal(2.5f, (float)last["shkala2"]);
            Assert.Equal(new DateTime(2026, 5, 4), (DateTime)last["datesens8"]);

            // One Update per table then writes three kinds of change: a modified uzel, a deleted
            // uzel and a renamed port.
            last["where"] = "подвал";
            again.DataSet1.Ports.Rows.Find(idport)["naimport"] = "Порт А";
            again.DataSet1.Uzels.Rows[0].Delete();
            again.adapteruzels.Update(again.DataSet1.Uzels);
            again.adapterports.Update(again.DataSet1.Ports);

            // A third instance proves all three changes reached storage: one uzel is left, with
            // the new where text, and the port has its new name.
            DataBase third = new DataBase();
            third.adapterports.Fill(third.DataSet1.Ports);
            third.adapteruzels.Fill(third.DataSet1.Uzels);
            Assert.Single(third.DataSet1.Uzels.Rows);
            Assert.Equal("подвал", third.DataSet1.Uzels.Rows[0]["where"]);
            Assert.Equal("Порт А", third.DataSet1.Ports.Rows.Find(idport)["naimport"]);
        }

        [Fact]
        public void TheArchiveWindowsGivenQueriesReadTheStoredMonthAndReportSettings()
        {
            Ui.NewDataDirectory();
            DataBase db = new DataBase();
            DataRow port = db.DataSet1.Ports.NewRow();
            port["naimport"] = "Порт";
            port["typeport"] = "RS-232";
            port["numport"] = "/nonexistent/port";
            db.DataSet1.Ports.Rows.Add(port);
            db.adapterports.Update(db.DataSet1.Ports);
            // This is read right after Update, with no Fill. The id is only present if the
            // insert's returned row is copied back into this DataRow.
            int idport = (int)port["id"];
            Ui.InsertUzel(db, idport, "Encont", 4, "Узел 4");
            db.adapterports.Fill(db.DataSet1.Ports);
            db.adapteruzels.Fill(db.DataSet1.Uzels);
            int iduzel = (int)db.DataSet1.Uzels.Rows[0]["id"];
            // One day before December 2026, its first and last days, and one day after it. Only
            // the two December days may show up. day.Day goes into the position later read back as
            // Tc.
            foreach (DateTime day in new[] { new DateTime(2026, 11, 30), new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), new DateTime(2027, 1, 1) })
            {
                db.adapterdayarhivencont.Insert(iduzel, day, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, day.Day, 0, 0, 0, 0,
                    21, 22, 23, 24, 25, 26, 27, 28, 29);
            }
            db.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 1", iduzel, "да", "да");
            // The second setting belongs to another uzel id, so the load's ? parameter must filter
            // it out; one row is expected.
            db.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 1", iduzel + 1, "да", "да");

            FormArhivOfEncont form = new FormArhivOfEncont(db, new UzelObj(iduzel, db), new PortObj(idport, db));
            // Load runs the report settings query (a ? parameter); the port does not open, which it reports.
            Dialogs dialogs = new Dialogs().Message(DialogResult.OK);
            dialogs.Run(() => Ui.Invoke(form, "FormArhivOfEncont_Load", form, EventArgs.Empty));
            Assert.Equal("Ошибка открытия порта. Скачивание данных будет недоступно!", dialogs.Messages[0]);
            DataSet dataSet1 = Ui.Field<DataSet>(form, "dataSet1");
            Assert.Single(dataSet1.Tables[2].Rows);
            Assert.Equal("Отчет по системе 1", dataSet1.Tables[2].Rows[0]["NameReport"]);

            // The stored month: the given SQL with Jet's #MM/dd/yyyy# literals.
            Ui.Field<NumericUpDown>(form, "numericUpDown2").Value = 2026;
            // SelectedIndex 11 is December, since the month is the index plus one.
            Ui.Field<ComboBox>(form, "comboBox1").SelectedIndex = 11;
            Ui.Invoke(form, "myRefreshTableDayArhivEncont");
            DataTable month = dataSet1.Tables[0];
            Assert.Equal(2, month.Rows.Count);
            // Rows[1] is 31 December, and its Tc is 31 from day.Day. This also shows the rows come
            // back in date order.
            Assert.Equal(new DateTime(2026, 12, 31), (DateTime)month.Rows[1]["datearhiv"]);
            Assert.Equal(31f, (float)month.Rows[1]["Tc"]);
            // M1 was given 21 for every day.
            Assert.Equal(21f, (float)month.Rows[0]["M1"]);
            form.Dispose();
        }
    }
}
