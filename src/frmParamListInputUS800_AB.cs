/*
 * Modal dialog that offers a fixed list of choices for one enumerated setting and returns the
 * chosen entry as a one-based code. The caller sets ParamName before ShowDialog; the Shown handler
 * fills the list box for that name and preselects a default, and the OK handler turns the
 * selection into ByteValue and TextBoxVal. The OK button carries DialogResult.OK and nothing here
 * cancels it, so only the Cancel button or closing the window yields a non-OK result.
 */
using System;
using System.Windows.Forms;
using static CountersControl.Obmen;

namespace CountersControl
{
    public partial class frmParamListInputUS800_AB : Form
    {
        public float SingleValue = 0;
        public double DoubleValue = 0;
        public Int32 Int32Value = 0;
        /// <summary>
        /// Key for the Shown switch; it must match a case string exactly, or the list keeps what
        /// the designer gave it, which is no items.
        /// </summary>
        public string ParamName = "";
        public ACECP_DeviceID_Values DevID;
        /// <summary>
        /// Written on OK with the chosen item's text; its value on entry is not read.
        /// </summary>
        public string TextBoxVal = "";
        /// <summary>
        /// One-based position of the chosen entry, so the first list item gives 1; this is the only
        /// numeric result the OK handler writes.
        /// </summary>
        public byte ByteValue = 0;

        public frmParamListInputUS800_AB()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The code depends on list position, not item text. Example: with the rate list left
            // at its default index 9, ByteValue becomes 10 and TextBoxVal "115200".
            ByteValue = Convert.ToByte(listBoxParamValue.SelectedIndex + 1);
            TextBoxVal = listBoxParamValue.SelectedItem.ToString();
        }


        /// <summary>
        /// Each case clears the list before adding, so entries never mix across parameters. The
        /// preselected default is fixed per parameter and does not come from the incoming
        /// TextBoxVal.
        /// </summary>
        private void frmParamListInputUS800_AB_Shown(object sender, EventArgs e)
        {
            switch (ParamName)
            {
                case "Отсечка, %":
                    listBoxParamValue.Items.Clear();
                    // Entries use a comma as decimal separator and are only displayed and returned
                    // as text; nothing here parses them.
                    listBoxParamValue.Items.Add("0,1");
                    listBoxParamValue.Items.Add("0,2");
                    listBoxParamValue.Items.Add("0,4");
                    listBoxParamValue.Items.Add("0,8");
                    listBoxParamValue.Items.Add("1,5");
                    listBoxParamValue.Items.Add("3,0");
                    listBoxParamValue.Items.Add("6,0");
                    listBoxParamValue.Items.Add("13,0");
                    listBoxParamValue.Items.Add("26,0");
                    // Index 1 preselects "0,2", which gives code 2 if accepted unchanged.
                    listBoxParamValue.SelectedIndex = 1;
                    break;
                case "Время усреднения, с":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("0,02");
                    listBoxParamValue.Items.Add("0,04");
                    listBoxParamValue.Items.Add("0,06");
                    listBoxParamValue.Items.Add("0,08");
                    listBoxParamValue.Items.Add("0,15");
                    listBoxParamValue.Items.Add("0,3");
                    listBoxParamValue.Items.Add("0,6");
                    listBoxParamValue.Items.Add("1,3");
                    listBoxParamValue.Items.Add("2,6");
                    listBoxParamValue.Items.Add("5,0");
                    listBoxParamValue.Items.Add("10,0");
                    listBoxParamValue.Items.Add("20,0");
                    listBoxParamValue.Items.Add("40,0");
                    listBoxParamValue.Items.Add("80,0");
                    // Index 11 preselects "20,0", code 12.
                    listBoxParamValue.SelectedIndex = 11;
                    break;
                case "Количество лучей":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("1");
                    listBoxParamValue.Items.Add("2");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
                case "Скорость":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("300");
                    listBoxParamValue.Items.Add("600");
                    listBoxParamValue.Items.Add("1200");
                    listBoxParamValue.Items.Add("2400");
                    listBoxParamValue.Items.Add("4800");
                    listBoxParamValue.Items.Add("9600");
                    listBoxParamValue.Items.Add("19200");
                    listBoxParamValue.Items.Add("38400");
                    listBoxParamValue.Items.Add("57600");
                    listBoxParamValue.Items.Add("115200");
                    listBoxParamValue.Items.Add("230400");
                    listBoxParamValue.Items.Add("460800");
                    listBoxParamValue.Items.Add("921600");
                    // Index 9 is "115200", the tenth of thirteen rates.
                    listBoxParamValue.SelectedIndex = 9;
                    break;
                case "Тип датчика":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("ПЭП 3-4");
                    listBoxParamValue.Items.Add("ПЭП 6-4");
                    listBoxParamValue.Items.Add("ПЭП К 3-4");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
                case "Выходы ЭБ":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("Включены");
                    listBoxParamValue.Items.Add("Откл. при реверсе");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
                case "Режим работы":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("По модулю");
                    listBoxParamValue.Items.Add("В одном направлении");
                    listBoxParamValue.Items.Add("Реверсивный");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
                // Entries are not in size order; each position defines its code, so "10 м3" must
                // stay second to keep code 2.
                case "Вес младшего разряда":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("1 м3 (1000 л)");
                    listBoxParamValue.Items.Add("10 м3 (10000 л)");
                    listBoxParamValue.Items.Add("0.1 м3 (100 л)");
                    listBoxParamValue.Items.Add("0.01 м3 (10 л)");
                    listBoxParamValue.Items.Add("0.001 м3 (1 л)");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
                case "Количество каналов":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("Один канал");
                    listBoxParamValue.Items.Add("Два канала");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
                // Two entries give codes 1 and 2; index 0 preselects the first.
                case "Цифровой индикатор":
                    listBoxParamValue.Items.Clear();
                    listBoxParamValue.Items.Add("Откл. через 5 минут");
                    listBoxParamValue.Items.Add("Включен постоянно");
                    listBoxParamValue.SelectedIndex = 0;
                    break;
            }
        }
    }
}
