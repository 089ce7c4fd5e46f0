/*
 * Drives the connection test of each node tile in a port window over a SerialLine and reads back
 * the tile's status text and error. OpenPortWithNodes builds a fresh data directory, adds one port
 * that names the line's port, inserts a node per type/address pair, refreshes the port tree and
 * opens the port window. Focus then makes one tile the target of the port's node menu before the
 * test handler runs on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    public class LinkTests
    {
        /// <summary>A new database with one port on the serial line and the given nodes, opened in its port window.</summary>
        internal static FormPort OpenPortWithNodes(SerialLine line, string porttype, out Form1 main, params object[] typeAndAddress)
        {
            Ui.NewDataDirectory();
            main = Ui.StartMain();
            MainWindowTests.AddPort(main, "Линия", porttype, line.Port);
            // A fresh data directory holds only the port just added, so row 0 is that port.
            int idport = (int)main.myDataBase.DataSet1.Ports.Rows[0]["id"];
            // Arguments come in type, address pairs; an odd count makes the last address index run
            // past the end, and Convert.ToByte rejects addresses outside 0–255.
            for (int i = 0; i < typeAndAddress.Length; i += 2)
            {
                string type = (string)typeAndAddress[i];
                byte address = Convert.ToByte(typeAndAddress[i + 1]);
                Ui.InsertUzel(main.myDataBase, idport, type, address, type + " " + address);
            }
            // The tree is refilled so the nodes inserted straight into the database appear before
            // the port is opened.
            Ui.Child<FormListOfPorts>(main).myFillTree();
            return MainWindowTests.OpenPort(main, 0);
        }

        internal static UzelObj Focus(FormPort port, int index)
        {
            // Tiles are taken in the port form's control order, which the test below expects to
            // follow insertion order.
            UzelObj uzel = (UzelObj)MainWindowTests.TilesOf(port, "UzelObj")[index];
            port.myUzelMenuEnabled(true, null, uzel.my_iduzelrow, uzel);
            return uzel;
        }

        private static string Error(UzelObj uzel)
        {
            // An empty string means no error is shown on the tile's label.
            return Ui.Field<ErrorProvider>(uzel, "errorProvider1").GetError(Ui.Field<Control>(uzel, "label1"));
        }

        [Fact]
        public void TestLinkPassesForEveryTypeTheStandInHoldsAndFailsOtherwise()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                // The first seven nodes are expected to pass; the last two, indices 7 and 8, are
                // expected to fail, and the second of them shares address 7 with the US800_Axx
                // node.
                FormPort port = OpenPortWithNodes(line, "USB->RS-485", out main,
                    "US800", 1, "Encont", 2, "US800-4", 3, "US800(2)", 4, "US800M_AB", 5, "US800M", 6, "US800_Axx", 7,
                    "US800", 9, "US800M", 7);
                List<Control> tiles = MainWindowTests.TilesOf(port, "UzelObj");
                for (int i = 0; i < tiles.Count; i++)
                {
                    UzelObj uzel = Focus(port, i);
                    port.тестСвязиToolStripMenuItem_Click(null, EventArgs.Empty);
                    // Pumping lets the work queued by the handler finish before the tile is read.
                    Ui.Pump();
                    if (i < 7)
                    {
                        Assert.True(uzel.myTestText == "Тест - ОК", "node " + i + ": " + Error(uzel));
                        Assert.Equal("", Error(uzel));
                    }
                    else
                    {
                        Assert.Equal("", uzel.myTestText);
                        Assert.NotEqual("", Error(uzel));
                    }
                }
                // myRashod is read by reflection, so renaming it breaks this check at run time
                // rather than at compile time.
                Assert.Equal("12.50", tiles[0].GetType().GetProperty("myRashod").GetValue(tiles[0]));
                Assert.Contains("не отвечает", Error((UzelObj)tiles[7]));
                main.Close();
            }
        }
    }
}
