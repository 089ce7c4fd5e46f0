using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace CountersControl
{
    public partial class frmRep_US800_Axx : Form
    {
        /// <summary>
        /// Используемый объект порта
        /// </summary>
        PortObj UARTport;
        DataBase myDataBase;
        /// <summary>
        /// Объект с Id текущего прибора
        /// </summary>
        UzelObj myfocuseduzel;
        DataRow myDataRow;
        private int TimerNormalInterval = 1000;
        private int TimerBigTCPInterval = 10000;
        /// <summary>
        /// Используемый объект класса обмена с прибором
        /// </summary>
        Obmen obUS800 = new Obmen();
        /// <summary>
        /// Таймаут в мс, для порта
        /// </summary>
        private int PortTimeout = 100;

        private uint BuildMajorID;

        private uint BuildMinorID;

        public frmRep_US800_Axx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор с передачей текущих параметров
        /// </summary>
        /// <param name="database">База данных приложения</param>
        /// <param name="focuseduzel0">Идентификатор счетчика</param>
        /// <param name="port">Объект с Id порта</param>
        public frmRep_US800_Axx(DataBase database, UzelObj focuseduzel0, PortObj port)
        {
            InitializeComponent();

            UARTport = port;
            myDataBase = database;
            myfocuseduzel = focuseduzel0;

            // The device row is looked up by primary key; the port settings read in the Shown
            // handler come from this row, so it must exist.
            myDataRow = myDataBase.DataSet1.Uzels.Rows.Find(myfocuseduzel.my_iduzelrow);
            myDataBase.adapternowparams.Fill(myDataBase.DataSet1.NowParameters);
        }

        /// <summary>
        /// Преобразует double в string, при этом проверяя на наличие
        /// неверных значений, таких как Not a Number , это значит, что
        /// значение переменной double не является корректным числом.NET
        /// поддерживает это специальное значение. Пример операции, приводящей
        /// к появлению NaN: деление 0/0.
        /// </summary>
        /// <param name="d">Переменная типа double.</param>
        /// <returns>Возвращает строку, содержащую значение входной переменной.
        /// Если входное значение не является корректным числом, возвращается 
        /// строка, содержащая "---".</returns>
        private string DblToStr_Conv(double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d)) return "---";
            return d.ToString();
        }

        /// <summary>
        /// Преобразует double в string, при этом проверяя на наличие
        /// неверных значений, таких как Not a Number , это значит, что
        /// значение переменной double не является корректным числом.NET
        /// поддерживает это специальное значение. Пример операции, приводящей
        /// к появлению NaN: деление 0/0. Преобразует в соответствии с
        /// форматной строкой.
        /// </summary>
        /// <param name="fmt_str">Форматная строка.</param>
        /// <param name="d">Переменная типа double.</param>
        /// <returns>Возвращает строку, содержащую значение входной переменной.
        /// Если входное значение не является корректным числом, возвращается 
        /// строка, содержащая "---".</returns>
        private string DblToStr_Conv(string fmt_str, double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d)) return "---";
            return String.Format(fmt_str, d);
        }

        /// <summary>
        /// Преобразует float в string, при этом проверяя на наличие
        /// неверных значений, таких как Not a Number , это значит, что
        /// значение переменной float не является корректным числом.NET
        /// поддерживает это специальное значение. Пример операции, приводящей
        /// к появлению NaN: деление 0/0.
        /// </summary>
        /// <param name="f">Переменная типа float.</param>
        /// <returns>Возвращает строку, содержащую значение входной переменной.
        /// Если входное значение не является корректным числом, возвращается 
        /// строка, содержащая "---".</returns>
        private string FltToStr_Conv(float f)
        {
            if (float.IsNaN(f) || float.IsInfinity(f)) return "---";
            return f.ToString();
        }

        /// <summary>
        /// Преобразует float в string, при этом проверяя на наличие
        /// неверных значений, таких как Not a Number , это значит, что
        /// значение переменной float не является корректным числом.NET
        /// поддерживает это специальное значение. Пример операции, приводящей
        /// к появлению NaN: деление 0/0. Преобразует в соответствии с
        /// форматной строкой.
        /// </summary>
        /// <param name="fmt_str">Форматная строка.</param>
        /// <param name="f">Переменная типа float.</param>
        /// <returns>Возвращает строку, содержащую значение входной переменной.
        /// Если входное значение не является корректным числом, возвращается 
        /// строка, содержащая "---".</returns>
        private string FltToStr_Conv(string fmt_str, float f)
        {
            if (float.IsNaN(f) || float.IsInfinity(f)) return "---";
            return String.Format(fmt_str, f);
        }

        /// <summary>
        /// Обработчик события Click по кнопке "Синхронизировать" Время. Записывает
        /// встроенные часы счетчика - текущие дату и время с компьютера.
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие.</param>
        /// <param name="e">Аргументы обработки события EventArgs.</param>
        private void buttonRepSyncDateTime_Click(object sender, EventArgs e)
        {
            byte[] bRecArr = new byte[128];

            obUS800.ACECP_WriteDeviceDateTime(ref bRecArr);
        }

        /// <summary>
        /// Обработчик события Click по кнопке "Прочитать" Время. Считывает
        /// встроенные часы счетчика - текущие дату и время с часов прибора.
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие.</param>
        /// <param name="e">Аргументы обработки события EventArgs.</param>
        private void buttonRepReadDateTime_Click(object sender, EventArgs e)
        {
            byte[] bRecArr = new byte[256];
            DateTime TempDt = new DateTime();

            if (obUS800.ACECP_ReadDeviceDateTime(ref bRecArr))
            {
                try
                {
                    // The meter reports the year as an offset from 2000 in bRecArr[4], then month,
                    // day, hour, minute and second in bytes 5 to 9; for example bytes 24, 3, 15,
                    // 10, 30, 0 give 15 March 2024 10:30:00. An out-of-range byte makes the
                    // constructor throw, and the catch shows DateTime.MinValue instead of stopping
                    // the handler.
                    TempDt = new DateTime(bRecArr[4] + 2000, bRecArr[5],
                        bRecArr[6], bRecArr[7], bRecArr[8], bRecArr[9]);
                }
                catch
                {
                    TempDt = new DateTime();
                }
                textBoxRepUSDate.Text = TempDt.ToLongDateString();
                textBoxRepUSTime.Text = TempDt.ToLongTimeString();
            }
           
 
            // The PC clock is shown on every click, even when the meter read failed, so the meter
            // fields may keep values from an earlier read while the PC fields are fresh.
            TempDt = DateTime.Now;
            textBoxRepPCDate.Text = TempDt.ToLongDateString();
            textBoxRepPCTime.Text = TempDt.ToLongTimeString();
        }//End of: buttonRepReadDateTime_Click

        /// <summary>
        /// Channel 0 or 1 selects the field group; any other number changes nothing. A failed read
        /// colors the fields red, a good one restores the system color.
        /// </summary>
        private void ReadChannelMeasuresSetState(byte ChannelNum, bool State)
        {
            System.Drawing.Color TempColor;
            
            if (State == true)
                TempColor = SystemColors.Control;//Дефолтный цвет
            else
                TempColor = Color.Red; 

            if (ChannelNum == 0)
            {
                textBoxRepConsumption1.BackColor = TempColor;               
                textBoxRepVolume1.BackColor = TempColor;                
                textBoxRepWorkTime1.BackColor = TempColor;                
            }else if(ChannelNum == 1)
            {
                textBoxRepConsumption2.BackColor = TempColor;
                textBoxRepVolume2.BackColor = TempColor;
                textBoxRepWorkTime2.BackColor = TempColor;
            }
        }

        /// <summary>
        /// Only BuildMajorID values 1 and 3 change the layout; any other value keeps the previous
        /// labels and total flow visibility.
        /// </summary>
        private void SwitchView()
        {
            if (BuildMajorID == 1)
            {
                labelMeasuresChannel1.Text = "Канал 1";
                labelMeasuresChannel2.Text = "Канал 2";

                labelRepSumConsumption.Visible = false;
                textBoxRepSumConsumption.Visible = false;
            }
            else if (BuildMajorID == 3)
            {
                labelMeasuresChannel1.Text = "Луч 1";
                labelMeasuresChannel2.Text = "Луч 2";

                labelRepSumConsumption.Visible = true;
                textBoxRepSumConsumption.Visible = true;
            }

        }
        

        /// <summary>
        /// Динамика работы прибора. Отображает основные параметры:
        /// расход, объем на каждом из каналов и управляет
        /// индикатором работы. Формат чтения пакета данных "Короткий".
        /// </summary>
        private void ReadShortReport()
        {
            bool bOperationStateGood = false;
            byte[] bRecArr = new byte[256];
            UInt16 u16GeneralError = 0;

            // The exchange indicator is forced to repaint right away because the whole poll runs
            // on the UI thread and would otherwise not redraw until the handler returns.
            labelRepDataExchange.BackColor = System.Drawing.Color.LightGreen;
            labelRepDataExchange.Refresh();
            // The 20 ms pauses between requests space out consecutive exchanges on the serial
            // line; they block the UI thread for their whole length.
            System.Threading.Thread.Sleep(20);

            //Основная ревизия
            if (obUS800.ACECP_ReadBuildID(obUS800.myAddressProp, out BuildMajorID, out BuildMinorID))
            {
                SwitchView();
            }
            System.Threading.Thread.Sleep(20);

            //Измерения на канале 1
            bOperationStateGood = true;
            // One retry after a 20 ms pause is made before the channel is marked as failed; only
            // two failed reads in a row paint the exchange indicator red and turn the fields red.
            if (!obUS800.ACECP_ReadChannelMeasures(0, ref bRecArr, 
                Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                System.Threading.Thread.Sleep(20);//Если ошибка связи на 1 чтении
                if (!obUS800.ACECP_ReadChannelMeasures(0, ref bRecArr,
                    Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                    bOperationStateGood = false;
            }
            // Preset to a nonzero value so that a failed read paints the channel indicator red, as
            // if the device had reported an error.
            u16GeneralError = 1;//Присвоим ему не значение ошибки для отрисовки прохождения/непрохождения теста
            if (bOperationStateGood == true)
            {                
                // Flow rate is a 4-byte float at offset 6; the offsets here must match the layout
                // returned by ACECP_ReadChannelMeasures.
                textBoxRepConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(bRecArr, 6));
                // The volume is an 8-byte double at offset 10, printed with twelve integer digits
                // and one decimal, so 42.25 shows as 000000000042.3 (rounded to one decimal). NaN
                // or infinity show as "---".
                textBoxRepVolume1.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(bRecArr, 10));
                // The operating hours counter is stored in hundredths of an hour as a 32-bit value
                // at offset 24; a raw value of 123456 is shown as 1234.56 h.
                textBoxRepWorkTime1.Text = (BitConverter.ToUInt32(bRecArr, 24) * 0.01).ToString();
                // The 16-bit general error word at offset 22 drives the channel indicator: zero
                // means green, any other value means red.
                u16GeneralError = BitConverter.ToUInt16(bRecArr, 22);

                // The total flow float at offset 28 is read only for BuildMajorID 3, the only
                // build for which SwitchView makes the total flow field visible.
                if(BuildMajorID == 3)
                    textBoxRepSumConsumption.Text = FltToStr_Conv(BitConverter.ToSingle(bRecArr, 28));
            }
            else
            {
                //Рисуем ошибку связи
                labelRepDataExchange.BackColor = Color.Red;
                labelRepDataExchange.Refresh();
            }
            //Нарисуем значек ошибок G5 в соответствии с общим состоянием 1го канала
            if (u16GeneralError == 0)
                labelMeasuresChannel1.BackColor = Color.LightGreen;
            else
                labelMeasuresChannel1.BackColor = Color.Red;

            //Нарисуем доступность окошек измерений - Если была ошибка - Лочим
            ReadChannelMeasuresSetState(0, bOperationStateGood);
            bOperationStateGood = true;




            System.Threading.Thread.Sleep(20);
            //Измерения на канале 2
            bOperationStateGood = true;
            if (!obUS800.ACECP_ReadChannelMeasures(1, ref bRecArr,
                Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                System.Threading.Thread.Sleep(20);//Если ошибка связи на 1 чтении
                if (!obUS800.ACECP_ReadChannelMeasures(1, ref bRecArr,
                    Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                    bOperationStateGood = false;
            }
            u16GeneralError = 1;//Присвоим ему не значение ошибки для отрисовки прохождения/непрохождения теста
            if (bOperationStateGood == true)
            {
                textBoxRepConsumption2.Text = FltToStr_Conv(BitConverter.ToSingle(bRecArr, 6));
                textBoxRepVolume2.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(bRecArr, 10));
                textBoxRepWorkTime2.Text = (BitConverter.ToUInt32(bRecArr, 24) * 0.01).ToString();
                u16GeneralError = BitConverter.ToUInt16(bRecArr, 22);
            }
            else
            {
                //Рисуем ошибку связи
                labelRepDataExchange.BackColor = Color.Red;
                labelRepDataExchange.Refresh();
            }
            //Нарисуем значек ошибок G5 в соответствии с общим состоянием 2го канала
            if (u16GeneralError == 0)
                labelMeasuresChannel2.BackColor = Color.LightGreen;
            else
                labelMeasuresChannel2.BackColor = Color.Red;

            //Нарисуем доступность окошек измерений - Если была ошибка - Лочим
            ReadChannelMeasuresSetState(1, bOperationStateGood);
            bOperationStateGood = true;


            //Режим работы
            if (obUS800.ACECP_ReadDeviceState(ref bRecArr,
                Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                // Byte 22 of the device state reply selects the mode image: 0 and 1 pick images 0
                // and 1 of imageListWorkMode, and any other value clears the picture.
                if (bRecArr[22] == 0)
                    pictureBoxRepWorkMode.Image = this.imageListWorkMode.Images[0];
                else if (bRecArr[22] == 1)
                    pictureBoxRepWorkMode.Image = this.imageListWorkMode.Images[1];
                else
                    pictureBoxRepWorkMode.Image = null;
            }
            System.Threading.Thread.Sleep(20);

            labelRepDataExchange.BackColor = SystemColors.Control;
            labelRepDataExchange.Refresh();
        }//Конец: ReadShortReport
    
       

        /// <summary>
        /// Обработчик события Click по кнопке "Прочитать". Читает основную 
        /// информацию с устройства. Пакет Динамика.
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие.</param>
        /// <param name="e">Аргументы обработки события EventArgs.</param>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            ReadShortReport();
        }

        private void timerExchange_Tick(object sender, EventArgs e)
        {
            // The timer starts on Shown even in single-read mode, so ticks fire but do nothing
            // until periodic mode is selected.
            if (radioButtonPeriod.Checked == true)
            {
                ReadShortReport();
                //Запускаем снова на случай если время чтения превысит его перидичность - Тикнем этот момент
                timerExchange.Start();
            }
        }

        private void frmRep_US800_Axx_Shown(object sender, EventArgs e)
        {
            // PortTimeout is taken from the same timeread column passed to the port setup, so the
            // minimum polling period follows the configured read timeout.
            PortTimeout = (int)myDataRow["timeread"];
            obUS800.mySetupComPort(myDataRow["typeuzel"].ToString(),
            (byte)myDataRow["addres"], UARTport.myNumPort,
            (int)myDataRow["baudrate"], (int)myDataRow["timeread"],
            (int)myDataRow["timereceive"]);

            // If the port cannot be opened, the form closes at once; FormClosing then stops the
            // timer and closes the port a second time.
            if (obUS800.mySerialPortOpen() == false)
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                obUS800.mySerialPortClose();
                this.Close();
                return;//Если не смогли открыть порт - уходим
            }

            // A half-second pause after opening the port, before the first timer start.
            System.Threading.Thread.Sleep(500);

            timerExchange.Interval = TimerNormalInterval;
            timerExchange.Start();
        }

        private void maskedTextBoxPeriod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the period radio button, which makes the masked box lose focus
            // and raises Validated to apply the period.
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.radioButtonPeriod.Focus();
            }
        }

        private void radioButtonPeriod_CheckedChanged(object sender, EventArgs e)
        {
            int iTempPeriod = 1000;
            try
            {
                iTempPeriod = Convert.ToInt32(maskedTextBoxPeriod.Text);
            }
            catch
            {
                // An empty or unparsable entry is replaced in the text box with the default so
                // that the shown value matches the timer.
                maskedTextBoxPeriod.Text = TimerNormalInterval.ToString();
                iTempPeriod = TimerNormalInterval;
            }
            // A zero or negative period falls back to TimerNormalInterval, since Timer.Interval
            // rejects values below 1. The mask allows at most five digits, so the largest period
            // is 99999 ms.
            if (iTempPeriod <= 0)
                iTempPeriod = TimerNormalInterval;
            timerExchange.Interval = iTempPeriod;
            if (radioButtonPeriod.Checked == true)
            {
                timerExchange.Start();
            }
            else
                timerExchange.Stop();
        }

        private void radioButtonSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSingle.Checked == true)
                timerExchange.Stop();
        }

        private void maskedTextBoxPeriod_Validated(object sender, EventArgs e)
        {
            int iTempPeriod = 1000;
            try
            {
                iTempPeriod = Convert.ToInt32(maskedTextBoxPeriod.Text);
            }
            catch
            {
                iTempPeriod = TimerNormalInterval;
            }
            if (radioButtonPeriod.Checked == true)
            {
                // In periodic mode the period is raised to at least the port timeout plus 100 ms;
                // with a timeout of 100 ms, an entry of 50 becomes 200.
                if (iTempPeriod < (PortTimeout + 100))
                    iTempPeriod = PortTimeout + 100;
                maskedTextBoxPeriod.Text = iTempPeriod.ToString();
                timerExchange.Stop();
                timerExchange.Interval = iTempPeriod;
                timerExchange.Start();
            }
        }

        /// <summary>
        /// The timer is stopped before the port is closed so that no tick tries to poll through a
        /// closed port.
        /// </summary>
        private void frmRep_US800_Axx_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerExchange.Stop();
            obUS800.mySerialPortClose();
        }



    }//Конец класса frmRep_US800_Axx
}//Конец пространства имен CountersControl
