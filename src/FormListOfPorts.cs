using System;
using System.Windows.Forms;

namespace CountersControl
{
    /// <summary>
    /// Дочернее окно Form1 со списком портов и узлов. MyDBTreeView лежит прямо на форме:
    /// он приводит свой Parent к FormListOfPorts.
    /// </summary>
    public class FormListOfPorts : Form
    {
        public MyDBTreeView myDBTreeView1;

        public FormListOfPorts()
        {
            this.myDBTreeView1 = new MyDBTreeView();
            this.SuspendLayout();
            this.myDBTreeView1.Dock = DockStyle.Fill;
            this.myDBTreeView1.Name = "myDBTreeView1";
            this.ClientSize = new System.Drawing.Size(220, 500);
            this.ControlBox = false;
            this.Controls.Add(this.myDBTreeView1);
            this.Name = "FormListOfPorts";
            this.Text = "Порты";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Перечитывает таблицы портов и узлов и строит дерево заново.
        /// </summary>
        public void myFillTree()
        {
            myDBTreeView1.FillTree();
        }
    }
}
