/*
 * Shows a number as a row of Segment child controls, each wseg wide and hseg high, laid out left
 * to right in myArrayOfSegment order. Setting my_snumber writes characters into the segments
 * starting from the right end. my_wseg, my_hseg and my_numberofsegment resize, add or remove
 * segments and then call myLocateSegments, which resizes the control and repositions every
 * segment.
 */
using System;
using System.Drawing;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

namespace CountersControl
{  
 public class Display : System.Windows.Forms.UserControl 
 { 
  public string my_snumber
  {
   get {return snumber;}
   set 
   { 
    snumber=value;
    int m=snumber.Length;
    int i;
     for (i=0;i<my_numberofsegment;i++)
    {
     ((Segment)(myArrayOfSegment[i])).mydecimalpoint=false;         
    }
    // Walks the text right to left, filling segments from the rightmost; a comma or point uses up
    // no segment but marks the one that gets the next digit to its left. With 9 segments, "12.5"
    // puts 5 in segment 8, 2 with a point in segment 7, 1 in segment 6, and blanks segments 0 to
    // 5.
    int j=my_numberofsegment-1;
    for (i=m-1;i>-1;i--)
      {                
        if ((snumber.Substring(i,1))!="," & (snumber.Substring(i,1))!=".")
        {
         // A minus shows as -2 and a plus as -1, the same code used to blank unused segments; any
         // other non-digit falls into the catch and shows 0.
         if ((snumber.Substring(i,1))=="+" || (snumber.Substring(i,1))=="-")
         {
          if ((snumber.Substring(i,1))=="-")          
                 
                 ((Segment)(myArrayOfSegment[j])).myDigit=-2; 
          else
                 ((Segment)(myArrayOfSegment[j])).myDigit=-1;         
         }
         else
         {
          try { 
                ((Segment)(myArrayOfSegment[j])).myDigit=byte.Parse(snumber.Substring(i,1));   }
          catch { ((Segment)(myArrayOfSegment[j])).myDigit=0;}
         }
         j--;
        }        
        else
        {          
         ((Segment)(myArrayOfSegment[j])).mydecimalpoint=true;
        }         
        // Stops once every segment is used, so extra characters at the left end are dropped.
        if (j==-1) break;
      }
    if (j>-1)
     for (i=j;i>-1;i--)
     {
      ((Segment)(myArrayOfSegment[i])).myDigit=-1;
     }    
   } 
  }
  public int my_wseg
  {
   get {return wseg;}
   set 
    {
     wseg=value;    
     foreach(Segment s in myArrayOfSegment) 
	  {
	   s.Width=wseg;
	  }
     myLocateSegments();   
    }
  }
  public int my_hseg
  {
   get {return hseg;}
   set 
    {
     hseg=value;    
     foreach(Segment s in myArrayOfSegment) 
	  {
	   s.Height=hseg;
	  }
     myLocateSegments();   
    }
  }
  public int my_numberofsegment
  {
   get {return numberofsegment;}
   set 
   { 
     int sv=numberofsegment;
     numberofsegment=value;
     if (value!=0)
     {
       // New segments are appended on the right and get the current width and height.
       if (sv < numberofsegment)
       {
        for (int i=0; i<(numberofsegment - sv);i++)
        {
        pseg=new Segment();
        pseg.Width=wseg;
        pseg.Height=hseg; 
        myArrayOfSegment.Add(pseg);
        pseg.Parent=this;
        }
       }
       // Shrinking removes from index 0, so the rightmost segments and their contents are kept.
       if (sv > numberofsegment)
       {
        for (int i=0; i<(sv-numberofsegment);i++)
        {
        ((Segment)myArrayOfSegment[0]).Dispose();
        myArrayOfSegment.RemoveAt(0);
        }
       }
     }
     else
     {
      foreach(Segment s in myArrayOfSegment) s.Dispose();
      myArrayOfSegment.Clear();
     }    
     myLocateSegments();
   }
  }
  ArrayList myArrayOfSegment=new System.Collections.ArrayList(); 
  private Segment pseg; 
  private System.ComponentModel.IContainer components;
  private int numberofsegment=9;
  private int wseg=30;
  private int hseg=38;
  private string snumber="";          
  public Display()
        {
         InitializeComponent();       
         // Segments are created without positions; placement waits for the Load handler, which
         // also replaces the 432 by 57 size set by InitializeComponent.
         for (int i=0; i<numberofsegment;i++)
            {
             pseg=new Segment();
             pseg.Width=wseg;
             pseg.Height=hseg;
             
             myArrayOfSegment.Add(pseg);
             pseg.Parent=this;
            }    
        } 
  private void Display_Load(object sender, System.EventArgs e)
        {
         myLocateSegments();
        }
  /// <summary>
  /// With wseg 30, segments sit at left 1, 31, 61 and so on, and nine of them make the control 270
  /// wide.
  /// </summary>
  private void myLocateSegments()
        {
         this.Height = hseg;
         this.Width = wseg * myArrayOfSegment.Count;         
         int i=0;
         foreach(Segment pseg in myArrayOfSegment) 
		 {
         pseg.Top=0;
         pseg.Left=i*wseg+1;
         i++;
         }
        }                        

  /// <summary> 
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

  #region Component Designer generated code
  /// <summary> 
  /// Required method for Designer support - do not modify 
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Display
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "Display";
            this.Size = new System.Drawing.Size(432, 57);
            this.Load += new System.EventHandler(this.Display_Load);
            this.ResumeLayout(false);

        }
  #endregion
 }
}
