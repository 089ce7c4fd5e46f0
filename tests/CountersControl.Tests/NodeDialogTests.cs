using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace CountersControl.Tests
{
    /// <summary>
    /// Adding, editing, deleting and finding nodes from the port window (FormPort) through its dialogs:
    /// FormChooseDeviceType, the AddUzelDialog family and FormFindUzels.
    /// </summary>
    public class NodeDialogTests
    {
        /// <summary>
        /// The order matters: index i picks the i-th radio button of FormChooseDeviceType, the i-th
        /// expected dialog class and the node address i + 1.
        /// </summary>
        private static readonly string[] Types = { "US800", "Encont", "US800-4", "US800(2)", "US800M_AB", "US800M", "US800_Axx" };

        /// <summary>
        /// Each call gets a new data directory, so every test starts with an empty Uzels table and
        /// no tiles.
        /// </summary>
        private static FormPort EmptyPort(out Form1 main)
        {
            Ui.NewDataDirectory();
            main = Ui.StartMain();
            MainWindowTests.AddPort(main, "Линия", "USB->RS-485", "/tmp/cc-no-line");
            return MainWindowTests.OpenPort(main, 0);
        }

        /// <summary>Report settings rows of a node, read from the database file.</summary>
        private static long Reports(int iduzel)
        {
            // The database is searched for under the DataDirectory set for the AppDomain, in any
            // subfolder, and the first match is used. If no file is found, indexing [0] throws.
            string file = Directory.GetFiles((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "CountersControl.mdb", SearchOption.AllDirectories)[0];
            using (SqliteConnection c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // iduzel is an int, so only digits are joined into the query. COUNT(*) comes back
                // as a boxed 64-bit integer, hence the long cast.
                using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM FormOfReportsParamsTeplo WHERE iduzel=" + iduzel, c))
                {
                    return (long)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// A new DataBase filled through its own adapter shows what was saved, not the rows the
        /// open windows hold in memory.
        /// </summary>
        private static DataTable StoredUzels()
        {
            DataBase db = new DataBase();
            db.adapteruzels.Fill(db.DataSet1.Uzels);
            return db.DataSet1.Uzels;
        }

        [Fact]
        public void ANodeOfEachTypeIsAddedFromThePortWindow()
        {
            Form1 main;
            FormPort port = EmptyPort(out main);
            string[] dialogs = { "AddUzelDialog", "AddUzelDialogEncont", "AddUzelDialogUS800_4", "AddUzelDialogUS800_2019",
                "AddUzelDialogUS800_2019_AB", "AddUzelDialogUS800M", "AddUzelDialogUS800_Axx" };
            // Each pass adds one node, so after pass i there must be exactly i + 1 tiles and tree
            // nodes.
            for (int i = 0; i < Types.Length; i++)
            {
                string dialog = null;
                new Dialogs().On<FormChooseDeviceType>(d =>
                {
                    // The lambda runs inside Run during this same pass, so the captured i is still
                    // the current index.
                    new[] { d.radioButton1, d.radioButton2, d.radioButton3, d.radioButton4, d.radioButton5, d.radioButton6, d.radioButton7 }[i].Checked = true;
                    d.buttonOK.PerformClick();
                }).On<AddUzelDialog>(d =>
                {
                    // Every family member is caught by the handler registered for AddUzelDialog.
                    // Recording the runtime type name shows which dialog the chosen type opened,
                    // and the caption shows which type it was opened for.
                    dialog = d.GetType().Name + ": " + d.Text;
                    d.textBoxNameUzel.Text = "Узел " + Types[i];
                    d.textBoxAddres.Text = (i + 1).ToString();
                    d.buttonOK.PerformClick();
                }).Run(() => Assert.True(port.myAddNewUzel()));

                Assert.Equal(dialogs[i] + ": Добавление узла " + Types[i], dialog);
                List<Control> tiles = MainWindowTests.TilesOf(port, "UzelObj");
                Assert.Equal(i + 1, tiles.Count);
                UzelObj tile = (UzelObj)tiles[i];
                Assert.Equal(Types[i], tile.my_FindRow()["typeuzel"]);
                Assert.Equal((byte)(i + 1), tile.my_FindRow()["addres"]);
                // Tiles are placed 150 apart starting at 150: for example, the third node (i = 2)
                // sits at Left 450.
                Assert.Equal(150 + i * 150, tile.Left);
                Assert.Equal("Узел " + Types[i], Ui.Tree(main).Nodes[0].Nodes[i].Text);
                // Only an Encont node gets report settings rows, two of them. The other types get
                // none.
                Assert.Equal(Types[i] == "Encont" ? 2 : 0, Reports(tile.my_iduzelrow));
            }
            // Every row has its tile now, though the menu strip precedes the tiles in Controls.
            Assert.Equal(-1, port.myFindNoDrawUzels());
            // All seven rows reached the file, including the Encont row at index 1, whose sensor4
            // default is checked as stored.
            DataTable stored = StoredUzels();
            Assert.Equal(7, stored.Rows.Count);
            Assert.Equal("УПР 4 dy=", stored.Rows[1]["sensor4"]);
            main.Close();
        }

        [Fact]
        public void CancelInEitherDialogAndABadAddressAddNothing()
        {
            Form1 main;
            FormPort port = EmptyPort(out main);
            new Dialogs().On<FormChooseDeviceType>(d => ((Button)d.CancelButton).PerformClick())
                .Run(() => Assert.False(port.myAddNewUzel()));

            // A bad address is refused and the dialog stays open (answered again below). A click that opens another
            // modal window runs after its answer returns (BeginInvoke), so one Dialogs answers the windows in turn.
            Dialogs refused = new Dialogs();
            // Picks the second type (Encont) and then enters address 300, which is larger than the
            // byte the address column holds.
            refused.On<FormChooseDeviceType>(d =>
            {
                d.radioButton2.Checked = true;
                d.buttonOK.PerformClick();
            }).On<AddUzelDialog>(d =>
            {
                d.textBoxAddres.Text = "300";
                // The OK click is queued, so this handler returns before the refusal message box
                // opens. The box is answered by Message, and the still-open dialog is then
                // cancelled by the next handler.
                d.BeginInvoke((MethodInvoker)d.buttonOK.PerformClick);
            }).Message(DialogResult.OK).On<AddUzelDialog>(d => ((Button)d.CancelButton).PerformClick()).Run(() => Assert.False(port.myAddNewUzel()));

            // The refusal text is the only message, and it names the address field. Cancelling
            // afterwards leaves no tile, no tree node and no row.
            Assert.Equal("Неверное значение поля \"Сетевой адрес\"", refused.Messages[0]);
            Assert.Empty(MainWindowTests.TilesOf(port, "UzelObj"));
            Assert.Empty(Ui.Tree(main).Nodes[0].Nodes);
            Assert.Equal(0, StoredUzels().Rows.Count);
            main.Close();
        }

        [Fact]
        public void ANodeOfEachTypeIsEditedAndSaved()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main,
                    "US800", 1, "Encont", 2, "US800-4", 3, "US800(2)", 4, "US800M_AB", 5, "US800M", 6, "US800_Axx", 7);
                // Each node is focused first, because myEditUzel edits the focused one.
                for (int i = 0; i < Types.Length; i++)
                {
                    LinkTests.Focus(port, i);
                    string shown = null;
                    new Dialogs().On<AddUzelDialog>(d =>
                    {
                        shown = d.Text + "; " + d.textBoxNameUzel.Text + "; " + d.textBoxAddres.Text;
                        d.textBoxNameUzel.Text = "Насосная " + (i + 1);
                        d.textBoxAddres.Text = (20 + i).ToString();
                        d.textBoxNameOtv.Text = "Петров";
                        d.comboBoxEd_Q.Text = "ГДж";
                        d.buttonOK.PerformClick();
                    }).Run(() => Assert.True(port.myEditUzel()));
                    // The dialog opens filled with the stored values. For i = 1 it shows
                    // "Редактрование свойств узла - Encont 2; Encont 2; 2", and the node is then
                    // saved with address 21.
                    Assert.Equal("Редактрование свойств узла - " + Types[i] + " " + (i + 1) + "; " + Types[i] + " " + (i + 1) + "; " + (i + 1), shown);
                }
                List<Control> tiles = MainWindowTests.TilesOf(port, "UzelObj");
                DataTable stored = StoredUzels();
                for (int i = 0; i < Types.Length; i++)
                {
                    Assert.Equal("Насосная " + (i + 1), Ui.Tree(main).Nodes[0].Nodes[i].Text);
                    Assert.Equal((byte)(20 + i), ((UzelObj)tiles[i]).my_FindRow()["addres"]);
                    // Rows are looked up by the tile's node id, the table's key, so each check
                    // compares the stored row with its own tile.
                    DataRow row = stored.Rows.Find(((UzelObj)tiles[i]).my_iduzelrow);
                    Assert.Equal("Насосная " + (i + 1), row["naimuzel"]);
                    Assert.Equal((byte)(20 + i), row["addres"]);
                    Assert.Equal("Петров", row["nameotv"]);
                    // Only Encont and US800-4 show and save the units.
                    Assert.Equal(Types[i] == "Encont" || Types[i] == "US800-4" ? "ГДж" : "Гкал", row["ed_Q"]);
                }
                main.Close();
            }
        }

        [Fact]
        public void ANodeIsDeletedOnlyAfterConfirmation()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, "US800", 1, "Encont", 2);
                // The id is kept so that afterwards the row can be shown to be gone from both the
                // in-memory table and the file.
                int id = LinkTests.Focus(port, 0).my_iduzelrow;
                // Cancel in the confirmation box must leave both tiles and both stored rows.
                new Dialogs().Message(DialogResult.Cancel).Run(() => port.myDeleteUzel());
                Assert.Equal(2, MainWindowTests.TilesOf(port, "UzelObj").Count);
                Assert.Equal(2, StoredUzels().Rows.Count);

                Dialogs asked = new Dialogs().Message(DialogResult.OK);
                asked.Run(() => port.myDeleteUzel());
                Assert.Equal("Вы уверены, что хотите удалить узел учета?", asked.Messages[0]);
                List<Control> tiles = MainWindowTests.TilesOf(port, "UzelObj");
                Assert.Single(tiles);
                Assert.Equal("Encont", ((UzelObj)tiles[0]).my_FindRow()["typeuzel"]);
                // The remaining tile moves to the first slot at Left 150, the position the first
                // node had.
                Assert.Equal(150, tiles[0].Left);
                Assert.Single(Ui.Tree(main).Nodes[0].Nodes);
                Assert.Equal("Encont 2", Ui.Tree(main).Nodes[0].Nodes[0].Text);
                Assert.Null(main.myDataBase.DataSet1.Uzels.Rows.Find(id));
                DataTable stored = StoredUzels();
                Assert.Single(stored.Rows);
                Assert.Null(stored.Rows.Find(id));
                main.Close();
            }
        }

        [Fact]
        public void NodesFoundOnTheLineAreListedAndTheChosenOneIsAddedOnce()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, "US800M", 6);
                List<string> found = new List<string>();
                string status = null, address = null;
                int left = -1;
                // Each click that opens another modal window runs after its answer returns (BeginInvoke), so one Dialogs
                // answers the windows in turn.
                Dialogs dialogs = new Dialogs();
                // The search window is answered three times in turn. The first time it searches
                // and queues Add, which opens the add dialog. The second time it records how many
                // rows are listed and queues Add again. That Add shows the message answered by
                // Message, and the third handler then closes the window.
                dialogs.On<FormFindUzels>(f =>
                {
                    // Addresses 6 and 7 answer (US800M, US800_Axx); 8 and 9 are silent.
                    f.numericUpDownFrom.Value = 6;
                    f.numericUpDownTo.Value = 9;
                    f.comboBoxType.SelectedItem = "Все типы";
                    f.numericUpDownTimeRead.Value = 100;
                    f.buttonSearch.PerformClick();
                    status = f.labelStatus.Text;
                    foreach (ListViewItem item in f.listViewFound.Items)
                    {
                        // Columns 0, 1 and 3 and the check state are recorded. An address already
                        // on the port is listed with a note and unchecked, and a new one is listed
                        // checked with an empty column 3.
                        found.Add(item.SubItems[0].Text + " " + item.SubItems[1].Text + " " + item.SubItems[3].Text + " " + item.Checked);
                    }
                    f.BeginInvoke((MethodInvoker)f.buttonAdd.PerformClick);
                }).On<AddUzelDialog>(d =>
                {
                    address = d.textBoxAddres.Text;
                    d.textBoxNameUzel.Text = "Найденный";
                    d.buttonOK.PerformClick();
                }).On<FormFindUzels>(f =>
                {
                    left = f.listViewFound.Items.Count;
                    f.BeginInvoke((MethodInvoker)f.buttonAdd.PerformClick);
                }).Message(DialogResult.OK).On<FormFindUzels>(f => f.Close())
                    .Run(() => port.поискУзловToolStripMenuItem_Click(null, EventArgs.Empty));

                Assert.Equal("Поиск завершен. Найдено узлов: 2", status);
                Assert.Equal(new[] { "6 US800M уже есть на порту False", "7 US800_Axx  True" }, found);
                // The add dialog opens with the found node's address already filled in.
                Assert.Equal("7", address);
                Assert.Equal(1, left);
                Assert.Equal("Отметьте узлы, которые нужно добавить", dialogs.Messages[0]);
                List<Control> tiles = MainWindowTests.TilesOf(port, "UzelObj");
                Assert.Equal(2, tiles.Count);
                Assert.Equal("US800_Axx", ((UzelObj)tiles[1]).my_FindRow()["typeuzel"]);
                Assert.Equal((byte)7, ((UzelObj)tiles[1]).my_FindRow()["addres"]);
                Assert.Equal("Найденный", Ui.Tree(main).Nodes[0].Nodes[1].Text);
                // The found node is stored once, next to the preset US800M: two rows in all.
                Assert.Equal(2, StoredUzels().Rows.Count);
                main.Close();
            }
        }
    }
}
