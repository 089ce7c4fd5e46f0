/*
 * Shows one node from the Uzels table of a DataBase as a 150 by 170 tile. The tile holds a picture
 * chosen by the row's TypeUzel, the row's Addres text, an optional myRashod text and a border
 * while focused. It keeps only the row id and looks the row up again in each paint and focus
 * handler, so table edits appear on the next repaint and a removed row leaves the tile blank.
 * Focus events tell the parent whether to enable the node menu, and for which row and tile; the
 * parent is cast to FormPort and must be one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CountersControl
{
	public class UzelObj : System.Windows.Forms.UserControl
	{
        private DataBase myDataBase;

        public bool ModemConnected;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ImageList imageList1;

        private System.Windows.Forms.ErrorProvider errorProvider1;

        private System.Windows.Forms.Label label1;


        /// <summary>
        /// Id of the node row in Uzels, set once by the constructor; it is -1 only before that.
        /// </summary>
        private int my_idrow = -1;

        /// <summary>
        /// Setting this repaints the tile, because the text is drawn in Paint rather than held in a
        /// label.
        /// </summary>
        public string myRashod
        {
            get => sRashod;
            set
            {
                sRashod = value;
                Invalidate();
            }
        }

        private string sRashod = "";

        /// <summary>
        /// The value goes straight into label1, which draws itself, so the tile needs no repaint.
        /// </summary>
        public string myTestText
        {
            get => sTestText;
            set
            {
                label1.Text = value;
                sTestText = value;
            }
        }

        public int my_iduzelrow => my_idrow;

        private string sTestText = "";

        /// <summary>
        /// id0 must be the primary-key value of the row in mdb's Uzels table that this tile shows.
        /// </summary>
        public UzelObj(int id0, DataBase mdb)
		{
			InitializeComponent();
			my_idrow = id0;
			myDataBase = mdb;
		}

		private void UzelObj_Load(object sender, EventArgs e)
		{
		}

		private void UzelObj_Leave(object sender, EventArgs e)
		{
			// Repaints at once so the focus border drawn by Paint follows the current Focused
			// state.
			Refresh();
			if (Parent != null)
			{
				((FormPort)Parent).myUzelMenuEnabled(false, null, -1, null);
			}
		}

		/// <summary>
		/// Unlike Leave, this does not check Parent. A tile whose row was removed leaves the node
		/// menu as it is.
		/// </summary>
		private void UzelObj_GotFocus(object sender, EventArgs e)
		{
			// Repaints at once so the focus border appears.
			Refresh();
			// The row is looked up fresh, so the menu gets the current naimuzel text.
			DataRow row = my_FindRow();
			if (row == null) return;
			((FormPort)Parent).myUzelMenuEnabled(true, row["naimuzel"].ToString(), my_idrow, this);
		}

		private void UzelObj_LostFocus(object sender, EventArgs e)
		{
			// Repaints to drop the focus border, then tells the parent to disable the node menu
			// and clear its tile.
			Refresh();
			((FormPort)Parent).myUzelMenuEnabled(false, null, -1, null);
		}

		private void UzelObj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Nothing is drawn when the row is gone or the tile has no parent. The default picture
			// and zero offsets cover a TypeUzel that no case lists.
			DataRow dataRow = myDataBase.DataSet1.Uzels.Rows.Find(my_iduzelrow);
			System.Drawing.Image image = imageList1.Images[0];
			int rashodX = 0;
			int addressY = 0;
			int addressX = 0;
			System.Drawing.Color addressColor = System.Drawing.Color.Black;
			System.Drawing.Color rashodColor = System.Drawing.Color.White;
			if (dataRow == null)
			{
				return;
			}
			// Each known type picks its picture index and text positions. For Encont the picture
			// is index 1, myRashod is drawn in red at (55,18) and the address in black at
			// (30,110). A type not listed keeps picture 0 and draws both texts from x 0.
			switch (dataRow["TypeUzel"].ToString())
			{
                case "US800":
                case "US800(2)":
                    image = imageList1.Images[0];
                    rashodX = 40;
                    addressY = 110;
                    addressX = 30;
                    addressColor = System.Drawing.Color.Black;
                    break;
                case "Encont":
                    image = imageList1.Images[1];
                    rashodX = 55;
                    rashodColor = System.Drawing.Color.Red;
                    addressY = 110;
                    addressX = 30;
                    addressColor = System.Drawing.Color.Black;
                    break;
                case "US800-4":
                    image = imageList1.Images[2];
                    rashodX = 40;
                    addressY = 110;
                    addressX = 30;
                    addressColor = System.Drawing.Color.Black;
                    break;
                case "US800_Axx":
                    image = imageList1.Images[3];
                    rashodX = 40;
                    addressY = 110;
                    addressX = 30;
                    addressColor = System.Drawing.Color.Black;
                    break;
                case "US800M_AB":
                    image = imageList1.Images[4];
                    rashodX = 40;
                    addressY = 110;
                    addressX = 30;
                    addressColor = System.Drawing.Color.Black;
                    break;
                case "US800M":
                    image = imageList1.Images[5];
                    rashodX = 40;
                    addressY = 110;
                    addressX = 30;
                    addressColor = System.Drawing.Color.Black;
                    break;
			}
			if (Parent != null)
			{
				// Only the top-left 150 by 170 pixels of the picture are used, matching the tile's
				// default size.
				e.Graphics.DrawImage(image, new System.Drawing.Rectangle(0, 0, 150, 170), 0, 0, 150, 170, System.Drawing.GraphicsUnit.Pixel, null);
				using (System.Drawing.Font font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold))
				using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(addressColor))
					e.Graphics.DrawString("Адрес: " + dataRow["Addres"].ToString(), font, brush, new System.Drawing.Point(addressX, addressY));
				if (myRashod.Length > 0)
				{
					using (System.Drawing.Font font = new System.Drawing.Font("Times New Roman", 11f, System.Drawing.FontStyle.Bold))
					using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(rashodColor))
						e.Graphics.DrawString(myRashod, font, brush, new System.Drawing.Point(rashodX, 18));
				}
				// A 3-pixel border along the tile's edge marks the focused tile.
				if (Focused)
				{
					using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.SystemColors.ControlText, 3f))
						e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
				}
			}
		}

		/// <summary>
		/// Rows.Find searches by primary key, so Uzels needs one. It returns null when no row has
		/// this id.
		/// </summary>
		public DataRow my_FindRow()
		{
			return myDataBase.DataSet1.Uzels.Rows.Find(my_iduzelrow);
		}

		/// <summary>
		/// Shows the message on an always-blinking icon beside label1; an empty string clears the
		/// icon.
		/// </summary>
		public void mySetErrorProvider(string error)
		{
			errorProvider1.SetError(label1, error);
		}

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Picture positions 0 to 5 set here are the indexes the Paint switch picks by TypeUzel, so
		/// reordering them changes which picture a type shows. Yellow pixels in the pictures draw
		/// as transparent.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UzelObj));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
			this.SuspendLayout();
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = System.Drawing.Color.Yellow;
			this.imageList1.Images.SetKeyName(0, "ЭБ_М1_TRANSP.png");
			this.imageList1.Images.SetKeyName(1, "ЭНКОНТ.png");
			this.imageList1.Images.SetKeyName(2, "ЭБ_4Х.png");
			this.imageList1.Images.SetKeyName(3, "ЭБ_А.png");
			this.imageList1.Images.SetKeyName(4, "ЭБ_М0.png");
			this.imageList1.Images.SetKeyName(5, "ЭБ_М2.png");
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
			this.errorProvider1.ContainerControl = this;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label1.Location = new System.Drawing.Point(3, 130);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 13);
			this.label1.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "UzelObj";
			this.Size = new System.Drawing.Size(150, 170);
			this.Load += new System.EventHandler(this.UzelObj_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.UzelObj_Paint);
			this.GotFocus += new System.EventHandler(this.UzelObj_GotFocus);
			this.Leave += new System.EventHandler(this.UzelObj_Leave);
			this.LostFocus += new System.EventHandler(this.UzelObj_LostFocus);
			((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
