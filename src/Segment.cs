/*
 * Draws one seven-segment digit plus a square dot by hand in its Paint handler. Setting myDigit
 * picks a pen for each of the seven segments and stores the choices in arrofpen: the black pen or
 * the pen in the system control colour. Paint then draws every segment with the pen it was given,
 * so unlit segments are painted over in the control colour rather than skipped. Setting
 * mydecimalpoint only changes the fill colour of the dot. Both setters call Invalidate, so a
 * change appears on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace CountersControl
{
	public class Segment : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Segment indexes shared by this setter and Paint are 0 top, 1 upper right, 2 lower right,
		/// 3 bottom, 4 lower left, 5 upper left and 6 middle. For example, 7 lights 0, 1 and 2 and
		/// blanks the other four.
		/// </summary>
		public int myDigit
		{
			get
			{
				return this.Digit;
			}
			set
			{
				this.Digit = value;
				// -2 lights only the middle bar, giving a minus sign, and -1 blanks all seven
				// segments. A value outside -2 to 9 is still stored in Digit but matches no case,
				// so arrofpen keeps the previous pattern and the old figure stays on screen.
				switch (this.Digit)
				{
					case -2:
						this.arrofpen[0] = this.pen0;
						this.arrofpen[1] = this.pen0;
						this.arrofpen[2] = this.pen0;
						this.arrofpen[3] = this.pen0;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen0;
						this.arrofpen[6] = this.pen1;
						break;
					case -1:
						this.arrofpen[0] = this.pen0;
						this.arrofpen[1] = this.pen0;
						this.arrofpen[2] = this.pen0;
						this.arrofpen[3] = this.pen0;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen0;
						this.arrofpen[6] = this.pen0;
						break;
					case 0:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen1;
						this.arrofpen[5] = this.pen1;
						this.arrofpen[6] = this.pen0;
						break;
					case 1:
						this.arrofpen[0] = this.pen0;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen0;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen0;
						this.arrofpen[6] = this.pen0;
						break;
					case 2:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen0;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen1;
						this.arrofpen[5] = this.pen0;
						this.arrofpen[6] = this.pen1;
						break;
					case 3:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen0;
						this.arrofpen[6] = this.pen1;
						break;
					case 4:
						this.arrofpen[0] = this.pen0;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen0;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen1;
						this.arrofpen[6] = this.pen1;
						break;
					case 5:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen0;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen1;
						this.arrofpen[6] = this.pen1;
						break;
					case 6:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen0;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen1;
						this.arrofpen[5] = this.pen1;
						this.arrofpen[6] = this.pen1;
						break;
					case 7:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen0;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen0;
						this.arrofpen[6] = this.pen0;
						break;
					case 8:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen1;
						this.arrofpen[5] = this.pen1;
						this.arrofpen[6] = this.pen1;
						break;
					case 9:
						this.arrofpen[0] = this.pen1;
						this.arrofpen[1] = this.pen1;
						this.arrofpen[2] = this.pen1;
						this.arrofpen[3] = this.pen1;
						this.arrofpen[4] = this.pen0;
						this.arrofpen[5] = this.pen1;
						this.arrofpen[6] = this.pen1;
						break;
				}
				this.Invalidate();
			}
		}

		public bool mydecimalpoint
		{
			get
			{
				return this.decimalpoint;
			}
			set
			{
				this.decimalpoint = value;
				this.Invalidate();
			}
		}

        /// <summary>
        /// Holds the value last given to myDigit; the constructor replaces this -1 with 0.
        /// </summary>
        private int Digit = -1;

		private System.ComponentModel.IContainer components;

		private bool decimalpoint;

		/// <summary>
		/// Pen for an unlit segment, in SystemColors.Control.
		/// </summary>
		private System.Drawing.Pen pen0;

		/// <summary>
		/// Pen for a lit segment, in black.
		/// </summary>
		private System.Drawing.Pen pen1;

		/// <summary>
		/// One pen per segment, indexed as listed on myDigit; the myDigit setter fills it and Paint
		/// reads it.
		/// </summary>
		private System.Drawing.Pen[] arrofpen;


        public Segment()
        {
            InitializeComponent();
            this.pen0 = new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.SystemColors.Control));
            this.pen1 = new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.Black));
            this.arrofpen = new System.Drawing.Pen[7];
            // This must run after the pens and arrofpen exist, because the setter writes pen0 and
            // pen1 into arrofpen. It fills all seven entries, so Paint never meets an empty slot.
            this.myDigit = 0;
        }

		private void Segment_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each side segment is four one-pixel lines, each one step further in and one step shorter
		/// at both ends, which gives a tapered bar. At the default 30 by 38 size the top segment
		/// runs from (4,2)-(17,2) down to (7,5)-(14,5). Coordinates come from Width and Height at
		/// paint time, so the figure follows a resize.
		/// </summary>
		private void Segment_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int index = 0;
			System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Control);
            // An off dot is filled in the control colour rather than skipped, so it paints over a
            // dot that was on before.
            if (mydecimalpoint)
			{
				solidBrush.Color = System.Drawing.Color.Black;
			}
			else
			{
				solidBrush.Color = System.Drawing.SystemColors.Control;
			}
			int height = Height;
			int width = Width;
			do
			{
				e.Graphics.DrawLine(this.arrofpen[0], new System.Drawing.Point(4 + index, 2 + index), new System.Drawing.Point(width - 13 - index, 2 + index));
				index++;
			}
			while (index <= 3);
			
			index = 0;
			// Right-hand bars stand 12 pixels in from the right edge and split at height / 2. At
			// 38 pixels high the upper bar runs from y 4 to 16 and the lower one from 19 to 31.
			do
			{
				e.Graphics.DrawLine(this.arrofpen[1], new System.Drawing.Point(width - 12 - index, 4 + index), new System.Drawing.Point(width - 12 - index, (height / 2) - 3 - index));
				index++;
			}
			while (index <= 3);
			index = 0;
			do
			{
				e.Graphics.DrawLine(this.arrofpen[2], new System.Drawing.Point(width - 12 - index, (height / 2) + index), new System.Drawing.Point(width - 12 - index, height - 7 - index));
				index++;
			}
			while (index <= 3);
			index = 0;
			do
			{
				e.Graphics.DrawLine(this.arrofpen[3], new System.Drawing.Point(7 - index, (height - 8) + index), new System.Drawing.Point((width - 16) + index, (height - 8) + index));
				index++;
			}
			while (index <= 3);
			index = 0;
			do
			{
				e.Graphics.DrawLine(this.arrofpen[4], new System.Drawing.Point(3 + index, (height / 2) + index), new System.Drawing.Point(3 + index, height - 7 - index));
				index++;
			}
			while (index <= 3);
			index = 0;
			do
			{
				e.Graphics.DrawLine(this.arrofpen[5], new System.Drawing.Point(3 + index, 4 + index), new System.Drawing.Point(3 + index, (height / 2) - 3 - index));
				index++;
			}
			while (index <= 3);
			// The middle bar is two pairs of lines drawn over two passes, filling rows height/2 -
			// 3 through height/2; at 38 high that is rows 16 to 19.
			index = 0;
			do
			{
				e.Graphics.DrawLine(this.arrofpen[6], new System.Drawing.Point(7 - index, (height / 2) - 3 + index), new System.Drawing.Point((width - 15) + index, (height / 2) - 3 + index));
				e.Graphics.DrawLine(this.arrofpen[6], new System.Drawing.Point(5 + index, (height / 2) - 1 + index), new System.Drawing.Point(width - 13 - index, (height / 2) - 1 + index));
				index++;
			}
			while (index <= 1);
			// A 5 by 5 dot in the bottom-right corner; at 30 by 38 it covers (22,29) to (26,33).
			e.Graphics.FillRectangle(solidBrush, width - 8, height - 9, 5, 5);
			// The brush is created on every paint and released at the end of that paint.
			solidBrush.Dispose();
		}

		/// <summary>
		/// Releases the designer container when one was created, then lets the base control release
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The default size is 30 by 38 pixels. DoubleBuffered keeps the many separate line draws
		/// in Paint from flickering.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.DoubleBuffered = true;
			this.Name = "Segment";
			this.Size = new System.Drawing.Size(30, 38);
			this.Load += new System.EventHandler(this.Segment_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Segment_Paint);
			this.ResumeLayout(false);
		}
	}
}
