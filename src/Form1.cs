using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CountersControl
{
    /// <summary>
    /// Главное окно (MDI): список портов, инспектор свойств и окна портов.
    /// Кнопки панели 4-13 вызывают методы окна порта, в котором последним получил фокус порт или узел.
    /// </summary>
    public partial class Form1 : Form
    {
        public DataBase myDataBase = new DataBase();
        public FormInsp myFormInsp;
        public FormPort mypointFormPort;
        private FormListOfPorts myfmListOfPorts;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            myfmListOfPorts = new FormListOfPorts();
            myfmListOfPorts.MdiParent = this;
            myfmListOfPorts.Show();
            myFormInsp = new FormInsp(myDataBase);
            myFormInsp.MdiParent = this;
            myFormInsp.Show();
            myDrawClientPortWindows();
        }

        /// <summary>
        /// Список портов - слева, инспектор свойств - справа, открытые окна портов - друг под другом между ними.
        /// </summary>
        public void myDrawClientPortWindows()
        {
            if (myfmListOfPorts == null || myFormInsp == null) return;
            Size area = ClientSize;
            foreach (Control c in Controls)
            {
                if (c is MdiClient) area = c.ClientSize;
            }
            int w = 220, winsp = 260;
            myfmListOfPorts.SetBounds(0, 0, w, area.Height);
            myFormInsp.SetBounds(Math.Max(w, area.Width - winsp), 0, winsp, area.Height);
            int n = 0;
            foreach (Form f in MdiChildren)
            {
                if (f is FormPort) n++;
            }
            int i = 0;
            foreach (Form f in MdiChildren)
            {
                if (!(f is FormPort)) continue;
                f.WindowState = FormWindowState.Normal;
                f.SetBounds(w, i * area.Height / n, Math.Max(200, area.Width - w - winsp), area.Height / n);
                i++;
            }
        }

        /// <summary>
        /// Новый порт: запись порта редактируется в FormEditAddPort, затем добавляется строка в таблицу Ports.
        /// </summary>
        public bool myAddNewPort()
        {
            PortTableRecord portrecord = new PortTableRecord();
            FormEditAddPort fm = new FormEditAddPort(portrecord);
            fm.Text = "Добавление порта";
            if (fm.ShowDialog() != DialogResult.OK) return false;
            DataRow row = myDataBase.DataSet1.Ports.NewRow();
            row["naimport"] = portrecord.myNaimPort;
            row["numport"] = portrecord.myNumPort;
            row["typeport"] = portrecord.myTypePort;
            myDataBase.DataSet1.Ports.Rows.Add(row);
            myDataBase.adapterports.Update(myDataBase.DataSet1.Ports);
            myfmListOfPorts.myFillTree();
            return true;
        }

        private void добавитьПортToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myAddNewPort();
        }

        private void открытьПортToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myfmListOfPorts.myDBTreeView1.treeView1_DoubleClick(sender, e);
        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButtonPort_Click(object sender, EventArgs e)
        {
            if (mypointFormPort == null || mypointFormPort.IsDisposed) return;
            if (sender == toolStripButton4) mypointFormPort.myEditPort();
            else if (sender == toolStripButton5) mypointFormPort.myAddNewUzel();
            else if (sender == toolStripButton6) mypointFormPort.поискУзловToolStripMenuItem_Click(sender, e);
            else if (sender == toolStripButton7) mypointFormPort.myDeletePort();
            else if (sender == toolStripButton8) mypointFormPort.myEditUzel();
            else if (sender == toolStripButton9) mypointFormPort.myGetArhivs();
            else if (sender == toolStripButton10) mypointFormPort.myDeleteUzel();
            else if (sender == toolStripButton11) mypointFormPort.тестСвязиToolStripMenuItem_Click(sender, e);
            else if (sender == toolStripButton12) mypointFormPort.myGetNowParameters();
            else if (sender == toolStripButton13) mypointFormPort.myGetSetupParams();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            myDrawClientPortWindows();
        }
    }
}
