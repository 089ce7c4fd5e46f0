using System;
using System.Data;
using System.Windows.Forms;

namespace CountersControl
{
    /// <summary>
    /// Инспектор свойств: показывает поля строки базы данных порта или узла, получившего фокус.
    /// </summary>
    public class FormInsp : Form
    {
        private DataBase myDataBase;
        private ListView listView1;

        public FormInsp(DataBase database)
        {
            myDataBase = database;
            this.listView1 = new ListView();
            this.SuspendLayout();
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.View = View.Details;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Columns.Add("Свойство", 110);
            this.listView1.Columns.Add("Значение", 130);
            this.listView1.Name = "listView1";
            this.ClientSize = new System.Drawing.Size(260, 500);
            this.ControlBox = false;
            this.Controls.Add(this.listView1);
            this.Name = "FormInsp";
            this.Text = "Свойства";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// objtype "Port" - obj is a PortObj, "Uzel" - obj is a UzelObj.
        /// </summary>
        public void myFillList(string objtype, object obj)
        {
            DataRow row = null;
            // obj must match objtype; a mismatched object makes the cast throw.
            if (objtype == "Port") row = myDataBase.DataSet1.Ports.Rows.Find(((PortObj)obj).my_idportrow);
            else if (objtype == "Uzel") row = myDataBase.DataSet1.Uzels.Rows.Find(((UzelObj)obj).my_iduzelrow);
            // Cleared before the null check, so an unknown objtype or a missing row leaves an
            // empty list instead of the previous object's fields.
            listView1.Items.Clear();
            if (row == null) return;
            // The title changes only when a row is found; otherwise the old title stays.
            Text = objtype == "Port" ? "Свойства порта" : "Свойства узла";
            foreach (DataColumn col in row.Table.Columns)
            {
                listView1.Items.Add(new ListViewItem(new string[] { col.ColumnName, row[col].ToString() }));
            }
        }
    }
}
