/*
 * Exercises the main window's port tree and inspector through its own menu handlers and toolbar
 * buttons, answering each dialog through Dialogs. AddPort and OpenPort are shared with the link
 * and modem tests: one fills and confirms the add-port dialog, the other selects a tree node,
 * presses the open button and finds the resulting MDI child by caption. The first test adds,
 * opens, edits and deletes ports, then restarts the main window on the same data directory to
 * check that the changes were kept. The second checks that focusing a node enables its button and
 * fills the inspector.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    public class MainWindowTests
    {
        internal static void AddPort(Form1 main, string name, string type, string numport)
        {
            // The handler registered with On fills and confirms the add-port dialog once it
            // appears, while Run invokes the add-port menu handler by name.
            new Dialogs().On<FormEditAddPort>(d =>
            {
                d.textBoxNaimPort.Text = name;
                d.comboBoxTypePort.SelectedItem = type;
                d.textBoxNumPort.Text = numport;
                d.buttonOK.PerformClick();
            }).Run(() => Ui.Invoke(main, "добавитьПортToolStripMenuItem_Click", null, EventArgs.Empty));
        }

        internal static FormPort OpenPort(Form1 main, int index)
        {
            TreeView tree = Ui.Tree(main);
            tree.SelectedNode = tree.Nodes[index];
            Ui.Pump();
            // The open button must be enabled by the selection before it is pressed.
            Assert.True(main.toolStripButton2.Enabled);
            main.toolStripButton2.PerformClick();
            // Extra pumping gives the new port window time to appear among the MDI children.
            Ui.Pump(20);
            foreach (Form f in main.MdiChildren)
            {
                // The first port window whose caption equals the node's text is returned; null
                // means none opened.
                if (f is FormPort && f.Text == tree.Nodes[index].Text) return (FormPort)f;
            }
            return null;
        }

        [Fact]
        public void PortsAreAddedOpenedEditedAndDeletedFromTheMainWindow()
        {
            Ui.NewDataDirectory();
            Form1 main = Ui.StartMain();
            AddPort(main, "Котельная", "MODEM", "/tmp/port-a");
            AddPort(main, "Насосная", "USB->RS-485", "/tmp/port-b");
            TreeView tree = Ui.Tree(main);
            Assert.Equal(2, tree.Nodes.Count);
            Assert.Equal("Насосная", tree.Nodes[1].Text);
            // Image indices follow the port type: 4 for MODEM, 2 for USB->RS-485 and, after the
            // edit below, 0 for RS-232.
            Assert.Equal(4, tree.Nodes[0].ImageIndex);
            Assert.Equal(2, tree.Nodes[1].ImageIndex);

            // A node in the first port, so that port cannot be deleted.
            int idport = (int)main.myDataBase.DataSet1.Ports.Rows[0]["id"];
            Ui.InsertUzel(main.myDataBase, idport, "US800", 5, "Узел 5");
            // The tree is refilled so the node inserted directly into the database appears under
            // the first port.
            Child<FormListOfPorts>(main).myFillTree();
            tree = Ui.Tree(main);
            Assert.Equal("Узел 5", tree.Nodes[0].Nodes[0].Text);

            FormPort first = OpenPort(main, 0);
            Assert.NotNull(first);
            Assert.Single(TilesOf(first, "UzelObj"));
            PortObj tile = (PortObj)TilesOf(first, "PortObj")[0];
            // Marking the port as current makes it main.mypointFormPort and enables the edit
            // button and the inspector entry.
            first.myPortMenuEnabled(true);
            Assert.Same(first, main.mypointFormPort);
            Assert.True(main.toolStripButton4.Enabled);
            Assert.Contains("Котельная", InspectorText(main));

            // Deleting a port that still has nodes only brings up this message, answered with OK,
            // and the port stays.
            Dialogs refused = new Dialogs().Message(DialogResult.OK);
            refused.Run(() => main.toolStripButton7.PerformClick());
            Assert.Equal("Необходимо сначала удалить все узлы", refused.Messages[0]);

            // The edit dialog changes name and type and leaves the port number as it was.
            new Dialogs().On<FormEditAddPort>(d =>
            {
                d.textBoxNaimPort.Text = "Котельная 2";
                d.comboBoxTypePort.SelectedItem = "RS-232";
                d.buttonOK.PerformClick();
            }).Run(() => main.toolStripButton4.PerformClick());
            tree = Ui.Tree(main);
            Assert.Equal("Котельная 2", tree.Nodes[0].Text);
            Assert.Equal(0, tree.Nodes[0].ImageIndex);

            FormPort second = OpenPort(main, 1);
            second.myPortMenuEnabled(true);
            // The second port has no nodes, so the delete goes through; the queued OK answers its
            // message box.
            new Dialogs().Message(DialogResult.OK).Run(() => main.toolStripButton7.PerformClick());
            Assert.Single(Ui.Tree(main).Nodes);
            main.Close();

            // Starting again without NewDataDirectory reopens the same data, so this shows that
            // the rename, type change, node and deletion were stored.
            Form1 restarted = Ui.StartMain();
            tree = Ui.Tree(restarted);
            Assert.Single(tree.Nodes);
            Assert.Equal("Котельная 2", tree.Nodes[0].Text);
            Assert.Equal("RS-232", restarted.myDataBase.DataSet1.Ports.Rows[0]["typeport"]);
            Assert.Equal("Узел 5", tree.Nodes[0].Nodes[0].Text);
            restarted.Close();
        }

        [Fact]
        public void TheInspectorListsTheFocusedNode()
        {
            Ui.NewDataDirectory();
            Form1 main = Ui.StartMain();
            AddPort(main, "Порт", "RS-232", "/tmp/port-c");
            int idport = (int)main.myDataBase.DataSet1.Ports.Rows[0]["id"];
            Ui.InsertUzel(main.myDataBase, idport, "Encont", 9, "Теплоузел");
            Child<FormListOfPorts>(main).myFillTree();
            FormPort port = OpenPort(main, 0);
            UzelObj uzel = (UzelObj)TilesOf(port, "UzelObj")[0];
            // Focusing the node enables its toolbar button and lists its fields in the inspector.
            port.myUzelMenuEnabled(true, "Теплоузел", uzel.my_iduzelrow, uzel);
            Assert.True(main.toolStripButton13.Enabled);
            string text = InspectorText(main);
            Assert.Contains("Теплоузел", text);
            Assert.Contains("4321", text);
            main.Close();
        }

        private static T Child<T>(Form1 main) where T : Form
        {
            return Ui.Child<T>(main);
        }

        internal static System.Collections.Generic.List<Control> TilesOf(FormPort port, string type)
        {
            System.Collections.Generic.List<Control> list = new System.Collections.Generic.List<Control>();
            foreach (Control c in port.Controls)
            {
                // Matches on the runtime type's short name, only among the port form's direct
                // child controls, in their order.
                if (c.GetType().Name == type) list.Add(c);
            }
            return list;
        }

        private static string InspectorText(Form1 main)
        {
            ListView list = Ui.Field<ListView>(main.myFormInsp, "listView1");
            string s = "";
            // Each inspector row is read as first=second;, so a row with fewer than two sub-items
            // would throw.
            foreach (ListViewItem item in list.Items) s += item.SubItems[0].Text + "=" + item.SubItems[1].Text + ";";
            return s;
        }
    }
}
