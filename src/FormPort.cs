/*
 * Hosts one port as an MDI child window. It draws a PortObj for the port and one UzelObj for each
 * Uzels row whose idports matches, then routes main-menu and context-menu commands to forms chosen
 * by the row's TypeUzel string, so every type dispatch chain below has to be kept in step when a
 * device type is added. Each command that talks to hardware reuses the single Obmen field: it
 * calls mySetupComPort, opens the serial port, does its exchange and closes the port again. The
 * focused node comes from myUzelMenuEnabled, and ModemFlag, read from the port row's typeport,
 * decides whether GSM items are shown and whether a hang-up is sent on close. Database changes go
 * through DataSet1 and its adapters and are followed by myFillTree on the owning ports list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CountersControl
{
    public partial class FormPort : Form
    {
        /// <summary>
        /// Taken from the Form1 MDI parent in FormPort_Load and null before that, so nothing that
        /// touches the database can run before Load.
        /// </summary>
        private DataBase myDataBase;
        /// <summary>
        /// Created in FormPort_Load. Its myNumPort is the port passed to every mySetupComPort call
        /// here, and myEditPort keeps it in step with the Ports row.
        /// </summary>
        private PortObj my_port;
        /// <summary>
        /// Set only by myUzelMenuEnabled and null until then. Monitor, settings, archive, test,
        /// connect and diagnostic commands dereference it, so a node must have been focused first.
        /// </summary>
        private UzelObj my_FocusedUzel;
        /// <summary>
        /// Ports list that gets myFillTree after each insert, edit or delete, so its tree matches
        /// the saved tables.
        /// </summary>
        private FormListOfPorts myfmListOfPorts;
        /// <summary>
        /// True when the port row's typeport equals "MODEM". It is set in Load and recomputed by
        /// myEditPort. It makes the GSM items visible in both context menus and makes closing and
        /// deleting send GSM_Disconnect first.
        /// </summary>
        private bool ModemFlag = false;
        /// <summary>
        /// Primary key of the focused node's Uzels row, set by myUzelMenuEnabled. The value -1
        /// means no node has been focused yet, and myDeleteUzel returns on it.
        /// </summary>
        private int idrecofuzels = -1;
        /// <summary>
        /// One exchange object shared by every serial and GSM command of this window. Each command
        /// calls mySetupComPort before mySerialPortOpen and closes the port when it is done. The
        /// same instance is also handed to the system log forms.
        /// </summary>
        private Obmen ob = new Obmen();
        /// <summary>
        /// Key of this port's row in DataSet1.Ports. It is fixed by the constructor and exposed
        /// read-only through my_idofport.
        /// </summary>
        private int idofport = 0;
        private string WindowCaption = "";
        /// <summary>
        /// Setting this also sets the form title. FormPort_Load copies the stored value into the
        /// first main-menu item, so it must be assigned before the form loads for that item to show
        /// it.
        /// </summary>
        public string my_WindowCaption
        {
            set
            {
                WindowCaption = value;
                this.Text = WindowCaption;
            }
            get
            {
                return WindowCaption;
            }
        }
        public int my_idofport
        {
            get
            {
                return idofport;
            }
        }
        
        /// <summary>
        /// idofport0 must be an existing Ports key: Load looks it up with Find and reads typeport
        /// from the result without a null check. fm is the list whose tree is refilled after
        /// changes.
        /// </summary>
        public FormPort(FormListOfPorts fm, int idofport0)
        {
            InitializeComponent();
            // Repaints the whole client area on every resize, so node controls drawn at fixed
            // offsets are redrawn cleanly.
            this.ResizeRedraw = true;
            myfmListOfPorts = fm;
            idofport = idofport0;
        }

        /// <summary>
        /// Places the port control at (0, 50) and each node of this port to its right, 150 pixels
        /// apart, in the order the rows appear in DataSet1.Uzels.
        /// </summary>
        private void FormPort_Load(object sender, EventArgs e)
        {
            toolStripMenuItem1.Text = WindowCaption;
            menuStrip1.Visible = false;
            // The cast requires the form to be an MDI child of Form1; any other parent, or none,
            // throws here.
            myDataBase = ((Form1)MdiParent).myDataBase;
            my_port = new PortObj(my_idofport,myDataBase);
            my_port.Parent = this;
            my_port.Left = 0;
            my_port.Top = 50;
            // Only the port control gets contextMenuStrip1; its Opening handler toggles the GSM
            // items by ModemFlag.
            my_port.ContextMenuStrip = contextMenuStrip1;

            // Find works on the Ports primary key. When no row has this id, portrow is null and
            // the next line throws.
            DataRow portrow=myDataBase.DataSet1.Ports.Rows.Find(my_idofport);
            // This is an exact, case-sensitive comparison, so any other spelling of the type
            // leaves ModemFlag false and hides all GSM items.
            if(portrow["typeport"].ToString()=="MODEM")
            {
              ModemFlag=true;
            }
            else
            {
                ModemFlag=false;
            }
            // i counts only this port's nodes, so rows of other ports leave no gaps in the layout.
            int i = 0;
            //перебираем все строки в таблице Узлов

            foreach (DataRow r2 in myDataBase.DataSet1.Uzels.Rows)
            {

                //если данный row соответствует данному порту (по его idports), наносим на экран (my_port) UzelObj (далее-объект узла)
                if ((int)r2["idports"] == my_idofport)
                {

                    // Worked example: the third matching row has i = 2, so Left = 150 + 2 * 150 =
                    // 450.
                    UzelObj my_uzel=new UzelObj((int)r2["id"], myDataBase);
                    my_uzel.Parent = this;
                    my_uzel.Left = 150 + i * 150;
                    my_uzel.Top = 50;
                    my_uzel.ContextMenuStrip = contextMenuStrip2;//назначаем каждому объекту узла contextmenu, где перечислены функции
                    i++;
                }

            }
            // The node menu stays greyed until myUzelMenuEnabled(true, ...) reports a focused
            // node.
            узелToolStripMenuItem.Enabled = false;
           
        }

        // делает пункты меню, относящиеся к порту, активными (enable=true) или неактивными (enable=false), также делает активными кнопки на форме порта
        //размещает в объекте myFormInsp (инспектор свойств объектов на форме) свойства порта (my_port)
        public void myPortMenuEnabled(bool enable)
        {
            // Parent toolbar buttons 4 to 7 follow the port menu's enabled state.
            toolStripMenuItem1.Enabled = enable;
            ((Form1)MdiParent).toolStripButton4.Enabled = enable;
            ((Form1)MdiParent).toolStripButton5.Enabled = enable;
            ((Form1)MdiParent).toolStripButton6.Enabled = enable;
            ((Form1)MdiParent).toolStripButton7.Enabled = enable;
            // Only enabling fills the property inspector with the port and points the parent's
            // mypointFormPort at this form; disabling leaves both as they were.
            if (enable) { ((Form1)MdiParent).myFormInsp.myFillList("Port", my_port); ((Form1)MdiParent).mypointFormPort = this; }
        }

        // делает пункты меню, относящиеся к объекту узла, активными (enable=true) или неактивными (enable=false), также делает активными кнопки на форме порта
        //размещает в объекте myFormInsp (инспектор свойств объектов на форме) переданный объект узла
        public void myUzelMenuEnabled(bool enable, string Caption, int idrec, UzelObj focusuzel)
        {
            // Parent toolbar buttons 8 to 13 follow the node menu's enabled state.
            узелToolStripMenuItem.Enabled = enable;
            ((Form1)MdiParent).toolStripButton8.Enabled = enable;
            ((Form1)MdiParent).toolStripButton9.Enabled = enable;
            ((Form1)MdiParent).toolStripButton10.Enabled = enable;
            ((Form1)MdiParent).toolStripButton11.Enabled = enable;
            ((Form1)MdiParent).toolStripButton12.Enabled = enable;
            ((Form1)MdiParent).toolStripButton13.Enabled = enable;
            // Disabling only greys the items. idrecofuzels, my_FocusedUzel and the menu caption
            // keep their last values, so later commands still act on the last focused node.
            if (enable)
            {
                // A null Caption keeps the previous text of the node menu.
                if (Caption != null) узелToolStripMenuItem.Text = Caption;
                idrecofuzels = idrec;
                my_FocusedUzel = focusuzel;
                ((Form1)MdiParent).myFormInsp.myFillList("Uzel", focusuzel);
                ((Form1)MdiParent).mypointFormPort = this;
            }
        }

        private void закрытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which sends a GSM hang-up first when the port is a modem.
            Close();
        }

        private void удалитьУзелToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDeleteUzel();
        }

        /// <summary>
        /// Deletes the focused node in this order: confirm, check that a node is focused, remove
        /// its control, mark its row deleted, save through the adapter, refill the ports tree, then
        /// lay out the remaining nodes again.
        /// </summary>
        public void myDeleteUzel()
        {
            // The question comes before the -1 check, so it is asked even when no node has been
            // focused.
            if (MessageBox.Show("Вы уверены, что хотите удалить узел учета?", "Предупреждение!!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;
            if (idrecofuzels == -1) return;
            int iduzel = idrecofuzels;
            // Controls are matched by type name and my_iduzelrow, not by reference to
            // my_FocusedUzel.
            foreach (Control c in Controls)
            {
                if (c.GetType().ToString() == "CountersControl.UzelObj" && ((UzelObj)c).my_iduzelrow == iduzel)
                {
                    Controls.Remove(c);
                }

            }
          {
                
                // Find locates the row by key and IndexOf turns it into a position. Delete only
                // marks the row Deleted; the adapter Update below sends the delete to the
                // database.
                int i = myDataBase.DataSet1.Uzels.Rows.IndexOf(myDataBase.DataSet1.Uzels.Rows.Find(iduzel));
                myDataBase.DataSet1.Uzels.Rows[i].Delete();
                // Blocks the UI thread for 20 ms before the update and for 1 s after it, before
                // the tree is rebuilt.
                System.Threading.Thread.Sleep(20);
                myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                System.Threading.Thread.Sleep(1000);
                myfmListOfPorts.myFillTree();
                
                // Closes the gap left by the removed node. For example, nodes at 150, 300 and 450
                // with the middle one deleted end up at 150 and 300.
                mySetLocationUzels();
            }
        }
        /// <summary>
        /// Returns null when no row has that key; the callers index into the result directly.
        /// </summary>
        private DataRow my_FindUselRow(int idrow)
        {
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrow);
            return r;

        }

        private void добавитьУзелToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myAddNewUzel();
        }
        /// <summary>
        /// Interactive add. The user picks a device type, a type-specific dialog edits a new
        /// record, the record is inserted and saved, and a node control is drawn for it. It returns
        /// false and changes nothing when either dialog is cancelled.
        /// </summary>
        public bool myAddNewUzel()
        {
            // Stays null when none of the seven radio buttons is checked, which sends the method
            // to return false at the ShowDialog check.
            Form addform=null;
            UzelObj my_uzelob;
            // The record is bound to this port's id and passed to the dialog. Insert reads its
            // fields after the dialog closes, so whatever the dialog stores on this object is what
            // gets saved.
            UzelTableRecord uzelrecord = new UzelTableRecord(my_idofport);
            FormChooseDeviceType fm = new FormChooseDeviceType();
            if(fm.ShowDialog()==DialogResult.Cancel)
            {
                return false;
            }
            // Each branch sets the type string that every dispatch method compares against, plus
            // default sensor labels. Encont and US800-4 get four labels; the other types get two.
            if(fm.radioButton1.Checked)
            {
                addform = new AddUzelDialog(uzelrecord,my_port,true,ModemFlag);
                uzelrecord.myTypeUzel = "US800"; uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
            }
            if(fm.radioButton2.Checked)
            {
                addform = new AddUzelDialogEncont(uzelrecord, my_port,true,ModemFlag);
                uzelrecord.myTypeUzel = "Encont"; uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy="; uzelrecord.mysensor3 = "УПР 3 dy="; uzelrecord.mysensor4 = "УПР 4 dy=";
            }
            if (fm.radioButton3.Checked)
            {
                addform = new AddUzelDialogUS800_4(uzelrecord, my_port, true, ModemFlag);
                uzelrecord.myTypeUzel = "US800-4"; uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy="; uzelrecord.mysensor3 = "УПР 3 dy="; uzelrecord.mysensor4 = "УПР 4 dy=";
            }
            if (fm.radioButton4.Checked)
            {
                addform = new AddUzelDialogUS800_2019(uzelrecord, my_port, true, ModemFlag);
                uzelrecord.myTypeUzel = "US800(2)";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
            }
            if (fm.radioButton5.Checked)
            {
                addform = new AddUzelDialogUS800_2019_AB(uzelrecord, my_port, true, ModemFlag);
                uzelrecord.myTypeUzel = "US800M_AB";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
            }
            if (fm.radioButton6.Checked)
            {
                addform = new AddUzelDialogUS800M(uzelrecord, my_port, true, ModemFlag);
                uzelrecord.myTypeUzel = "US800M";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
            }
            if (fm.radioButton7.Checked)
            {
                addform = new AddUzelDialogUS800_Axx(uzelrecord, my_port, true, ModemFlag);
                uzelrecord.myTypeUzel = "US800_Axx";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
            }
            
            // Only OK saves. A null addform short-circuits, so ShowDialog is not called when no
            // type was chosen.
            if (addform != null && addform.ShowDialog() == DialogResult.OK)
            {

                // The arguments are positional and must match the adapter's Insert parameter order
                // exactly; the literal 1 sits between mydatesens8 and myEd_Q.
                myDataBase.adapteruzels.Insert(uzelrecord.myidport, uzelrecord.myTypeUzel, 
                    uzelrecord.myAddres, uzelrecord.myBaudRate, uzelrecord.myTimeRead, uzelrecord.myWhere, 
                    uzelrecord.myAbout, uzelrecord.myNameUzel, uzelrecord.mypokazshkala1, uzelrecord.mypokazshkala2,
                        uzelrecord.myshkala1, uzelrecord.myshkala2, uzelrecord.mysernum, uzelrecord.myabonnum, uzelrecord.mynameotv,
                        uzelrecord.mytypeUS800, uzelrecord.mysensor1, uzelrecord.mydatesens1, 
                        uzelrecord.mysensor2, uzelrecord.mydatesens2, uzelrecord.mysensor3, uzelrecord.mydatesens3, uzelrecord.mysensor4,uzelrecord.mydatesens4,
                        uzelrecord.mysensor5, uzelrecord.mydatesens5, uzelrecord.mysensor6, uzelrecord.mydatesens6, uzelrecord.mysensor7, uzelrecord.mydatesens7, 
                        uzelrecord.mysensor8, uzelrecord.mydatesens8, 1,uzelrecord.myEd_Q,uzelrecord.myEd_M,uzelrecord.myMesto,uzelrecord.myTimeReceive,uzelrecord.myGSM_Number); 

                // Update sends every pending change in DataSet1.Uzels, not only this node.
                myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                myfmListOfPorts.myFillTree();
                // myFindNoDrawUzels returns the last Uzels row with no control on this form, and
                // the new control is built for that id. The freshly inserted row therefore has to
                // be present in DataSet1.Uzels by this point.
                my_uzelob = new UzelObj(myFindNoDrawUzels(), myDataBase);
                // No position is set here; mySetLocationUzels below places every node again, the
                // new one included.
                my_uzelob.Parent = this;
                my_uzelob.ContextMenuStrip = contextMenuStrip2;
                mySetLocationUzels();
                // Encont only: two report-parameter rows are added, one for each system label,
                // keyed by the new node's row id. They come after the control is built because the
                // id is read from it.
                if(fm.radioButton2.Checked)
                { 
                    //для ENCONT добавим по два  (в таблице словарь FormOfReportsParamsTeplo) параметра
                    myDataBase.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 1", my_uzelob.my_iduzelrow, "да", "да");
                    myDataBase.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 2", my_uzelob.my_iduzelrow, "да", "да");
                    myDataBase.adapterrepparamteplo.Update(myDataBase.DataSet1.FormOfReportsParamsTeplo);
                }
                 return true;
            }
            return false;
        }
        /// <summary>
        /// Non-interactive variant. DevType must be one of the seven type strings used below, and
        /// the address and baud rate are preset on the record before the dialog opens. Any other
        /// DevType leaves addform null and returns false. Unlike the interactive variant, ModemFlag
        /// is not passed to the dialogs.
        /// </summary>
        public bool myAddNewUzel(string DevType, byte DevAddr, int Baudrate)
        {
            Form addform = null;
            UzelObj my_uzelob;
            UzelTableRecord uzelrecord = new UzelTableRecord(my_idofport);
            FormChooseDeviceType fm = new FormChooseDeviceType();
            if (DevType == "US800")
            {
                addform = new AddUzelDialog(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "US800"; uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
                // These preset values reach the dialog through the shared record object, which was
                // passed to the dialog constructor just above.
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            else if (DevType=="Encont")
            {
                addform = new AddUzelDialogEncont(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "Encont"; uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy="; uzelrecord.mysensor3 = "УПР 3 dy="; uzelrecord.mysensor4 = "УПР 4 dy=";
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            else if (DevType=="US800-4")
            {
                addform = new AddUzelDialogUS800_4(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "US800-4"; uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy="; uzelrecord.mysensor3 = "УПР 3 dy="; uzelrecord.mysensor4 = "УПР 4 dy=";
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            else if (DevType=="US800(2)")
            {
                addform = new AddUzelDialogUS800_2019(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "US800(2)";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            else if (DevType == "US800M_AB")
            {
                addform = new AddUzelDialogUS800_2019_AB(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "US800M_AB";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            else if (DevType == "US800M")
            {
                addform = new AddUzelDialogUS800M(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "US800M";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            else if (DevType == "US800_Axx")
            {
                addform = new AddUzelDialogUS800_Axx(uzelrecord, my_port, true);
                uzelrecord.myTypeUzel = "US800_Axx";
                uzelrecord.mysensor1 = "УПР 1 dy="; uzelrecord.mysensor2 = "УПР 2 dy=";
                uzelrecord.myAddres = DevAddr;
                uzelrecord.myBaudRate = Baudrate;
            }
            

            if (addform != null && addform.ShowDialog() == DialogResult.OK)
            {

                // The argument order is the same as in the interactive variant, including the
                // literal 1 before myEd_Q.
                myDataBase.adapteruzels.Insert(uzelrecord.myidport, uzelrecord.myTypeUzel,
                    uzelrecord.myAddres, uzelrecord.myBaudRate, uzelrecord.myTimeRead, uzelrecord.myWhere,
                    uzelrecord.myAbout, uzelrecord.myNameUzel, uzelrecord.mypokazshkala1, uzelrecord.mypokazshkala2,
                        uzelrecord.myshkala1, uzelrecord.myshkala2, uzelrecord.mysernum, uzelrecord.myabonnum, uzelrecord.mynameotv,
                        uzelrecord.mytypeUS800, uzelrecord.mysensor1, uzelrecord.mydatesens1,
                        uzelrecord.mysensor2, uzelrecord.mydatesens2, uzelrecord.mysensor3, uzelrecord.mydatesens3, uzelrecord.mysensor4, uzelrecord.mydatesens4,
                        uzelrecord.mysensor5, uzelrecord.mydatesens5, uzelrecord.mysensor6, uzelrecord.mydatesens6, uzelrecord.mysensor7, uzelrecord.mydatesens7,
                        uzelrecord.mysensor8, uzelrecord.mydatesens8, 1, uzelrecord.myEd_Q, uzelrecord.myEd_M,uzelrecord.myMesto,uzelrecord.myTimeReceive,uzelrecord.myGSM_Number);

                myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                myfmListOfPorts.myFillTree();
                // The new node's id again comes from myFindNoDrawUzels, as in the interactive
                // variant.
                my_uzelob = new UzelObj(myFindNoDrawUzels(), myDataBase);
                my_uzelob.Parent = this;
                my_uzelob.ContextMenuStrip = contextMenuStrip2;
                mySetLocationUzels();
                // The Encont report rows depend on DevType here instead of on the radio button.
                if (DevType == "Encont")
                {
                    //для ENCONT добавим по два  (в таблице словарь FormOfReportsParamsTeplo) параметра
                    myDataBase.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 1", my_uzelob.my_iduzelrow, "да", "да");
                    myDataBase.adapterrepparamteplo.Insert("да", "да", "да", "да", "да", "да", "Отчет по системе 2", my_uzelob.my_iduzelrow, "да", "да");
                    myDataBase.adapterrepparamteplo.Update(myDataBase.DataSet1.FormOfReportsParamsTeplo);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the id of the last Uzels row that has no UzelObj on this form, or -1 when every
        /// row has one. The scan covers the whole Uzels table, not only this port's rows, so the result
        /// depends on row order. Callers rely on it finding the row they just inserted.
        /// </summary>
        public int myFindNoDrawUzels()
        {
            // retid keeps the last unmatched row, because each later unmatched row overwrites it.
            // Example: rows 5, 9 and 12, where 5 and 12 have controls, give 9; if both 9 and 12
            // lack controls, the result is 12.
            int retid = -1;
            int tempid = -1;
            bool drawn;
            foreach (DataRow r in myDataBase.DataSet1.Uzels.Rows)
            {
                drawn = false;               
                tempid = (int)r["id"];
                // The whole Controls collection is scanned for every row, so the cost grows with
                // rows times controls.
                foreach (Control c in Controls)
                {
                    if (c.GetType().ToString() == "CountersControl.UzelObj" && ((UzelObj)c).my_iduzelrow == tempid)
                    {
                        drawn = true;
                    }
                }
                if (!drawn)
                {
                    retid = tempid;
                }
            }

            return retid;
        }
        /// <summary>
        /// Lays out every UzelObj in Controls order with the same spacing as Load. The k-th node
        /// found, counting from 0, goes to Left = 150 + k * 150 and Top = 50.
        /// </summary>
        private void mySetLocationUzels()
        {
            int i = 0;
            foreach (Control c in Controls)
            {
                if (c.GetType().ToString() == "CountersControl.UzelObj")
                {
                    ((UzelObj)c).Left = 150 + i * 150;
                    ((UzelObj)c).Top = 50;
                    i++;
                }
            }
        }

        /// <summary>
        /// Probes the focused node: it opens the serial port with the node's row settings, sends a
        /// type-specific request, shows the result on the node control and closes the port. It is
        /// public, and toolStripMenuItem16 reuses it.
        /// </summary>
        public void тестСвязиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string deviceid = "";
            byte devtypeid = 0;
            // Uses idrecofuzels, so a node must be focused; with -1 the row is null and the next
            // line throws.
            DataRow r = my_FindUselRow(idrecofuzels);
            // The row supplies type, address, port number, baud rate and read time. The unboxing
            // casts need the address column to hold a byte and the others an int; any other stored
            // type throws InvalidCastException.
            ob.mySetupComPort(r["typeuzel"].ToString(), (byte)r["addres"], my_port.myNumPort, (int)r["baudrate"], (int)r["timeread"]);
            // When opening fails, the error text from ob.myError goes to the node's error provider
            // and the port is closed before returning.
            if (!ob.mySerialPortOpen())
            {
                // The caption is set and then cleared at once, so only the error provider stays
                // visible.
                my_FocusedUzel.myTestText = "Тест - ошибка";
                my_FocusedUzel.myTestText = "";
                my_FocusedUzel.mySetErrorProvider(ob.myError);
                ob.mySerialPortClose();
                return;
            }

            // US800: the device is taken out of archive mode first, then after a 200 ms pause
            // parameter (0, 0) is read into a 256-byte buffer.
            if (r["typeuzel"].ToString() == "US800")
            {
                byte[] b = new byte[256];
                if (!ob.myLeaveRezhArhiv())
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                    ob.mySerialPortClose();
                    return;
                }
                System.Threading.Thread.Sleep(200);
                if (ob.ReadParametrFromU800orEncont(0, 0, b))
                {

                    // Collects bytes up to the first carriage return (13). Example: bytes
                    // 'A','1','2','3','4','5','6',13 give deviceid "A123456", and Substring(1, 5)
                    // shows "12345". A reply with fewer than six characters before the 13 makes
                    // Substring throw.
                    int j = 0;
                    while (b[j] != 13)
                    {
                        deviceid = deviceid + (char)b[j];
                        j++;
                        // The check comes after the increment, so when j reaches 256 the loop
                        // stops before b[256] is read.
                        if (j > 255) break;
                    }
                    my_FocusedUzel.mySetErrorProvider("");
                    my_FocusedUzel.myTestText = "Тест - ОК";
                    my_FocusedUzel.myRashod = deviceid.Substring(1, 5);
                    
                }
                else
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                }

            }
            else if (r["typeuzel"].ToString() == "US800(2)")
            {
                
                // US800(2) passes only when ACECP_ReadDeviceID succeeds and returns type id 1; a
                // different id counts as a failure.
                if (ob.ACECP_ReadDeviceID((byte)r["addres"], out devtypeid))
                {
                    if (devtypeid == 1)
                    {
                        my_FocusedUzel.mySetErrorProvider("");
                        my_FocusedUzel.myTestText = "Тест - ОК";
                    }
                    else
                    {
                        my_FocusedUzel.myTestText = "Тест - ошибка";
                        my_FocusedUzel.myTestText = "";
                        my_FocusedUzel.mySetErrorProvider(ob.myError);
                    }
                }
                else
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                }
            }
            else if (r["typeuzel"].ToString() == "US800M_AB")
            {
                // US800M_AB expects type id 2.
                if (ob.ACECP_ReadDeviceID((byte)r["addres"], out devtypeid))
                {
                    if (devtypeid == 2)
                    {
                        my_FocusedUzel.mySetErrorProvider("");
                        my_FocusedUzel.myTestText = "Тест - ОК";
                    }
                    else
                    {
                        my_FocusedUzel.myTestText = "Тест - ошибка";
                        my_FocusedUzel.myTestText = "";
                        my_FocusedUzel.mySetErrorProvider(ob.myError);
                    }
                }
                else
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                }
            }
            else if (r["typeuzel"].ToString() == "US800M")
            {
                // US800M expects type id 3.
                if (ob.ACECP_ReadDeviceID((byte)r["addres"], out devtypeid))
                {
                    if (devtypeid == 3)
                    {
                        my_FocusedUzel.mySetErrorProvider("");
                        my_FocusedUzel.myTestText = "Тест - ОК";
                    }
                    else
                    {
                        my_FocusedUzel.myTestText = "Тест - ошибка";
                        my_FocusedUzel.myTestText = "";
                        my_FocusedUzel.mySetErrorProvider(ob.myError);
                    }
                }
                else
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                }
            }
            else if (r["typeuzel"].ToString() == "US800_Axx")
            {
                // US800_Axx expects type id 4.
                if (ob.ACECP_ReadDeviceID((byte)r["addres"], out devtypeid))
                {
                    if (devtypeid == 4)
                    {
                        my_FocusedUzel.mySetErrorProvider("");
                        my_FocusedUzel.myTestText = "Тест - ОК";
                    }
                    else
                    {
                        my_FocusedUzel.myTestText = "Тест - ошибка";
                        my_FocusedUzel.myTestText = "";
                        my_FocusedUzel.mySetErrorProvider(ob.myError);
                    }
                }
                else
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                }
            }
            else//ENCONT, US800-4
            {
                // Encont, US800-4 and any unlisted type pass when archive parameter (5, 0) can be
                // read; the returned record time and bytes are not used.
                byte[] b = new byte[4];
                uint ntimerec;
                if (ob.myReadArhivParam(5, 0, out ntimerec, b))
                {
                    
                    my_FocusedUzel.mySetErrorProvider("");
                    my_FocusedUzel.myTestText = "Тест - ОК";
                }
                else
                {
                    my_FocusedUzel.myTestText = "Тест - ошибка";
                    my_FocusedUzel.myTestText = "";
                    my_FocusedUzel.mySetErrorProvider(ob.myError);
                }
            }
            // One close covers every branch that got past a successful open.
            ob.mySerialPortClose();

        }
        

        private void текущиеПоказанияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myGetNowParameters();
        }
        /// <summary>
        /// Opens the monitor form for the focused node's type and shows it modally. Any type not
        /// listed falls back to the US800-4 monitor.
        /// </summary>
        public void myGetNowParameters()
        {
            // Looks the row up by the focused control's own id rather than by idrecofuzels; both
            // are set together by myUzelMenuEnabled.
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(my_FocusedUzel.my_iduzelrow);
            Form fm=null;
            if (r["TypeUzel"].ToString() == "US800")
            {

                fm = new FormMonitorOfUzel(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800(2)")
            {
                fm = new frmMonitor_US800_2019(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800_Axx")
            {
                fm = new frmMonitor_US800_Axx(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800M_AB")
            {
                fm = new frmMonitor_US800_2019_AB(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800M")
            {
                fm = new frmMonitor_US800M(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "Encont")
            {
                fm = new FormMonitorOfUzelEncont(myDataBase, my_FocusedUzel, my_port);
            }
            else 
            {
                fm = new FormMonitorofUzelUS800_4(myDataBase, my_FocusedUzel, my_port);
            }
            fm.ShowDialog();
        }

        private void настроечныеПараметрыToolStripMenuItem_Click(object sender, EventArgs e)
        {
           myGetSetupParams();
        }
        /// <summary>
        /// For US800, Encont and the fallback types this opens a settings form. For US800(2),
        /// US800_Axx, US800M_AB and US800M it opens the same monitor forms as myGetNowParameters.
        /// contextMenuStrip2 hides its settings item for exactly those four types, while the
        /// main-menu item stays available.
        /// </summary>
        public void myGetSetupParams()
        {
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(my_FocusedUzel.my_iduzelrow);
            Form fm=null;
            if (r["TypeUzel"].ToString() == "US800")
            {

                fm = new FormSetupParameters1(myDataBase, my_FocusedUzel, my_port);
             }
             else if (r["TypeUzel"].ToString() == "US800(2)")
             {
                 fm = new frmMonitor_US800_2019(myDataBase, my_FocusedUzel, my_port);
             }
             else if (r["TypeUzel"].ToString() == "US800_Axx")
             {
                 fm = new frmMonitor_US800_Axx(myDataBase, my_FocusedUzel, my_port);
             }
             else if (r["TypeUzel"].ToString() == "US800M_AB")
             {
                 fm = new frmMonitor_US800_2019_AB(myDataBase, my_FocusedUzel, my_port);
             }
             else if (r["TypeUzel"].ToString() == "US800M")
             {
                 fm = new frmMonitor_US800M(myDataBase, my_FocusedUzel, my_port);
             }
             else if (r["TypeUzel"].ToString() == "Encont")
             {
                fm = new FormSetupParamEncont(myDataBase, my_FocusedUzel, my_port);
            }
            else
            {
                fm = new FormSetupParamUS800_4(myDataBase, my_FocusedUzel, my_port);
            }
            fm.ShowDialog();
        }

        public void архивыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myGetArhivs();
          }
        /// <summary>
        /// Opens the archive download form for the focused node's type; US800M_AB shares the
        /// US800(2) form. Any type not listed gets the US800-4 form.
        /// </summary>
        public void myGetArhivs()
        {
            // A missing row makes r null and the type test throws, so the focused node must still
            // exist in DataSet1.Uzels.
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(my_FocusedUzel.my_iduzelrow);
            Form fm = null;
            if (r["TypeUzel"].ToString() == "US800")
            {
                fm = new FormArhivOfUzel(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800(2)" || r["TypeUzel"].ToString() == "US800M_AB")
            {
                fm = new FormArhivOfUzelUS800_2019(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800_Axx")
            {
                fm = new FormArhivOfUzelUS800_Axx(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "US800M")
            {
                fm = new FormArhivOfUzelUS800M(myDataBase, my_FocusedUzel, my_port);
            }
            else if (r["TypeUzel"].ToString() == "Encont")
            {
                fm = new FormArhivOfEncont(myDataBase, my_FocusedUzel, my_port);
            }
            else
            {
                fm = new FormArhivOfUzelUS800_4(myDataBase, my_FocusedUzel, my_port);
            }
            fm.ShowDialog();
        }

        private void редактироватьСвойстваToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myEditPort();
        }
        /// <summary>
        /// Copies the port's three editable columns into a record, lets the dialog change it, and
        /// writes the values back to the row only on OK. It returns whether anything was saved.
        /// </summary>
        public bool myEditPort()
        {
            PortTableRecord portrecord = new PortTableRecord();
            DataRow row = myDataBase.DataSet1.Ports.Rows.Find(my_idofport);
            portrecord.myNaimPort = row["naimport"].ToString();
            portrecord.myNumPort = row["numport"].ToString();
            portrecord.myTypePort = row["typeport"].ToString();

             FormEditAddPort fm = new FormEditAddPort(portrecord);
            fm.Text = "Редактирование свойств порта - " + row["naimport"].ToString();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                //полям таблицы порта присвоем значения из полей диалоговой формы
                row["naimport"] = portrecord.myNaimPort;
                row["numport"] = portrecord.myNumPort;
                row["typeport"] = portrecord.myTypePort;
                // ModemFlag follows the new type right away, so context menus and close behaviour
                // change without reopening the window.
                if (portrecord.myTypePort == "MODEM") ModemFlag = true; else ModemFlag = false;
                // DataAdapter.Update sends every changed row of the Ports table, not only this
                // one.
                myDataBase.adapterports.Update(myDataBase.DataSet1.Ports);
                // The next mySetupComPort call uses the new port at once.
                my_port.myNumPort = portrecord.myNumPort;
                myfmListOfPorts.myFillTree();
                return true;
            }
            return false;

        }

        private void редактироватьСвойстваToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            myEditUzel();
        }
        /// <summary>
        /// Opens the edit dialog for the focused node's type and copies the dialog's record back
        /// into the Uzels row on OK. Returns true only when a save happened.
        /// </summary>
        public bool myEditUzel()
        {
            Form fm;
            // Built from the row with key idrecofuzels; with no focused node the row passed in is
            // null.
            UzelTableRecord uzelrecord = new UzelTableRecord(myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels));
            if (uzelrecord.myTypeUzel == "US800")
            {
                fm = new AddUzelDialog(uzelrecord,my_port, false);
            }
            else if (uzelrecord.myTypeUzel=="Encont")
            {
                fm = new AddUzelDialogEncont(uzelrecord, my_port,false);
            }
            else if(uzelrecord.myTypeUzel == "US800(2)")
            {
                fm = new AddUzelDialogUS800_2019(uzelrecord, my_port, false);
            }
            else if (uzelrecord.myTypeUzel == "US800_Axx")
            {
                fm = new AddUzelDialogUS800_Axx(uzelrecord, my_port, false);
            }
            else if(uzelrecord.myTypeUzel == "US800M_AB")
            {
                fm = new AddUzelDialogUS800_2019_AB(uzelrecord, my_port, false);
            }
            else if (uzelrecord.myTypeUzel == "US800M")
            {
                fm = new AddUzelDialogUS800M(uzelrecord, my_port, false);
            }
            else
            {
                // Any type string not listed above gets the US800-4 dialog.
                fm = new AddUzelDialogUS800_4(uzelrecord, my_port, false);
            }
           
            fm.Text = "Редактрование свойств узла - " + uzelrecord.myNameUzel;
            DialogResult res = fm.ShowDialog();
            
            
            // Each branch casts fm to the dialog class chosen above for the same type, so the type
            // test and the cast must change together. The US800 family branches copy TimeReceive
            // and Mesto but not ed_Q or ed_M.
            if (res == DialogResult.OK && uzelrecord.myTypeUzel == "US800")
            {
                // The row is looked up again with the same key that built the record.
                DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                r["TypeUzel"] = ((AddUzelDialog)fm).myuzelrecord.myTypeUzel;
                r["Addres"] = ((AddUzelDialog)fm).myuzelrecord.myAddres;
                r["BaudRate"] = ((AddUzelDialog)fm).myuzelrecord.myBaudRate;
                r["TimeRead"] = ((AddUzelDialog)fm).myuzelrecord.myTimeRead;
                r["TimeReceive"] = ((AddUzelDialog)fm).myuzelrecord.myTimeReceive;
                r["Where"] = ((AddUzelDialog)fm).myuzelrecord.myWhere;
                r["About"] = ((AddUzelDialog)fm).myuzelrecord.myAbout;
                r["NaimUzel"] = ((AddUzelDialog)fm).myuzelrecord.myNameUzel;
                r["pokazshkala1"] = ((AddUzelDialog)fm).myuzelrecord.mypokazshkala1;
                r["pokazshkala2"] = ((AddUzelDialog)fm).myuzelrecord.mypokazshkala2;
                r["shkala1"] = ((AddUzelDialog)fm).myuzelrecord.myshkala1;
                r["shkala2"] = ((AddUzelDialog)fm).myuzelrecord.myshkala2;
                r["abonnum"] = ((AddUzelDialog)fm).myuzelrecord.myabonnum;
                r["nameotv"] = ((AddUzelDialog)fm).myuzelrecord.mynameotv;
                r["typeUS800"] = ((AddUzelDialog)fm).myuzelrecord.mytypeUS800;
                r["sernum"] = ((AddUzelDialog)fm).myuzelrecord.mysernum;

                r["sensor1"] = ((AddUzelDialog)fm).myuzelrecord.mysensor1;
                r["datesens1"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens1;
                r["sensor2"] = ((AddUzelDialog)fm).myuzelrecord.mysensor2;
                r["datesens2"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens2;
                r["sensor3"] = ((AddUzelDialog)fm).myuzelrecord.mysensor3;
                r["datesens3"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens3;
                r["sensor4"] = ((AddUzelDialog)fm).myuzelrecord.mysensor4;
                r["datesens4"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens4;
                r["sensor5"] = ((AddUzelDialog)fm).myuzelrecord.mysensor5;
                r["datesens5"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens5;
                r["sensor6"] = ((AddUzelDialog)fm).myuzelrecord.mysensor6;
                r["datesens6"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens6;
                r["sensor7"] = ((AddUzelDialog)fm).myuzelrecord.mysensor7;
                r["datesens7"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens7;
                r["sensor8"] = ((AddUzelDialog)fm).myuzelrecord.mysensor8;
                r["datesens8"] = ((AddUzelDialog)fm).myuzelrecord.mydatesens8;
                r["Mesto"] = ((AddUzelDialog)fm).myuzelrecord.myMesto;
                r["GSM_Number"] = ((AddUzelDialog)fm).myuzelrecord.myGSM_Number;
                myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                myfmListOfPorts.myFillTree();
           
                return true;
             }
             if (res == DialogResult.OK && uzelrecord.myTypeUzel == "US800(2)")
             {
                 DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                 r["TypeUzel"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myTypeUzel;
                 r["Addres"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myAddres;
                 r["BaudRate"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myBaudRate;
                 r["TimeRead"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myTimeRead;
                 r["TimeReceive"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myTimeReceive;
                 r["Where"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myWhere;
                 r["About"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myAbout;
                 r["NaimUzel"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myNameUzel;
                 r["pokazshkala1"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mypokazshkala1;
                 r["pokazshkala2"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mypokazshkala2;
                 r["shkala1"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myshkala1;
                 r["shkala2"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myshkala2;
                 r["abonnum"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myabonnum;
                 r["nameotv"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mynameotv;
                 r["typeUS800"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mytypeUS800;
                 r["sernum"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysernum;

                 r["sensor1"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor1;
                 r["datesens1"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens1;
                 r["sensor2"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor2;
                 r["datesens2"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens2;
                 r["sensor3"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor3;
                 r["datesens3"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens3;
                 r["sensor4"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor4;
                 r["datesens4"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens4;
                 r["sensor5"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor5;
                 r["datesens5"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens5;
                 r["sensor6"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor6;
                 r["datesens6"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens6;
                 r["sensor7"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor7;
                 r["datesens7"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens7;
                 r["sensor8"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mysensor8;
                 r["datesens8"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.mydatesens8;
                 r["Mesto"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myMesto;
                 r["GSM_Number"] = ((AddUzelDialogUS800_2019)fm).myuzelrecord.myGSM_Number;
                 myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                 myfmListOfPorts.myFillTree();

                 return true;
             }
             if (res == DialogResult.OK && uzelrecord.myTypeUzel == "US800_Axx")
             {
                 DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                 r["TypeUzel"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myTypeUzel;
                 r["Addres"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myAddres;
                 r["BaudRate"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myBaudRate;
                 r["TimeRead"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myTimeRead;
                 r["TimeReceive"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myTimeReceive;
                 r["Where"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myWhere;
                 r["About"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myAbout;
                 r["NaimUzel"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myNameUzel;
                 r["pokazshkala1"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mypokazshkala1;
                 r["pokazshkala2"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mypokazshkala2;
                 r["shkala1"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myshkala1;
                 r["shkala2"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myshkala2;
                 r["abonnum"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myabonnum;
                 r["nameotv"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mynameotv;
                 r["typeUS800"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mytypeUS800;
                 r["sernum"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysernum;

                 r["sensor1"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor1;
                 r["datesens1"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens1;
                 r["sensor2"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor2;
                 r["datesens2"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens2;
                 r["sensor3"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor3;
                 r["datesens3"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens3;
                 r["sensor4"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor4;
                 r["datesens4"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens4;
                 r["sensor5"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor5;
                 r["datesens5"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens5;
                 r["sensor6"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor6;
                 r["datesens6"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens6;
                 r["sensor7"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor7;
                 r["datesens7"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens7;
                 r["sensor8"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mysensor8;
                 r["datesens8"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.mydatesens8;
                 r["Mesto"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myMesto;
                 r["GSM_Number"] = ((AddUzelDialogUS800_Axx)fm).myuzelrecord.myGSM_Number;
                 myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                 myfmListOfPorts.myFillTree();

                 return true;
             }
             if (res == DialogResult.OK && uzelrecord.myTypeUzel == "US800M_AB")
             {
                 DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                 r["TypeUzel"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myTypeUzel;
                 r["Addres"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myAddres;
                 r["BaudRate"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myBaudRate;
                 r["TimeRead"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myTimeRead;
                 r["TimeReceive"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myTimeReceive;
                 r["Where"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myWhere;
                 r["About"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myAbout;
                 r["NaimUzel"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myNameUzel;
                 r["pokazshkala1"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mypokazshkala1;
                 r["pokazshkala2"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mypokazshkala2;
                 r["shkala1"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myshkala1;
                 r["shkala2"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myshkala2;
                 r["abonnum"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myabonnum;
                 r["nameotv"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mynameotv;
                 r["typeUS800"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mytypeUS800;
                 r["sernum"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysernum;

                 r["sensor1"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor1;
                 r["datesens1"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens1;
                 r["sensor2"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor2;
                 r["datesens2"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens2;
                 r["sensor3"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor3;
                 r["datesens3"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens3;
                 r["sensor4"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor4;
                 r["datesens4"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens4;
                 r["sensor5"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor5;
                 r["datesens5"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens5;
                 r["sensor6"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor6;
                 r["datesens6"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens6;
                 r["sensor7"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor7;
                 r["datesens7"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens7;
                 r["sensor8"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mysensor8;
                 r["datesens8"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.mydatesens8;
                 r["Mesto"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myMesto;
                 r["GSM_Number"] = ((AddUzelDialogUS800_2019_AB)fm).myuzelrecord.myGSM_Number;
                 myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                 myfmListOfPorts.myFillTree();

                 return true;
             }
             if (res == DialogResult.OK && uzelrecord.myTypeUzel == "US800M")
             {
                 DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                 r["TypeUzel"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myTypeUzel;
                 r["Addres"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myAddres;
                 r["BaudRate"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myBaudRate;
                 r["TimeRead"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myTimeRead;
                 r["TimeReceive"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myTimeReceive;
                 r["Where"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myWhere;
                 r["About"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myAbout;
                 r["NaimUzel"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myNameUzel;
                 r["pokazshkala1"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mypokazshkala1;
                 r["pokazshkala2"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mypokazshkala2;
                 r["shkala1"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myshkala1;
                 r["shkala2"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myshkala2;
                 r["abonnum"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myabonnum;
                 r["nameotv"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mynameotv;
                 r["typeUS800"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mytypeUS800;
                 r["sernum"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysernum;

                 r["sensor1"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor1;
                 r["datesens1"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens1;
                 r["sensor2"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor2;
                 r["datesens2"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens2;
                 r["sensor3"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor3;
                 r["datesens3"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens3;
                 r["sensor4"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor4;
                 r["datesens4"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens4;
                 r["sensor5"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor5;
                 r["datesens5"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens5;
                 r["sensor6"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor6;
                 r["datesens6"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens6;
                 r["sensor7"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor7;
                 r["datesens7"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens7;
                 r["sensor8"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mysensor8;
                 r["datesens8"] = ((AddUzelDialogUS800M)fm).myuzelrecord.mydatesens8;
                 r["Mesto"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myMesto;
                 r["GSM_Number"] = ((AddUzelDialogUS800M)fm).myuzelrecord.myGSM_Number;
                 myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                 myfmListOfPorts.myFillTree();

                 return true;
             }
             else if (res == DialogResult.OK && uzelrecord.myTypeUzel == "Encont")
             {
              
                DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                r["TypeUzel"] = ((AddUzelDialogEncont)fm).myuzelrecord.myTypeUzel;
                r["Addres"] = ((AddUzelDialogEncont)fm).myuzelrecord.myAddres;
                r["BaudRate"] = ((AddUzelDialogEncont)fm).myuzelrecord.myBaudRate;
                r["TimeRead"] = ((AddUzelDialogEncont)fm).myuzelrecord.myTimeRead;
                r["Where"] = ((AddUzelDialogEncont)fm).myuzelrecord.myWhere;
                r["About"] = ((AddUzelDialogEncont)fm).myuzelrecord.myAbout;
                r["NaimUzel"] = ((AddUzelDialogEncont)fm).myuzelrecord.myNameUzel;
                r["pokazshkala1"] = 0;
                r["pokazshkala2"] = 0;
                r["shkala1"] = 0;
                r["shkala2"] = 0;
                r["abonnum"] = ((AddUzelDialogEncont)fm).myuzelrecord.myabonnum;
                r["nameotv"] = ((AddUzelDialogEncont)fm).myuzelrecord.mynameotv;
                r["typeUS800"] = ((AddUzelDialogEncont)fm).myuzelrecord.mytypeUS800;
                r["sernum"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysernum;

                r["sensor1"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor1;
                r["datesens1"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens1;
                r["sensor2"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor2;
                r["datesens2"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens2;
                r["sensor3"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor3;
                r["datesens3"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens3;
                r["sensor4"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor4;
                r["datesens4"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens4;
                r["sensor5"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor5;
                r["datesens5"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens5;
                r["sensor6"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor6;
                r["datesens6"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens6;
                r["sensor7"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor7;
                r["datesens7"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens7;
                r["sensor8"] = ((AddUzelDialogEncont)fm).myuzelrecord.mysensor8;
                r["datesens8"] = ((AddUzelDialogEncont)fm).myuzelrecord.mydatesens8;
                r["ed_Q"] = ((AddUzelDialogEncont)fm).myuzelrecord.myEd_Q;
                r["ed_M"] = ((AddUzelDialogEncont)fm).myuzelrecord.myEd_M;
                r["GSM_Number"] = ((AddUzelDialogEncont)fm).myuzelrecord.myGSM_Number;
                myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                myfmListOfPorts.myFillTree();
                return true;
            }
            else if (res==DialogResult.OK && uzelrecord.myTypeUzel == "US800-4")
             {

                DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(idrecofuzels);
                r["TypeUzel"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myTypeUzel;
                r["Addres"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myAddres;
                r["BaudRate"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myBaudRate;
                r["TimeRead"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myTimeRead;
                r["Where"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myWhere;
                r["About"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myAbout;
                r["NaimUzel"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myNameUzel;
                r["pokazshkala1"] = 0;
                r["pokazshkala2"] = 0;
                r["shkala1"] = 0;
                r["shkala2"] = 0;
                r["abonnum"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myabonnum;
                r["nameotv"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mynameotv;
                r["typeUS800"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mytypeUS800;
                r["sernum"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysernum;

                r["sensor1"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor1;
                r["datesens1"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens1;
                r["sensor2"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor2;
                r["datesens2"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens2;
                r["sensor3"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor3;
                r["datesens3"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens3;
                r["sensor4"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor4;
                r["datesens4"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens4;
                r["sensor5"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor5;
                r["datesens5"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens5;
                r["sensor6"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor6;
                r["datesens6"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens6;
                r["sensor7"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor7;
                r["datesens7"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens7;
                r["sensor8"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mysensor8;
                r["datesens8"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.mydatesens8;
                r["ed_Q"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myEd_Q;
                r["ed_M"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myEd_M;
                r["GSM_Number"] = ((AddUzelDialogUS800_4)fm).myuzelrecord.myGSM_Number;
                myDataBase.adapteruzels.Update(myDataBase.DataSet1.Uzels);
                myfmListOfPorts.myFillTree();
                return true;
            }
            // Reached on Cancel, and also on OK when the type matched none of the seven branches,
            // such as an unlisted type shown with the fallback dialog. In both cases nothing is
            // saved.
            return false;
        }

        public void поискУзловToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the focused node, which is null when none has been focused.
            FormFindUzels f = new FormFindUzels(myDataBase,my_FocusedUzel,my_port);
            f.Owner = this;
            f.ShowDialog();
        }

        private void отчетToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDayReport f=new FormDayReport();
            f.ShowDialog();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            myEditPort();
        }

        /// <summary>
        /// Context-menu close: on a modem port it hangs up over the port's own serial link, then
        /// closes. Close raises FormClosing, which runs the same hang-up sequence a second time.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if (ModemFlag)
            {

                // Modem commands use fixed settings: an empty type, address 1, this port, 9600
                // baud and a read time of 5000.
                ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
                if (ob.mySerialPortOpen())
                {
                    try
                    {
                        ob.GSM_Disconnect();
                        // The port is closed here, or in the catch when the hang-up throws.
                        ob.mySerialPortClose();
                    }
                    catch
                    {
                        ob.mySerialPortClose();
                        // A warning appears only when ob still reports the modem as connected
                        // after the failed hang-up.
                        if (ob.ModemConnected) MessageBox.Show("Ошибка. Модем может остаться соединен (перезагрузите вручную)");
                    }


                }
                else
                {
                    // On an open failure the window still closes; the user is only warned when
                    // ModemConnected is true.
                    if (ob.ModemConnected) MessageBox.Show("Ошибка открытия COM-порта. Модем может остаться соединен (перезагрузите вручную)");
                }
            }
            Close();

        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            myAddNewUzel();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            FormFindUzels f = new FormFindUzels(myDataBase, my_FocusedUzel, my_port);
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            myEditUzel();
            // Repaints the form after the edit dialog closes, whatever the result.
            this.Refresh();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            myGetArhivs();
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            myDeleteUzel();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // Reuses the main-menu test handler, so both entries share the same focus
            // requirements.
            тестСвязиToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            myGetNowParameters();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            myGetSetupParams();
        }

        private void пробаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only US800 opens FormSetupParameters, which differs from the FormSetupParameters1
            // used by myGetSetupParams. Other types open nothing.
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(my_FocusedUzel.my_iduzelrow);
            Form fm = null;
            if (r["TypeUzel"].ToString() == "US800")
            {

                fm =new FormSetupParameters(myDataBase, my_FocusedUzel,my_port);
                fm.ShowDialog();
            }
        }

        private void уToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No hang-up is sent first here. If the deletion goes ahead, the Close at the end of
            // myDeletePort raises FormClosing, which hangs up a modem port.
            myDeletePort();
        }

        private void удалитьПортToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main-menu delete hangs up first and then calls myDeletePort, so the hang-up also
            // happens when deletion then stops at the node check or at Cancel.
            if (ModemFlag)
            {

                ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
                if (ob.mySerialPortOpen())
                {
                    try
                    {
                        ob.GSM_Disconnect();
                        ob.mySerialPortClose();
                    }
                    catch
                    {
                        ob.mySerialPortClose();
                        if (ob.ModemConnected) MessageBox.Show("Ошибка. Модем может остаться соединен (перезагрузите вручную)");

                    }


                }
                else
                {
                    if (ob.ModemConnected) MessageBox.Show("Ошибка открытия COM-порта. Модем может остаться соединен (перезагрузите вручную)");
                }
            }
            this.myDeletePort();
        }

        /// <summary>
        /// Deletes the port only when no node control is left on the form: confirm, remove the port
        /// control, mark the row deleted, save, refill the tree and close the window.
        /// </summary>
        public void myDeletePort()
        {
            bool hasUzels = false;
            // The check looks at controls on the form, not at Uzels rows, so rows of this port
            // that have no drawn control do not block deletion.
            foreach (Control c in this.Controls)
            {
                if (c.GetType().ToString() == "CountersControl.UzelObj")
                {
                    hasUzels = true;

                }
            }
            if (hasUzels)
            {
                MessageBox.Show("Необходимо сначала удалить все узлы", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;

            }
            if (MessageBox.Show("Вы уверены, что хотите удалить порт?", "Предупреждение!!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;

            this.Controls.Remove(my_port);

            myDataBase.DataSet1.Ports.Rows.Find(idofport);
            // IndexOf of the found row gives its position; Delete marks it, and the Update on the
            // next line sends the delete.
            myDataBase.DataSet1.Ports.Rows[myDataBase.DataSet1.Ports.Rows.IndexOf(myDataBase.DataSet1.Ports.Rows.Find(idofport))].Delete();
            myDataBase.adapterports.Update(myDataBase.DataSet1.Ports);
            myfmListOfPorts.myFillTree();
            // Close raises FormClosing, which for a modem port sends another hang-up.
            Close();
        }

        /// <summary>
        /// Shows or hides items for the node the menu was opened on. Items are matched by their
        /// Text, so renaming an item in the designer silently stops its visibility from being
        /// managed.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            // Acts only when the source control's Name is "UzelObj"; otherwise items keep whatever
            // visibility they had last time.
            if (contextMenuStrip2.SourceControl != null && contextMenuStrip2.SourceControl.Name == "UzelObj")
            {
                UzelObj ud = (UzelObj)contextMenuStrip2.SourceControl;
                // The row comes from the node control itself, not from idrecofuzels, so it matches
                // the node that was right-clicked.
                DataRow r= ud.my_FindRow();
                foreach (ToolStripItem c in ud.ContextMenuStrip.Items)
                {
                    // The connect and disconnect items appear only on modem ports.
                    if (c.Text == "Выполнить соединение") c.Visible = ModemFlag;
                    if (c.Text == "Разорвать соединение") c.Visible = ModemFlag;
                    if (c.Text == "Программируемые параметры")
                    {
                        // The settings item is hidden for the four types whose settings command
                        // opens a monitor form.
                        if((r["TypeUzel"].ToString()=="US800(2)")||(r["TypeUzel"].ToString()=="US800M_AB")||(r["TypeUzel"].ToString()=="US800M")|| (r["TypeUzel"].ToString()=="US800_Axx"))
                            c.Visible=false;
                        else
                            c.Visible = true;
                    }
                    // The support-file item is shown only for US800M, the type
                    // MakeFile_US800M_Diagn is written for.
                    if (c.Text == "Собрать файл для техподдержки")
                    {
                        if (r["TypeUzel"].ToString() == "US800M")
                            c.Visible = true;
                        else
                            c.Visible = false;
                    }
                    // Shown for US800M and US800_Axx, but its click handler opens a form only for
                    // US800_Axx.
                    if (c.Text == "Краткий обзор")
                    {
                        if(r["TypeUzel"].ToString()=="US800M" || r["TypeUzel"].ToString()== "US800_Axx")
                            c.Visible=true;
                        else
                            c.Visible = false;
                    }
                    // Shown for the same two types that the system log handler supports.
                    if (c.Text == "Системный журнал")
                    {
                        if (r["TypeUzel"].ToString() == "US800M" || r["TypeUzel"].ToString()== "US800_Axx")
                            c.Visible = true;
                        else
                            c.Visible = false;
                    }
                }

            }
        }
        
        /// <summary>
        /// Opens the serial port with the focused node's settings, hangs up any call, dials the
        /// row's GSM_Number, shows the outcome on the node and closes the port.
        /// </summary>
        private void выполнитьСоединениеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string numphone = "";

            DataRow r = my_FindUselRow(idrecofuzels);
            ob.mySetupComPort(r["typeuzel"].ToString(), (byte)r["addres"], my_port.myNumPort, (int)r["baudrate"], (int)r["timeread"]);
            if (!ob.mySerialPortOpen())
            {
                my_FocusedUzel.myTestText = "Ошибка открытия порта";
                // Blocks 500 ms between showing and clearing the open-error text.
                System.Threading.Thread.Sleep(500);
                my_FocusedUzel.myTestText = "";
                my_FocusedUzel.mySetErrorProvider(ob.myError);
                ob.mySerialPortClose();
                return;
            }
            
            my_FocusedUzel.mySetErrorProvider("");

            // ToString of a DBNull gives an empty string, which is dialed as it is.
            numphone = r["GSM_Number"].ToString();
            my_FocusedUzel.myTestText = "Звонок на " + numphone;
            // Hanging up before dialing drops an earlier call on this modem first.
            ob.GSM_Disconnect();
            if (ob.GSM_Connect(numphone))
            {
                my_FocusedUzel.myTestText = "Соединен с " + numphone;
            }
            else
            {
                my_FocusedUzel.myTestText = "Ошибка соединения";
            }
            ob.mySerialPortClose();

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Acts only when the menu was opened on a control named "PortObj"; the three GSM items
            // then follow ModemFlag.
            if (contextMenuStrip1.SourceControl != null && contextMenuStrip1.SourceControl.Name == "PortObj")
            {
                PortObj ud = (PortObj)contextMenuStrip1.SourceControl;
                
                foreach (ToolStripItem c in ud.ContextMenuStrip.Items)
                {
                    if (c.Text == "Список активных соединений") c.Visible = ModemFlag;
                    if (c.Text == "Разорвать все соединения") c.Visible = ModemFlag;
                    if (c.Text == "Перезагрузить модем") c.Visible = ModemFlag;
                    
                }
            }
        }

        /// <summary>
        /// Reboots the modem over the port with fixed modem settings, clearing every node's status
        /// text first. Any exception closes the port and shows a message.
        /// </summary>
        private void перезагрузитьМодемToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
            try
            {
                if (!ob.mySerialPortOpen())
                {
                    MessageBox.Show("Ошибка открытия порта");
                    ob.mySerialPortClose();
                    return;
                }
                if (my_FocusedUzel != null) my_FocusedUzel.myTestText = "";
                // Clears all node captions because a reboot ends any call the nodes were showing.
                foreach (Control c in Controls)
                {
                    if (c.GetType().ToString() == "CountersControl.UzelObj" && ((UzelObj)c) != null) ((UzelObj)c).myTestText = "";
                }
                ob.GSM_Reboot();
                ob.mySerialPortClose();
            }
            catch
            {
                ob.mySerialPortClose();
                MessageBox.Show("Ошибка открытия порта");

            }
        }

        /// <summary>
        /// The inner catch handles a failed hang-up, the outer one a failed open. Node captions are
        /// cleared after both, whatever happened.
        /// </summary>
        private void разорватьВсеСоединенияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
            try
            {
                if (!ob.mySerialPortOpen())
                {
                    MessageBox.Show("Ошибка открытия порта");
                    ob.mySerialPortClose();
                    return;
                }
                if (my_FocusedUzel != null) my_FocusedUzel.myTestText = "";
                try
                {
                    ob.GSM_Disconnect();
                    if (my_FocusedUzel != null) my_FocusedUzel.myTestText = "";
                    ob.mySerialPortClose();
                }
                catch
                {
                    ob.mySerialPortClose();
                    if (ob.ModemConnected) MessageBox.Show("Ошибка. Модем может остаться соединен (перезагрузите вручную)");
                }
            }
            catch
            {
                MessageBox.Show("Ошибка открытия порта");

            }
            // Runs on every path that did not return early, including after errors.
            foreach (Control c in Controls)
            {
                if (c.GetType().ToString() == "CountersControl.UzelObj" && ((UzelObj)c) != null) ((UzelObj)c).myTestText = "";
            }
        }

        /// <summary>
        /// Opens the modem port with fixed settings and calls GSM_ConnectionsList; any exception
        /// closes the port and its full text is added to the message.
        /// </summary>
        private void списокАктивныхСоединенийToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
            try
            {
                if (!ob.mySerialPortOpen())
                {
                    MessageBox.Show("Ошибка открытия порта");
                    ob.mySerialPortClose();
                    return;
                }
                
                if (my_FocusedUzel != null) my_FocusedUzel.myTestText = "";
                ob.GSM_ConnectionsList();
                ob.mySerialPortClose();
            }
            catch (Exception exc)
            {
                ob.mySerialPortClose();
                MessageBox.Show("Ошибка открытия порта "+exc.ToString());

            }


        }

        /// <summary>
        /// Runs on every close, including the Close calls inside this class. On a modem port it
        /// sends a hang-up; a failure only warns, and e.Cancel is not set, so closing goes on.
        /// </summary>
        private void FormPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ModemFlag)
            {

                ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
                if (ob.mySerialPortOpen())
                {
                    try
                    {
                        ob.GSM_Disconnect();
                        ob.mySerialPortClose();
                    }
                    catch
                    {
                        ob.mySerialPortClose();
                        if (ob.ModemConnected) MessageBox.Show("Ошибка. Модем может остаться соединен (перезагрузите вручную)");
                    }


                }
                else
                {
                    if (ob.ModemConnected) MessageBox.Show("Ошибка открытия COM-порта. Модем может остаться соединен (перезагрузите вручную)");
                }
            }
        }

        /// <summary>
        /// Hangs up through the port's modem with fixed settings rather than the node's own, then
        /// clears every node caption inside the try.
        /// </summary>
        private void разорватьСоединениеToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ob.mySetupComPort("", 1, my_port.myNumPort, 9600, 5000);
            try
            {
                if (!ob.mySerialPortOpen())
                {
                    MessageBox.Show("Ошибка открытия порта");
                    ob.mySerialPortClose();
                    return;
                }
                if (my_FocusedUzel != null) my_FocusedUzel.myTestText = "";
                try
                {
                    ob.GSM_Disconnect();
                    foreach (Control c in Controls)
                    {
                        if (c.GetType().ToString() == "CountersControl.UzelObj" && ((UzelObj)c) != null) ((UzelObj)c).myTestText = "";
                    }
                    ob.mySerialPortClose();
                }
                catch
                {
                    ob.mySerialPortClose();
                    if (ob.ModemConnected) MessageBox.Show("Ошибка. Модем может остаться соединен (перезагрузите вручную)");
                }
            }
            catch
            {
                MessageBox.Show("Ошибка открытия порта");

            }

        }

        /// <summary>
        /// Cancelling the save dialog does nothing; otherwise the diagnostic file is written to the
        /// chosen path.
        /// </summary>
        private void собратьФайлДляТехподдержкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            if (sd.ShowDialog() == DialogResult.OK)
            {
                MakeFile_US800M_Diagn(sd.FileName);
            }
        }

        /// <summary>
        /// Writes a diagnostic image of four system-log chapters read from the focused US800M node.
        /// The layout starts with 1280 bytes not written here, then for each chapter an 8- or
        /// 10-byte marker followed by the records. Total size: 1280 + 8 + 7000 + 10 + 2000 + 10 +
        /// 1600 + 8 + 2000 = 13916 bytes.
        /// </summary>
        private void MakeFile_US800M_Diagn(string FileName)
        {
            FileStream fs;
            byte[] src = new byte[256];
            UInt16 i = 0;
            
            DataRow r = my_FindUselRow(idrecofuzels);
            // This overload also passes timereceive, which must be an int column like the others.
            ob.mySetupComPort(r["typeuzel"].ToString(), (byte)r["addres"], my_port.myNumPort, (int)r["baudrate"], (int)r["timeread"], (int)r["timereceive"]);
            try
            {
                // FileMode.Create truncates an existing file, so earlier content is lost before
                // the port is even opened.
                fs = File.Open(FileName, FileMode.Create);
            }
            catch (Exception exept)
            {
                MessageBox.Show("Ошибка открытия файла :" + exept.ToString());
                return;
            }

            Array.Clear(src, 0, src.Length);
            // Writing starts at offset 1280; the bytes before it are not written by this method.
            fs.Seek(1280, SeekOrigin.Begin);

            // The port is opened after the file, so on failure the created file is closed without
            // any records.
            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ob.mySerialPortClose();
                fs.Close();
                return;
            }
            
            // Puts the constant's eight bytes, in machine byte order, at the start of the cleared
            // buffer.
            Array.Copy(BitConverter.GetBytes(8756779510150519988), 0, src, 0, 8);//CONFIGMAGIC
            fs.Write(src, 0, 8);
            Array.Clear(src, 0, src.Length);
            //ArchSystemLogs_Config_on Запись ARCHIVE_CHAPTER_CONFIG_CHANGES
            for (i = 0; i < 500; i++)
            {
                // Progress is i / 13 with integer division, so records 0 to 499 show 0 to 38
                // percent.
                if (i % 13 == 0)
                {
                    my_FocusedUzel.myTestText = "Выполнение " + (i / 13).ToString() + "%";
                }
                // Lets the progress caption paint and the window respond while the loop reads from
                // the device.
                Application.DoEvents();
                // Record i of the chapter is read into src. The return value is not checked, and
                // src is cleared after each write.
                ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_CONFIG_CHANGES, 0, i, ref src);
                // Writes 14 bytes starting at index 9 of the reply: 500 records times 14 is 7000
                // bytes.
                fs.Write(src, 9, 14);
                Array.Clear(src, 0, src.Length);
            }
            Array.Copy(BitConverter.GetBytes(8756779510150519988), 0, src, 0, 8);//CONFIGMAGIC
            // Writes 10 bytes, which are the eight marker bytes followed by two zero bytes from
            // the cleared buffer.
            fs.Write(src, 0, 10);
            Array.Clear(src, 0, src.Length);
            //ArchSystemLogs_PowerOnOff Запись ARCHIVE_CHAPTER_TURNS_ONOFF
            for (i = 0; i < 200; i++)
            {
                if (i % 10 == 0)
                {
                    // Shows 38 to 57 percent for records 0 to 199.
                    my_FocusedUzel.myTestText = "Выполнение " + (38 + i / 10).ToString() + "%";
                }
                Application.DoEvents();
                ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_TURNS_ONOFF, 0, i, ref src);
                // Ten bytes per record from index 9: 200 records times 10 is 2000 bytes.
                fs.Write(src, 9, 10);
                Array.Clear(src, 0, src.Length);
            }
            Array.Copy(BitConverter.GetBytes(8756779510150519988), 0, src, 0, 8);//CONFIGMAGIC
            fs.Write(src, 0, 10);
            Array.Clear(src, 0, src.Length);
            //ArchSystemLogs_DateTime Запись ARCHIVE_CHAPTER_DATETIME_CHANGES
            for (i = 0; i < 200; i++)
            {
                if (i % 10 == 0)
                {
                    // 38 + 14 + i / 10 shows 52 to 71 percent.
                    my_FocusedUzel.myTestText = "Выполнение " + (38 + 14 + i / 10).ToString() + "%";
                }
                Application.DoEvents();
                ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_DATETIME_CHANGES, 0, i, ref src);
                // Eight bytes per record: 200 times 8 is 1600 bytes.
                fs.Write(src, 9, 8);
                Array.Clear(src, 0, src.Length);
            }
            Array.Copy(BitConverter.GetBytes(8756779510150519988), 0, src, 0, 8);//CONFIGMAGIC
            // This marker is written as 8 bytes, unlike the two 10-byte markers before it.
            fs.Write(src, 0, 8);
            Array.Clear(src, 0, src.Length);
            //ArchSystemLogs_WorkMode Запись ARCHIVE_CHAPTER_WORKMODE_CHANGES
            for (i = 0; i < 250; i++)
            {
                if (i % 10 == 0)
                {
                    // Shows 75 to 99 percent for records 0 to 249.
                    my_FocusedUzel.myTestText = "Выполнение " + (75 + i / 10).ToString() + "%";
                }
                Application.DoEvents();
                ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_WORKMODE_CHANGES, 0, i, ref src);
                // Eight bytes per record: 250 times 8 is 2000 bytes.
                fs.Write(src, 9, 8);
                Array.Clear(src, 0, src.Length);
            }

            my_FocusedUzel.myTestText = "Выполнение 100%";
            // Forces the final caption to paint before the 500 ms sleep blocks the UI thread.
            my_FocusedUzel.Refresh();
            System.Threading.Thread.Sleep(500);

            // The file is flushed and closed before the port, and the caption is cleared last.
            fs.Flush();
            fs.Close();
            ob.mySerialPortClose();
            my_FocusedUzel.myTestText = "";

        }

        /// <summary>
        /// Opens the summary form only for US800_Axx; every other type, US800M included, returns
        /// without showing anything.
        /// </summary>
        private void краткийОбзорToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(my_FocusedUzel.my_iduzelrow);
            Form fm = null;
            if (r["TypeUzel"].ToString() == "US800_Axx")
            {
                fm = new frmRep_US800_Axx(myDataBase,  my_FocusedUzel,my_port);
            }
            else
            {
                return;
            }
                

            fm.ShowDialog();
        }

        /// <summary>
        /// Builds the system log form around the shared Obmen, then configures it with the node's
        /// settings before showing the form. The port is not opened here. Types other than US800M
        /// and US800_Axx return without doing anything.
        /// </summary>
        private void системныйЖурналToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = myDataBase.DataSet1.Uzels.Rows.Find(my_FocusedUzel.my_iduzelrow);
            Form fm = null;
            if (r["TypeUzel"].ToString() == "US800M")
            {
                fm =new frmSysLogs_US800M(ob);

            }
            else if (r["TypeUzel"].ToString() == "US800_Axx")
            {
                fm = new frmSysLogs_US800_Axx(ob);
            }
            else
            {
                return;
            }

            // The form already holds a reference to ob, so this configuration, made after
            // construction, is the one it sees once shown.
            ob.mySetupComPort(r["typeuzel"].ToString(), (byte)r["addres"], my_port.myNumPort, (int)r["baudrate"], (int)r["timeread"],(int)r["timereceive"]);

            fm.ShowDialog();

        }

    }
}
