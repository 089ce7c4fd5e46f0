/*
 * Modal dialog that edits one numeric setting of a US800M analog or main CPU board. The caller
 * fills ParamName, TextBoxVal and DevID, the Shown handler copies them onto the label and text
 * box, and the OK handler parses the text into SingleValue, ByteValue or UInt16Value, chosen by
 * device and label text. Because the OK button carries DialogResult.OK, the dialog closes as
 * accepted unless the handler overrides it. On bad input the handler shows a message and switches
 * the result to Cancel, so the dialog still closes and the caller sees a cancellation, not a
 * chance to retype.
 */
using System;
using System.Windows.Forms;
using static CountersControl.Obmen;

namespace CountersControl
{
    public partial class frmParamInputUS800_AB : Form
    {
        /// <summary>
        /// Result for the parameters parsed as float; meaningful only when ShowDialog returned OK
        /// for one of those parameter names.
        /// </summary>
        public float SingleValue = 0;
        public double DoubleValue = 0;
        public Int32 Int32Value = 0;
        /// <summary>
        /// Shown in the label, and also the key the OK handler switches on, so it must match a case
        /// string exactly, including the correction-factor label that is spelled differently for
        /// each board.
        /// </summary>
        public string ParamName = "";
        /// <summary>
        /// Selects which board's parameter set the OK handler validates; for any other value
        /// nothing is parsed and the dialog closes with OK.
        /// </summary>
        public ACECP_DeviceID_Values DevID;
        /// <summary>
        /// Initial text for the value box, copied in when the dialog is shown; the entered text is
        /// not written back here.
        /// </summary>
        public string TextBoxVal = "";
        /// <summary>
        /// Result for the address parameter, range 1 to 255 when the dialog returns OK.
        /// </summary>
        public byte ByteValue = 0;
        /// <summary>
        /// Result for the window and signal-level parameters; each has its own accepted range.
        /// </summary>
        public UInt16 UInt16Value = 0;

        public frmParamInputUS800_AB()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs after the OK button has already set DialogResult to OK, so assigning Cancel here
        /// overrides it. A label text that matches no case leaves every result field untouched and
        /// the result OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if(DevID == ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD)
            {
                switch (labelParamName.Text)
                {
                    case "Внутренний диаметр, м":
                    case "Шкала, м3/ч":
                    case "Вязкость, м2/с":
                    case "Шероховатость":
                    case "Отсечка, %":
                    case "Время усреднения, с":
                    case "База датчиков, м":
                    case "Смещение нуля, нс":
                    case "Длина кабеля, м":
                    // The analog board spells the correction factor out in full and adds the two
                    // current-loop calibration points; the main CPU branch uses the shortened
                    // label and has no calibration entries.
                    case "Коэффициент коррекции":
                    case "Вес импульса":
                    case "Калибровка 4мА":
                    case "Калибровка 20мА":
                        try
                        {
                            // Convert.ToSingle parses with the current culture, so the decimal
                            // separator must match it; empty or non-numeric text throws and lands
                            // in the catch. No range is checked for these parameters.
                            SingleValue = Convert.ToSingle(textBoxParamValue.Text);
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case "Адрес":
                        try
                        {
                            // Convert.ToByte accepts 0 to 255 and throws on anything else,
                            // including empty text; 0 is refused below, as the message asks for
                            // 1 to 255.
                            ByteValue = Convert.ToByte(textBoxParamValue.Text);
                            if (ByteValue == 0)
                            {
                                MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 255)");
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 255)");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case "Окно, мкс":
                        try
                        {
                            // Values above 65535 or negative throw here and reach the catch; the
                            // range 1 to 3000 is checked separately.
                            UInt16Value = Convert.ToUInt16(textBoxParamValue.Text);
                            // Example: "3500" parses but fails the upper bound, and "0" fails the
                            // lower one; both show the message and cancel.
                            if((UInt16Value == 0) || (UInt16Value > 3000))
                            {
                                MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 3000)");
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 3000)");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case "Уровень сигнала":
                        try
                        {
                            UInt16Value = Convert.ToUInt16(textBoxParamValue.Text);
                            // Zero is accepted here, unlike the window and address. Example:
                            // "5000" parses and fails this check, while "70000" overflows UInt16
                            // and reaches the catch; both give the same message.
                            if (UInt16Value > 4095)
                            {
                                MessageBox.Show("Ошибка ввода параметра (требуется значение от 0 до 4095)");
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра (требуется значение от 0 до 4095)");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                }
            }
            else if (DevID == ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD)
            {
                // Same checks as the analog branch apart from the correction-factor label and the
                // missing calibration entries; keep the two branches in step when a shared
                // parameter's rules change.
                switch (labelParamName.Text)
                {
                    case "Внутренний диаметр, м":
                    case "Шкала, м3/ч":
                    case "Вязкость, м2/с":
                    case "Шероховатость":
                    case "Отсечка, %":
                    case "Время усреднения, с":
                    case "База датчиков, м":
                    case "Смещение нуля, нс":
                    case "Длина кабеля, м":
                    case "Коэфф. коррекции":
                    case "Вес импульса":
                        try
                        {
                            SingleValue = Convert.ToSingle(textBoxParamValue.Text);
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case "Адрес":
                        try
                        {
                            ByteValue = Convert.ToByte(textBoxParamValue.Text);
                            if (ByteValue == 0)
                            {
                                MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 255)");
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 255)");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case "Окно, мкс":
                        try
                        {
                            UInt16Value = Convert.ToUInt16(textBoxParamValue.Text);
                            if ((UInt16Value == 0) || (UInt16Value > 3000))
                            {
                                MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 3000)");
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра (требуется значение от 1 до 3000)");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case "Уровень сигнала":
                        try
                        {
                            UInt16Value = Convert.ToUInt16(textBoxParamValue.Text);
                            if (UInt16Value > 4095)
                            {
                                MessageBox.Show("Ошибка ввода параметра (требуется значение от 0 до 4095)");
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка ввода параметра (требуется значение от 0 до 4095)");
                            this.DialogResult = DialogResult.Cancel;
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// Shown fires once, after the form first appears, so the caller must set ParamName and
        /// TextBoxVal before ShowDialog; setting them later does not reach the controls. Focus goes
        /// to the text box so typing and Enter go straight to input and OK.
        /// </summary>
        private void frmParamInputUS800_AB_Shown(object sender, EventArgs e)
        {
            this.ActiveControl = textBoxParamValue;
            labelParamName.Text = ParamName;
            textBoxParamValue.Text = TextBoxVal;
        }
    }
}
