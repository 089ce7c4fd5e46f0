/*
 * Draws one port from the Ports table as a tile. On each paint the row is looked up by its id, its
 * TypePort picks one of five images, and its NumPort text is written near the bottom. Focus
 * changes repaint the tile, which adds or removes the focus border, and tell the parent form to
 * enable or disable its port menu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CountersControl
{
    public class PortObj : UserControl
    {
        private int idportrow;  //id строки порта в таблице портов
        public int my_idportrow { get { return idportrow; } }

        #region База данных
        private DataBase myDataBase=null;  //ссылка на базу данных
        #endregion
        private string sNumPort;   //название порта
        public string myNumPort
        {
            get { return sNumPort; }
            set { sNumPort = value;
            this.Invalidate();
            }
        }
        /// <summary>
        /// Both values are kept for the control's lifetime, and every later row lookup uses this id
        /// against the given database.
        /// </summary>
        public PortObj(int idportrow0,DataBase db)
        {
            InitializeComponent();
            idportrow = idportrow0;
            myDataBase = db;
        }

        private void PortObj_Load(object sender, EventArgs e)
        {
        //прочитаем данные о порте
            DataRow dr = myDataBase.DataSet1.Ports.Rows.Find(idportrow);
            // Rows.Find searches by the table's primary key, so the id must match it; the name is
            // cached here, but painting reads the row again.
            sNumPort = dr["NumPort"].ToString();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void PortObj_Paint(object sender, PaintEventArgs e)
        { //прочитаем данные о порте
            DataRow dr = myDataBase.DataSet1.Ports.Rows.Find(idportrow);
            // Image 0 stays as the fallback when TypePort matches none of the five cases; for
            // example "Ethernet" selects image 3.
            Image bmp = imageList1.Images[0];
            //определяем тип порта
            switch (dr["TypePort"].ToString())
            {
                case "RS-232": bmp = imageList1.Images[0]; break;
                case "RS-232->RS-485": bmp = imageList1.Images[1]; break;
                case "USB->RS-485": bmp = imageList1.Images[2]; break;
                case "Ethernet": bmp = imageList1.Images[3]; break;
                case "MODEM": bmp = imageList1.Images[4]; break;
            }

            // Copies the top-left 150 by 150 pixel area of the image to the same area of the
            // control.
            e.Graphics.DrawImage(bmp, new Rectangle(0,0,150,150), 0,0,150,150, GraphicsUnit.Pixel, null);
            using (Font font = new Font("Times New Roman", 10, FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(Color.Navy))
                e.Graphics.DrawString(dr["NumPort"].ToString(), font, brush, new Point(5, 130));
            // The border is drawn only while focused and stays within the control's bounds, which
            // is why the focus handlers call Refresh.
            if (this.Focused) { using (Pen pen = new Pen(SystemColors.ControlText, 3)) e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1); }

        }

        private void PortObj_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void PortObj_Leave(object sender, EventArgs e)
        {
            this.Refresh();
            // Leave disables the menu only when the control is still attached to a parent, which
            // is cast to FormPort.
            if (this.Parent!=null) {((CountersControl.FormPort)this.Parent).myPortMenuEnabled(false); }
        }

        private void PortObj_GotFocus(object sender, EventArgs e)
        {
            this.Refresh();
            ((CountersControl.FormPort)this.Parent).myPortMenuEnabled(true);
        }

        private void PortObj_LostFocus(object sender, System.EventArgs e)
        {
            this.Refresh();
            ((CountersControl.FormPort)this.Parent).myPortMenuEnabled(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountersControl.PortObj));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Yellow;
            this.imageList1.Images.SetKeyName(0, "COM.png");
            this.imageList1.Images.SetKeyName(1, "RS485_COM.png");
            this.imageList1.Images.SetKeyName(2, "RS485_USB.png");
            this.imageList1.Images.SetKeyName(3, "Ethernet.png");
            this.imageList1.Images.SetKeyName(4, "МОДЕМ.png");
            // 
            // PortObj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PortObj";
            this.Load += new System.EventHandler(this.PortObj_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PortObj_Paint);
            this.GotFocus += new System.EventHandler(this.PortObj_GotFocus);
            this.Leave += new System.EventHandler(this.PortObj_Leave);
            this.LostFocus += new System.EventHandler(this.PortObj_LostFocus);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PortObj_MouseDown);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private IContainer components;
    }
}
