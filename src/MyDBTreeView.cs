/*
 * Shows ports and the nodes attached to each port as a two-level tree inside a user control hosted
 * by an MDI child of the main form. On Load the control takes the main form's database object and
 * builds the tree from its Ports and Uzels tables, choosing each icon from a type column.
 * Selecting a top-level node enables a toolbar button and a menu item on the main form, and
 * selecting a child node disables them. Double-clicking a top-level node brings up that port's
 * window, activating an open one with the same id or creating a new one. MyTreeNode carries the
 * database id that each node was built from.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace CountersControl
{
	public class MyDBTreeView : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TreeView treeView1;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the last port window made by CreateNewFormPort; each new window replaces the
        /// reference.
        /// </summary>
        private FormPort fport;
        /// <summary>
        /// Assigned from the main form in MyDBTreeView_Load and read by FillTree, so it is null
        /// until Load has run.
        /// </summary>
        private DataBase myDataBase;
        /// <summary>
        /// Icons 0 to 10: ports use 0–4 and child nodes use 3 and 5–10, as chosen in FillTree.
        /// </summary>
        private ImageList imageList1;

        public MyDBTreeView()
		{
			InitializeComponent();
		}

		
		private void MyDBTreeView_Resize(object sender, System.EventArgs e)
		{			
			
		}

        public void FillTree()
        {
                // Clearing first lets FillTree be called again to rebuild the tree.
                treeView1.Nodes.Clear();
                
                try
                {
                    TreeNode TreeNodePort = null;
                    TreeNode TreeNodeUzel = null;

                    // Both tables are loaded before the loop, because each port row scans the
                    // whole Uzels table for its children.
                    myDataBase.adapterports.Fill(myDataBase.DataSet1.Ports);
                    myDataBase.adapteruzels.Fill(myDataBase.DataSet1.Uzels);

                    foreach (DataRow row in myDataBase.DataSet1.Ports.Rows)
                    {
                        TreeNodePort = new MyTreeNode((int)row["id"], row["naimport"].ToString());                        
                        treeView1.Nodes.Add(TreeNodePort);
                        int indexnode = 0;
                        // Chooses the port icon by type: "USB->RS-485" gives index 2, and a type
                        // not listed keeps index 0.
                        switch (row["typeport"].ToString())
                        {
                            case "RS-232":
                                indexnode = 0;
                                break;
                            case "RS-232->RS-485":
                                indexnode = 1;
                                break;
                            case "USB->RS-485": 
                                indexnode = 2;
                                break;
                            case "Ethernet":
                                indexnode = 3;
                                break;
                            case "MODEM":
                                indexnode = 4;
                                break;
                        }
                        TreeNodePort.ImageIndex = indexnode;
                        TreeNodePort.SelectedImageIndex = indexnode;
                        // Children are found by a full scan of Uzels for each port, comparing
                        // idports with the port id as strings, so the work grows with the number
                        // of ports times the number of nodes.
                        foreach (DataRow rowuzel in myDataBase.DataSet1.Uzels.Rows)
                        {
                            if (rowuzel["idports"].ToString() == row["id"].ToString())
                            {
                                TreeNodeUzel = new MyTreeNode((int)rowuzel["id"], rowuzel["naimuzel"].ToString());
                                TreeNodePort.Nodes.Add(TreeNodeUzel);
                                // Index 3 stays for a child whose type matches none of the cases
                                // below; "US800" and "US800(2)" share index 5.
                                indexnode = 3;
                                switch (rowuzel["typeuzel"].ToString())
                                {
                                    case "US800":
                                    case "US800(2)":
                                            indexnode = 5;
                                        break;
                                    case "Encont":
                                        indexnode = 6;
                                        break;
                                    case "US800-4":
                                        indexnode = 7;
                                        break;
                                    case "US800M":
                                        indexnode = 8;
                                        break;
                                    case "US800M_AB":
                                        indexnode = 9;
                                        break;
                                    case "US800_Axx":
                                        indexnode = 10;
                                        break;                                            
                                }
                                TreeNodeUzel.ImageIndex = indexnode;
                                TreeNodeUzel.SelectedImageIndex = indexnode;
                            }
                        }
                    }
                }
                catch (System.Data.OleDb.OleDbException exp)
                {
                    // Only OleDb errors are caught and shown; nodes added before the failure stay
                    // in the tree.
                    MessageBox.Show(exp.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }

        }
        
        /// <summary>
        /// Enables the main form's toolStripButton2 and the second item of its first menu only
        /// while a top-level node is selected.
        /// </summary>
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Requires the hosting form to be an MDI child whose MDI parent is a Form1, or the
            // cast throws.
            Form1 fmain = (Form1)this.ParentForm.MdiParent;
            ToolStripMenuItem ShowTreeToolItem = (ToolStripMenuItem)fmain.MainMenuStrip.Items[0];

            if (treeView1.SelectedNode.Level == 0)
            {
                fmain.toolStripButton2.Enabled = true;
                ShowTreeToolItem.DropDownItems[1].Enabled = true;
            }
            else 
            {
                fmain.toolStripButton2.Enabled = false;
                ShowTreeToolItem.DropDownItems[1].Enabled = false;
            }
        }
        /// <summary>
        /// Вызывается при двойном щелчке по узлу
        /// Создаёт, если это является необходимым и требуемым окно порта по индексу узла или представляет его
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Not Used</param>
        public void treeView1_DoubleClick(object sender, System.EventArgs e)
        {
            Form1 fmain = (Form1)this.ParentForm.ParentForm;

            // With no selected node there is nothing to open.
            if (treeView1.SelectedNode == null) { return; }
            
            // Only top-level nodes are ports; double-clicking a child node does nothing.
            if (treeView1.SelectedNode.Level == 0)
            {
                bool _activated = false;
                foreach (Form form in fmain.MdiChildren)
                {
                    // An open FormPort whose my_idofport equals the node's id is activated instead
                    // of a duplicate window being opened.
                    if (form.GetType().ToString() == "CountersControl.FormPort")
                    {
                        if (((FormPort)form).my_idofport == ((MyTreeNode)treeView1.SelectedNode).my_id)
                        {
                            _activated = true;
                            form.Activate();
                        }                        
                    }
                }
                // A new window is created only when no matching window was found.
                if (!_activated)
                { CreateNewFormPort(); }
            }
        }

        /// <summary>
        /// Opens a port window for the selected node as an MDI child of the same parent, titled
        /// with the node text; the control's Parent must be a FormListOfPorts.
        /// </summary>
        private void CreateNewFormPort()
        {
            Form1 fmain = (Form1)this.ParentForm.MdiParent;
            fport = new FormPort((FormListOfPorts)this.Parent, ((MyTreeNode)treeView1.SelectedNode).my_id);
            fport.MdiParent = this.ParentForm.MdiParent;
            fport.my_WindowCaption = treeView1.SelectedNode.Text;

            fport.Show();

            // Called after Show, so the new window is already open when this runs.
            fmain.myDrawClientPortWindows();
        }

        private void MyDBTreeView_Load(object sender, System.EventArgs e)
        {
            Form1 paren_form = (Form1)this.ParentForm.MdiParent;

            // This must be assigned before FillTree runs, because FillTree dereferences it.
            myDataBase = paren_form.myDataBase;

            FillTree();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyDBTreeView));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.treeView1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(4, 7);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(178, 253);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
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
            this.imageList1.Images.SetKeyName(5, "ЭБ_М1_TRANSP.png");
            this.imageList1.Images.SetKeyName(6, "ЭНКОНТ.png");
            this.imageList1.Images.SetKeyName(7, "ЭБ_4Х.png");
            this.imageList1.Images.SetKeyName(8, "ЭБ_М2.png");
            this.imageList1.Images.SetKeyName(9, "ЭБ_М0.png");
            this.imageList1.Images.SetKeyName(10, "ЭБ_А.png");
            // 
            // MyDBTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Name = "MyDBTreeView";
            this.Size = new System.Drawing.Size(195, 289);
            this.Load += new System.EventHandler(this.MyDBTreeView_Load);
            this.Resize += new System.EventHandler(this.MyDBTreeView_Resize);
            this.ResumeLayout(false);

        }
		#endregion
	}

	/// <summary>
	/// Наследник TreeNode для содержания доп.инфы
	/// </summary>
	class MyTreeNode:TreeNode
	{
		public int my_id{get{return id;}}

		/// <summary>
		/// Stays -1 only until the constructor, which is the sole constructor, assigns it.
		/// </summary>
		private int id=-1;

		/// <summary>
		/// id0 is the row's id column, and naim becomes the visible node text.
		/// </summary>
		public MyTreeNode(int id0, string naim)
		{
			this.Text=naim;
			id=id0;
		}
	}
}
