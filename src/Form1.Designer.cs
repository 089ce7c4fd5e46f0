namespace CountersControl
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.портыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.добавитьПортToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.открытьПортToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.портыToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // портыToolStripMenuItem
            // 
            this.портыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьПортToolStripMenuItem,
            this.открытьПортToolStripMenuItem,
            this.toolStripMenuItem1,
            this.выходToolStripMenuItem});
            this.портыToolStripMenuItem.Name = "портыToolStripMenuItem";
            this.портыToolStripMenuItem.Text = "Порты";
            // 
            // добавитьПортToolStripMenuItem
            // 
            this.добавитьПортToolStripMenuItem.Image = global::CountersControl.Properties.Resources.add;
            this.добавитьПортToolStripMenuItem.Name = "добавитьПортToolStripMenuItem";
            this.добавитьПортToolStripMenuItem.Text = "Добавить порт";
            this.добавитьПортToolStripMenuItem.Click += new System.EventHandler(this.добавитьПортToolStripMenuItem_Click);
            // 
            // открытьПортToolStripMenuItem
            // 
            this.открытьПортToolStripMenuItem.Enabled = false;
            this.открытьПортToolStripMenuItem.Image = global::CountersControl.Properties.Resources.FileOpen;
            this.открытьПортToolStripMenuItem.Name = "открытьПортToolStripMenuItem";
            this.открытьПортToolStripMenuItem.Text = "Открыть порт";
            this.открытьПортToolStripMenuItem.Click += new System.EventHandler(this.открытьПортToolStripMenuItem_Click);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Image = global::CountersControl.Properties.Resources.EXIT;
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator2,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripButton13});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::CountersControl.Properties.Resources.add;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Добавить порт";
            this.toolStripButton1.Click += new System.EventHandler(this.добавитьПортToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::CountersControl.Properties.Resources.FileOpen;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Открыть порт";
            this.toolStripButton2.Click += new System.EventHandler(this.открытьПортToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = global::CountersControl.Properties.Resources.EditRow;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Редактировать свойства порта";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = global::CountersControl.Properties.Resources.add;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Добавить узел";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = global::CountersControl.Properties.Resources.find;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Поиск узлов";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = global::CountersControl.Properties.Resources.delete;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Удалить порт";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = global::CountersControl.Properties.Resources.EditRow;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Редактировать свойства узла";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton9.Image = global::CountersControl.Properties.Resources.load;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Скачать архивы(отчеты)";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Enabled = false;
            this.toolStripButton10.Image = global::CountersControl.Properties.Resources.delete;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "Удалить узел";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Enabled = false;
            this.toolStripButton11.Image = global::CountersControl.Properties.Resources.testconnect;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "Тест связи";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Enabled = false;
            this.toolStripButton12.Image = global::CountersControl.Properties.Resources.monitor;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "Монитор текущих показаний";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Enabled = false;
            this.toolStripButton13.Image = global::CountersControl.Properties.Resources.Nastr;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "Программируемые параметры";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButtonPort_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::CountersControl.Properties.Resources.IconFlow;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Учет узлов и портов";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem портыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem добавитьПортToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem открытьПортToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripButton toolStripButton4;
        public System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripButton toolStripButton6;
        public System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.ToolStripButton toolStripButton8;
        public System.Windows.Forms.ToolStripButton toolStripButton9;
        public System.Windows.Forms.ToolStripButton toolStripButton10;
        public System.Windows.Forms.ToolStripButton toolStripButton11;
        public System.Windows.Forms.ToolStripButton toolStripButton12;
        public System.Windows.Forms.ToolStripButton toolStripButton13;
    }
}
