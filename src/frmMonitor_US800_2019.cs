/*
 * Shows and edits the settings and live readings of a two-channel device reached over a serial
 * port, with every exchange going through the single Obmen instance. The Shown handler opens the
 * port using settings from the equipment row. It then reads both channels' configuration and the
 * firmware build, and starts timerExchange. Each tick reads the device clock, then the
 * measurements and timers of both channels, and on some ticks refreshes channel, device and port
 * configuration. The edit buttons switch between view and edit mode through two flags that stop
 * the periodic reread, Apply writes the new port and device settings, and Export saves the
 * displayed values to an XML file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text; 

namespace CountersControl
{
	/// <summary>
	/// Summary description for frmMonitor_US800_2019.
	/// </summary>
	public class frmMonitor_US800_2019 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Serial port object from the caller; only its port number is used, to set up obUS800.
		/// </summary>
		private PortObj UARTport;					// Объект порта COM
		private DataBase myDataBase;				// База данных
		private UzelObj myfocuseduzel = null;		// Объект текущего выделенного оборудования
		/// <summary>
		/// Row of the Uzels table for the selected equipment; its typeuzel, addres, baudrate,
		/// timeread and timereceive columns configure the port in the Shown handler.
		/// </summary>
		private DataRow myDataRow;					// Строка в таблице uzels у текущего объекта
		/// <summary>
		/// Counts timer ticks from 1 upward; the tick handler uses it to pick the ticks that also
		/// reread configuration.
		/// </summary>
		private ulong tmr_cntr;						// Счетчик циклов обмена
		/// <summary>
		/// Filled by ACECP_ReadBuildID in the Shown handler together with BuildMinorID; the pair
		/// decides whether the third sensor type stays in comboBoxSensorType.
		/// </summary>
		private uint BuildMajorID;					// Версия ПО прибора (старшая часть)
		private uint BuildMinorID;					// Версия ПО прибора (младшая часть)
		/// <summary>
		/// Owns the serial link: opened in the Shown handler, closed on a startup failure or in
		/// FormClosing, and used by every read and write in this form.
		/// </summary>
		private Obmen obUS800 = new Obmen();


		/// <summary>
		/// Lookup table indexed by the dead-zone byte of a channel configuration reply; for
		/// example, code 2 shows 0.4, and any code of 9 or more is clamped to the last entry, 26.0.
		/// </summary>
		private double[] valDeadZone = new double[] {0.1, 0.2, 0.4, 0.8, 1.5, 3.0, 6.0, 13.0, 26.0};
		/// <summary>
		/// Lookup table indexed by the averaging-time byte; it has 14 entries, so code 5 shows 0.3
		/// and any code of 14 or more shows 80.0.
		/// </summary>
		private double[] valAveragingTime = new double[] {0.02, 0.04, 0.06, 0.08, 0.15, 0.3, 0.6, 1.3, 2.6, 5.0, 10.0, 20.0, 40.0, 80.0};

		/// <summary>
		/// Cleared by SetChangeOptionsMode and set again by SetViewOptionsMode; while false, the
		/// tick does not reread device configuration, so it cannot overwrite the user's pending
		/// combo choices and window value.
		/// </summary>
		private bool flag_DeviceConfigRead = true;	// флаг чтения конфигурации устройства при обновлении показаний (обновлять/не обновлять)
		/// <summary>
		/// Same role for the two port configurations, protecting the edited address boxes and
		/// baud-rate combos.
		/// </summary>
		private bool flag_PortConfigRead = true;	// флаг чтения конфигурации порта при обновлении показаний (обновлять/не обновлять)

		/// <summary>
		/// Holds timerExchange and toolTipButtons so that Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label lblConsumptionGain;
		private System.Windows.Forms.Panel panelChannelParams;
		private System.Windows.Forms.Label labelChannel1;
		private System.Windows.Forms.TextBox textBoxConsumptionGain1;
		private System.Windows.Forms.TextBox textBoxTimeOffset1;
		private System.Windows.Forms.TextBox textBoxSensorsBase1;
		private System.Windows.Forms.TextBox textBoxDeadZone1;
		private System.Windows.Forms.TextBox textBoxAveragingTime1;
		private System.Windows.Forms.TextBox textBoxInnerDiameter1;
		private System.Windows.Forms.Label labelTimeOffset;
		private System.Windows.Forms.Label labelSensorsBase;
		private System.Windows.Forms.Label labelDeadZone;
		private System.Windows.Forms.Label labelAveragingTime;
		private System.Windows.Forms.Label labelInnerDiameter;
		private System.Windows.Forms.TextBox textBoxPulseWeight1;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff1;
		private System.Windows.Forms.TextBox textBoxCableLength1;
		private System.Windows.Forms.Label labelPulseWeight;
		private System.Windows.Forms.Label labelCorrectionCoeff;
		private System.Windows.Forms.Label labelCableLength;
		private System.Windows.Forms.TextBox textBoxPulseWeight2;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff2;
		private System.Windows.Forms.TextBox textBoxCableLength2;
		private System.Windows.Forms.TextBox textBoxTimeOffset2;
		private System.Windows.Forms.TextBox textBoxSensorsBase2;
		private System.Windows.Forms.TextBox textBoxDeadZone2;
		private System.Windows.Forms.TextBox textBoxAveragingTime2;
		private System.Windows.Forms.TextBox textBoxInnerDiameter2;
		private System.Windows.Forms.TextBox textBoxConsumptionGain2;
		private System.Windows.Forms.Label labelChannel2;
		private System.Windows.Forms.Panel panelSystemParams;
		private System.Windows.Forms.TextBox textBoxWindow;
		private System.Windows.Forms.Label labelWindow;
		private System.Windows.Forms.Label labelBaudrate1;
		private System.Windows.Forms.TextBox textBoxAddr1;
		private System.Windows.Forms.Label labelAddr1;
		private System.Windows.Forms.TextBox textBoxWorkmode;
		private System.Windows.Forms.Label labelWorkmode;
		private System.Windows.Forms.TextBox textBoxOutputs;
		private System.Windows.Forms.Label labelOutputs;
		private System.Windows.Forms.TextBox textBoxTwoChannelOption;
		private System.Windows.Forms.Label labelTwoChannelOption;
		private System.Windows.Forms.TextBox textBoxDigitalIndicator;
		private System.Windows.Forms.Label labelDigitalIndicator;
		private System.Windows.Forms.TextBox textBoxSensorType;
		private System.Windows.Forms.Label labelSensorType;
		private System.Windows.Forms.Panel panelMeasures;
		private System.Windows.Forms.Label labelMeasuresChannel2;
		private System.Windows.Forms.Label labelMeasuresChannel1;
		private System.Windows.Forms.TextBox textBoxConsumption1;
		private System.Windows.Forms.Label labelConsumption;
		private System.Windows.Forms.TextBox textBoxConsumption2;
		private System.Windows.Forms.TextBox textBoxWorkTime1;
		private System.Windows.Forms.TextBox textBoxVolume1;
		private System.Windows.Forms.Label labelWorktime;
		private System.Windows.Forms.TextBox textBoxWorkTime2;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.TextBox textBoxVolume2;
		private System.Windows.Forms.TextBox textBoxDeltaT1;
		private System.Windows.Forms.TextBox textBoxTimeAverage1;
		private System.Windows.Forms.TextBox textBoxTimeBackward1;
		private System.Windows.Forms.TextBox textBoxTimeForward1;
		private System.Windows.Forms.Label labelDeltaT;
		private System.Windows.Forms.Label labelTimeAverage;
		private System.Windows.Forms.Label labelTimeBackward;
		private System.Windows.Forms.Label labelTimeForward;
		private System.Windows.Forms.TextBox textBoxDeltaT2;
		private System.Windows.Forms.TextBox textBoxTimeAverage2;
		private System.Windows.Forms.TextBox textBoxTimeBackward2;
		private System.Windows.Forms.TextBox textBoxTimeForward2;
		private System.Windows.Forms.Timer timerExchange;
		private System.Windows.Forms.Panel panelDateTime;
		private System.Windows.Forms.Label labelUSTime;
		private System.Windows.Forms.Label labelUSDate;
		private System.Windows.Forms.Label labelPCTime;
		private System.Windows.Forms.Label labelPCDate;
		private System.Windows.Forms.Button buttonSyncDateTime;
		private System.Windows.Forms.TextBox textBoxUSTime;
		private System.Windows.Forms.TextBox textBoxUSDate;
		private System.Windows.Forms.TextBox textBoxPCTime;
		private System.Windows.Forms.TextBox textBoxPCDate;
		private System.Windows.Forms.Button buttonChangeOptions;
		private System.Windows.Forms.Button buttonDiscardChanges;
		private System.Windows.Forms.Button buttonApplyChanges;
		private System.Windows.Forms.ComboBox comboBoxWorkmode;
		private System.Windows.Forms.ComboBox comboBoxOutputs;
		private System.Windows.Forms.ComboBox comboBoxTwoChannelOption;
		private System.Windows.Forms.ComboBox comboBoxDigitalIndicator;
		private System.Windows.Forms.ComboBox comboBoxSensorType;
		private System.Windows.Forms.ComboBox comboBoxBaudrate1;
		private System.Windows.Forms.Label labelDataExchange;
		private System.Windows.Forms.ComboBox comboBoxBaudrate2;
		private System.Windows.Forms.Label labelBaudrate2;
		private System.Windows.Forms.TextBox textBoxAddr2;
		private System.Windows.Forms.Label labelUART2;
		private System.Windows.Forms.Label labelAddr2;
		private System.Windows.Forms.Label labelUART1;
		private System.Windows.Forms.Button buttonExportOptions;
		private System.Windows.Forms.ToolTip toolTipButtons;

		/// <summary>
		/// Only builds the controls; the port, database and equipment row that the Shown handler
		/// reads are set by the other constructor.
		/// </summary>
		public frmMonitor_US800_2019()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Stores the three references and locates the equipment row by my_iduzelrow through the
		/// table's primary key; Rows.Find returns null when no row matches.
		/// </summary>
		public frmMonitor_US800_2019(DataBase database, UzelObj focuseduzel0, PortObj port)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Инициализация порта	
			UARTport = port;
			// Записываем в переменную ссылку на базу данных
			myDataBase = database;
			// Инициализация Объекта выделенного оборудования
			myfocuseduzel = focuseduzel0;
			// Выделяем строку в таблице оборудования
			myDataRow = myDataBase.DataSet1.Uzels.Rows.Find(myfocuseduzel.my_iduzelrow);
			// Заполняем значениями из базы
			myDataBase.adapternowparams.Fill(myDataBase.DataSet1.NowParameters);
		}

		// Событие происходит при переносе данных и размещении сссылки myDataBase на базу
		private void frmMonitor_US800_2019_Shown(object sender, System.EventArgs e)
		{
			// One buffer is reused for every reply, so each read overwrites the previous one
			// before FillParameters parses it.
			byte[] arrData = new byte[256];

			// Заполнение атрибутов порта
			obUS800.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], 
				UARTport.myNumPort,
				(int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);
        
			// Открытие порта
			if (!obUS800.mySerialPortOpen())
			{
				// A port that fails to open ends the form at once, and no exchange is attempted.
				MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				Close();
				return;
			}
        
			// Busy-wait before the first request; the UI thread stays blocked for these 500 ms.
			ObmenWait(500);
			// Чтение конфигурации канала 1 и отображение на экране
			if (!obUS800.ACECP_ReadChannelConfig(0, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				// If a channel read fails, the port is closed and the form closes, as on the other
				// failures here.
				MessageBox.Show("Ошибка чтения параметров канала 1", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				Close();
				return;
			}
			// Parsing must happen before the next read, because the channel 2 request overwrites
			// arrData.
			FillParameters(0, arrData);
        
			ObmenWait(200);
			// Чтение конфигурации канала 2 и отображение на экране
			if (!obUS800.ACECP_ReadChannelConfig(1, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				MessageBox.Show("Ошибка чтения параметров канала 2", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				Close();
				return;
			}
			FillParameters(1, arrData);
        
			ObmenWait(200);
			// Чтение версии ПО
			if (!obUS800.ACECP_ReadBuildID(obUS800.myAddressProp, out BuildMajorID, out BuildMinorID))
			{
				// Zeroing both parts before closing leaves a defined value in the fields.
				BuildMajorID = 0;				// BuildID
				BuildMinorID = 0;				// BuildID

				MessageBox.Show("Ошибка чтения версии ПО", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				Close();
				return;
			}
			// Убрать  ПЭП КАСКАД при старой версии прошивки
			if ((BuildMajorID < 2) || ((BuildMajorID == 2) && (BuildMinorID < 24)))
			{
				// Builds below 2.24 lose this option: for example, 1.x and 2.23 remove it, while
				// 2.24 and 3.0 keep it; it is the last of the three items, so indexes 0 and 1 keep
				// the codes GetDeviceConfig sends.
				comboBoxSensorType.Items.Remove("ПЭП К 3-4");
			}

			// Начало обмену с прибором, запись регистров параметров, отображаемых на главном окне
			timerExchange.Start();
		}
 		#region функции преобразования формата 
		/// <summary>
		/// Each converter returns "---" for NaN or an infinity, so a non-numeric value read from
		/// the device shows as a dash instead of "NaN" or "∞".
		/// </summary>
		private string DblToStr_Conv(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d)) { return "---"; } 
			return d.ToString();
		}
		/// <summary>
		/// Formats with the current culture; for example, "{0:#.0}" turns 12.34 into "12.3" and 0.5
		/// into ".5", because # drops a leading zero.
		/// </summary>
		private string DblToStr_Conv(string fmt_str, double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d)) { return "---"; } 
			return String.Format(fmt_str, d);
		}
		private string FltToStr_Conv(float f)
		{
			if (float.IsNaN(f) || float.IsInfinity(f)) { return "---"; } 
			return f.ToString();
		}
		private string FltToStr_Conv(string fmt_str, float f)
		{
			if (float.IsNaN(f) || float.IsInfinity(f)) { return "---"; } 
			return String.Format(fmt_str, f);
		}
		#endregion 
 		#region процедуры заполнения полей прибора

		/// <summary>
		/// Spins on DateTime.Now ticks (10,000 per millisecond, so 20 ms is 200,000 ticks) without
		/// processing window messages, so the form neither repaints nor responds during the wait.
		/// </summary>
		private void ObmenWait(int tOut)
		{
			// Пауза
			long T0, d = tOut * TimeSpan.TicksPerMillisecond;
			T0 = DateTime.Now.Ticks; while ((DateTime.Now.Ticks - T0) < d) ;
		}

		// Заполняет параметры конфигурации канала с заданным номером
		private void FillParameters(byte ChannelNum, byte[] arrParams)
		{
			// ptr is a byte; the furthest field read here is at offset 84, well under 255.
			byte ptr = 0;
			byte bData = 0;

			// Channel data starts at offset 6: doubles at 6, 14, 22, 30, 38 and 46, two doubles
			// skipped at 54 and 62, the pulse weight at 70, four bytes skipped, then single-byte
			// codes for dead zone at 83 and averaging time at 84; BitConverter uses the machine's
			// byte order.
			ptr = 6;
			if (ChannelNum == 0)
			{
				// Канал 1
				// Конфигурация канала 1
				textBoxConsumptionGain1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));				// Шкала, м3/ч
				ptr += 8;
				textBoxInnerDiameter1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));					// Внутр. диаметр, м
				ptr += 8;
				textBoxSensorsBase1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));					// База датчиков, м
				ptr += 8;
				// The raw offset is multiplied by 1000 before display; for example, 0.0123456
				// becomes 12.3456, shown as "12.34560".
				textBoxTimeOffset1.Text = DblToStr_Conv("{0:00.00000}", BitConverter.ToDouble(arrParams, ptr) * 1E3);				// Смещение нуля, нс
				ptr += 8;
				textBoxCableLength1.Text = DblToStr_Conv("{0:#.0}", BitConverter.ToDouble(arrParams, ptr));			// Длина кабеля, м
				ptr += 8;
				textBoxCorrectionCoeff1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));				// Коэффициент коррекции
				ptr += 8;
				ptr += 8;
				ptr += 8;
				textBoxPulseWeight1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));					// Вес импульса
				ptr += 8;
            
				ptr += 4;
				// Uр, В
            
				ptr++;
				// Kус
            
				bData = arrParams[ptr];
				// Clamping keeps an unknown code from indexing past the table; the highest entry
				// is shown instead.
				if (bData >= valDeadZone.Length) bData = Convert.ToByte(valDeadZone.Length - 1);
				textBoxDeadZone1.Text = valDeadZone[bData].ToString();								// Отсечка, %
            
				ptr++;
				bData = arrParams[ptr];
				if (bData >= valAveragingTime.Length) bData = Convert.ToByte(valAveragingTime.Length - 1);
				textBoxAveragingTime1.Text = valAveragingTime[bData].ToString();					// Время усреднения, секунды

				ptr++;
			}
			else if (ChannelNum == 1)
			{
				// Канал 2
				// Конфигурация канала 2
				textBoxConsumptionGain2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));				// Шкала, м3/ч
				ptr += 8;
				textBoxInnerDiameter2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));					// Внутр. диаметр, м
				ptr += 8;
				textBoxSensorsBase2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));					// База датчиков, м
				ptr += 8;
				textBoxTimeOffset2.Text = DblToStr_Conv("{0:00.00000}", BitConverter.ToDouble(arrParams, ptr) * 1E3);				// Смещение нуля, нс
				ptr += 8;
				textBoxCableLength2.Text = DblToStr_Conv("{0:#.0}", BitConverter.ToDouble(arrParams, ptr));			// Длина кабеля, м
				ptr += 8;
				textBoxCorrectionCoeff2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));				// Коэффициент коррекции
				ptr += 8;
				ptr += 8;
				ptr += 8;
				textBoxPulseWeight2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, ptr));					// Вес импульса
				ptr += 8;
            
				ptr += 4;
				// Uр, В
            
				ptr++;
				// Kус
            
				bData = arrParams[ptr];
				// Same clamp for channel 2; both branches parse identical offsets and differ only
				// in the target boxes.
				if (bData >= valDeadZone.Length) bData = Convert.ToByte(valDeadZone.Length - 1);
				textBoxDeadZone2.Text = valDeadZone[bData].ToString();								// Отсечка, %
            
				ptr++;
				bData = arrParams[ptr];
				if (bData >= valAveragingTime.Length) bData = Convert.ToByte(valAveragingTime.Length - 1);
				textBoxAveragingTime2.Text = valAveragingTime[bData].ToString();					// Время усреднения, секунды

				ptr++;
			}        
        
		}

		// Заполняет измерения с заданного канала
		private void FillMeasures(byte ChannelNum, byte[] arrParams)
		{
			// Reply layout parsed here: a float at 6, a double at 10, then four and two skipped
			// bytes, and the UInt32 work time at 24; the tick handler reads the same offsets
			// directly.
			byte[] arrData = new byte[256];
			UInt32 WT;
			byte ptr = 0;

			// The copy goes into a fixed 256-byte buffer, so arrParams is expected to be no longer
			// than that.
			arrParams.CopyTo(arrData, 0);

			ptr = 6;
			if (ChannelNum == 0)
			{
				// Канал 1
				// Измерения канала 1
				textBoxConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(arrData, ptr));							// Расход, м3/ч
				ptr += 4;
				textBoxVolume1.Text = DblToStr_Conv("{0:000000000.0}", BitConverter.ToDouble(arrData, ptr));				// Объем, м3  
				ptr += 8;
				ptr += 4;
				// Strength
				ptr += 2;
				// Статус
				WT = BitConverter.ToUInt32(arrData, ptr);
				// Channel 1 replaces a zero work time with 1; the channel 2 branch shows zero as
				// is.
				if (WT == 0) WT++;     // Если наработка равна 0, то сейчас 1  - околонулевые
				textBoxWorkTime1.Text = WT.ToString();															// Наработка
				ptr += 4;
			}
			else if (ChannelNum == 1)
			{
				// Канал 2
				// Измерения канала 2
				textBoxConsumption2.Text = FltToStr_Conv(BitConverter.ToSingle(arrData, ptr));							// Расход, м3/ч
				ptr += 4;
				textBoxVolume2.Text = DblToStr_Conv("{0:000000000.0}", BitConverter.ToDouble(arrData, ptr));				// Объем, м3
				ptr += 8;
				ptr += 4;
				// Strength
				ptr += 2;
				// Статус
				WT = BitConverter.ToUInt32(arrParams, ptr);
				textBoxWorkTime2.Text = WT.ToString();															// Наработка
				ptr += 4;
			}
		}

		// Заполняет конфигурацию прибора
		private void FillDeviceConfig(byte[] arrParams)
		{
			// Here the window is a UInt32 at offset 5, followed by one-byte codes at 9 to 13; a
			// code not listed in a switch leaves both the text box and the combo unchanged.
			textBoxWindow.Text = BitConverter.ToUInt32(arrParams, 5).ToString() + "мкс";						// Окно
        
			switch (arrParams[9])
			{
			case 0x00:
				textBoxSensorType.Text = "ПЭП 3-4";
				comboBoxSensorType.SelectedIndex = 0;
				break;
			case 0x01:
				textBoxSensorType.Text = "ПЭП 6-4";
				comboBoxSensorType.SelectedIndex = 1;
				break;
			case 0x02:
				textBoxSensorType.Text = "ПЭП К 3-4";
				comboBoxSensorType.SelectedIndex = 2;
				break;
			}
        
			// Codes 0 and 1 select the matching combo index directly, as do the output and
			// work-mode bytes below.
			switch (arrParams[10])
			{
			case 0x00:
				textBoxDigitalIndicator.Text = "Откл. через 5 минут";
				comboBoxDigitalIndicator.SelectedIndex = 0;
				break;
			case 0x01:
				textBoxDigitalIndicator.Text = "Включен постоянно";
				comboBoxDigitalIndicator.SelectedIndex = 1;
				break;
			}
        
			// This code is 1-based: 1 maps to combo index 0 and 2 to index 1; GetDeviceConfig adds
			// 1 back when writing.
			switch (arrParams[11])
			{
			case 0x01:
				textBoxTwoChannelOption.Text = "Один канал";
				comboBoxTwoChannelOption.SelectedIndex = 0;
				break;
			case 0x02:
				textBoxTwoChannelOption.Text = "Два канала";
				comboBoxTwoChannelOption.SelectedIndex = 1;
				break;
			}
        
			switch (arrParams[12])
			{
			case 0x00:
				textBoxOutputs.Text = "Включены";
				comboBoxOutputs.SelectedIndex = 0;
				break;
			case 0x01:
				textBoxOutputs.Text = "Откл. при реверсе";
				comboBoxOutputs.SelectedIndex = 1;
				break;
			}
        
			switch (arrParams[13])
			{
			case 0x00:
				textBoxWorkmode.Text = "По модулю";
				comboBoxWorkmode.SelectedIndex = 0;
				break;
			case 0x01:
				textBoxWorkmode.Text = "В одном направлении";
				comboBoxWorkmode.SelectedIndex = 1;
				break;
			case 0x02:
				textBoxWorkmode.Text = "Реверсивный";
				comboBoxWorkmode.SelectedIndex = 2;
				break;
			}
		}

		private void FillPortConfig(byte PortNum, byte[] arrParams)
		{
			// записать полученные конфигурации портов в текстбоксы порта 1/2 соответственно
			if (PortNum == 0)
			{
				// The address is at offset 6 and the baud code at 7, and the code is used as the
				// combo index directly; for example, 5 selects "9600".
				textBoxAddr1.Text = arrParams[6].ToString();								// Адрес
				comboBoxBaudrate1.SelectedIndex = arrParams[7];					// Скорость
			}
			else
			{
				textBoxAddr2.Text = arrParams[6].ToString();								// Адрес
				comboBoxBaudrate2.SelectedIndex = arrParams[7];					// Скорость
			}
		}

		// Чтение параметров порта из текстбоксов
		private bool GetPortConfig(byte PortNum, ref byte[] arrParams)
		{
			// записать в параметры порта 1/2 данные из соответствующих текстбоксов. В случае не успешной конвертации - возвращать false
			if (PortNum == 0)
			{
				try
				{
					// Accepts addresses 1 to 240: "0" and "241" return false, while "abc" or "300"
					// make Convert throw, which the catch turns into false; byte 0 has already
					// been written when the range check fails.
					arrParams[0] = Convert.ToByte(textBoxAddr1.Text);             // Адрес
					// Same rule as port 1.
					if ((arrParams[0] == 0) || (arrParams[0] > 240)) return (false);
					// With no selection, SelectedIndex is -1 and Convert.ToByte throws, so this
					// returns false too.
					arrParams[1] = Convert.ToByte(comboBoxBaudrate1.SelectedIndex);	// Скорость
				}
				catch { return (false); }
			}
			else
			{
				try
				{				
					arrParams[0] = Convert.ToByte(textBoxAddr2.Text);             // Адрес
					// Same range check for port 2; the request layout is address in byte 0 and
					// baud code in byte 1.
					if ((arrParams[0] == 0) || (arrParams[0] > 240)) return (false);
					arrParams[1] = Convert.ToByte(comboBoxBaudrate2.SelectedIndex);	// Скорость
				}
				catch { return (false); }
			}
			// A true result means both bytes hold values read from the controls.
			return (true);
		}

		// Чтение параметров устройства из текстбоксов
		private bool GetDeviceConfig(ref byte[] arrParams)
		{
			// Request layout: bytes 0 to 3 hold the window, and bytes 4 to 8 hold the five codes,
			// unlike the reply layout FillDeviceConfig parses.
			uint wnd = 0;

			try
			{
				// Strips the "мкс" suffix that FillDeviceConfig appends; "5000мкс" is clamped to
				// 3000 and the box is rewritten, while text that is negative or non-numeric throws
				// and returns false.
				wnd = Convert.ToUInt32(textBoxWindow.Text.Replace("мкс", ""));
				if (wnd > 3000) { wnd = 3000; textBoxWindow.Text = "3000мкс"; }
				Array.Copy(BitConverter.GetBytes(wnd), 0, arrParams, 0, 4);							// Окно

				arrParams[4] = Convert.ToByte(comboBoxSensorType.SelectedIndex);						// Тип датчика
				arrParams[5] = Convert.ToByte(comboBoxDigitalIndicator.SelectedIndex);					// Цифр. индикатор
				// Adds 1 back to match the 1-based code read at offset 11.
				arrParams[6] = Convert.ToByte(comboBoxTwoChannelOption.SelectedIndex + 1);				// Режим работы
				arrParams[7] = Convert.ToByte(comboBoxOutputs.SelectedIndex);							// Режим выводов
				arrParams[8] = Convert.ToByte(comboBoxWorkmode.SelectedIndex);							// Режим реверса
			}
			catch { return (false); }

			return (true);
		}
        
		#endregion 

		#region процедуры обмена с прибором

		// Обновление показаний при timerExchange.Interval
		private void timerExchange_Tick(object sender, System.EventArgs e)
		{
			// Fresh buffer per tick; every reply below overwrites it in turn.
			byte[] arrData = new byte[256];
			bool ReadResult = false;
			DateTime dtSys;                     	// Дата/время установленное в ЭБ (US800_2019)
			DateTime dtPC;                      	// Дата/время установленное в ПК
			UInt16 DevStatus = 0;						// статус устройства

			// Stopping first and restarting at each exit makes the interval count from the end of
			// one exchange, not from its start.
			timerExchange.Stop();

			// Incremented before use, so the first tick sees 1.
			++tmr_cntr;

			// Индикация обмена
			labelDataExchange.BackColor = Color.LightGreen;
			// Refresh repaints at once, because the handler keeps the UI thread busy until it
			// returns.
			labelDataExchange.Refresh();
			panelMeasures.Refresh();
			this.Refresh();

			// Отображение даты и времени
			if (obUS800.ACECP_ReadDeviceDateTime(ref arrData))
			{
				// Bytes 4 to 9 hold year minus 2000, month, day, hour, minute and second; an
				// invalid set such as month 0 throws and falls back to DateTime's default value.
				try { dtSys = new System.DateTime(arrData[4]+2000, arrData[5], arrData[6], arrData[7], arrData[8], arrData[9]); }
				catch { dtSys = new System.DateTime(); }
				textBoxUSDate.Text = dtSys.ToLongDateString();
				textBoxUSTime.Text = dtSys.ToLongTimeString();			// Время прибора
			}
			else
			{
				// Неудачный обмен. Завершение цикла обмена
				ReadChannelMeasuresSetState(0, false);
				ReadChannelMeasuresSetState(1, false);
				ReadChannelTimersSetState(0, false);
				ReadChannelTimersSetState(1, false);

				// Индикация обмена
				labelDataExchange.BackColor = Color.Red;
				labelDataExchange.Refresh();
				panelMeasures.Refresh();
				this.Refresh();

				// Restart is needed here too, or polling would stop after a failed tick.
				timerExchange.Start();
				return;
			}
        
			dtPC = DateTime.Now;
			textBoxPCDate.Text = dtPC.ToLongDateString();
			textBoxPCTime.Text = dtPC.ToLongTimeString();

			// A short gap between requests, used before each exchange below.
			ObmenWait(20);
        
			// Канал 1
			// Чтение основных текущих измерений
			ReadResult = true;
			// A failed read is retried once after 20 ms; only a second failure marks the channel
			// as not read.
			if (!obUS800.ACECP_ReadChannelMeasures(0, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				ObmenWait(20);
				if (!obUS800.ACECP_ReadChannelMeasures(0, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
				{
					ReadResult = false;
				}
			}

			// Preset to a non-zero status so that a failed read also turns the channel label red;
			// only a read status of 0 shows green.
			DevStatus = 0x0001;
			if (ReadResult)
			{
				textBoxConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(arrData, 6));							// Расход, м3/ч
				// Volume is padded to twelve integer digits here, unlike the nine used in
				// FillMeasures.
				textBoxVolume1.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(arrData, 10));	// Объем, м3    
				// The UInt32 at offset 24 counts hundredths; for example, 12345 is shown as
				// 123.45.
				textBoxWorkTime1.Text = (BitConverter.ToUInt32(arrData, 24) * 0.01).ToString();				// Наработка

				// The status word sits at offset 22, between the skipped bytes and the work time.
				DevStatus = BitConverter.ToUInt16(arrData, 22);								// Статус прибора
			}

			if (DevStatus == 0x0000)
				labelMeasuresChannel1.BackColor = Color.LightGreen;
			else
				labelMeasuresChannel1.BackColor = Color.Red;

			// Sets the measurement boxes back to normal or red and resets the timer interval to
			// 1000 ms.
			ReadChannelMeasuresSetState(0, ReadResult);
        
			// Канал 2
			// Чтение основных текущих измерений
			ReadResult = true;
			ObmenWait(20);
			if (!obUS800.ACECP_ReadChannelMeasures(1, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				ObmenWait(20);
				if (!obUS800.ACECP_ReadChannelMeasures(1, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
				{
					ReadResult = false;
				}
			}

			DevStatus = 0x0001;
			if (ReadResult)
			{
				textBoxConsumption2.Text = FltToStr_Conv(BitConverter.ToSingle(arrData, 6));							// Расход, м3/ч
				textBoxVolume2.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(arrData, 10));	// Объем, м3  
				textBoxWorkTime2.Text = (BitConverter.ToUInt32(arrData, 24) * 0.01).ToString();				// Наработка

				DevStatus = BitConverter.ToUInt16(arrData, 22);								// Статус прибора
			}

			if (DevStatus == 0x0000)
				labelMeasuresChannel2.BackColor = Color.LightGreen;
			else
				labelMeasuresChannel2.BackColor = Color.Red;

			ReadChannelMeasuresSetState(1, ReadResult);        
        
			// Канал 1
			// Чтение таймеров
			ObmenWait(20);
			ReadResult = true;
			if (!obUS800.ACECP_ReadChannelTimers(0, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				ObmenWait(20);
				if (!obUS800.ACECP_ReadChannelTimers(0, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
				{
					ReadResult = false;
				}
			}

			if (ReadResult)
			{
				textBoxTimeForward1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(arrData, 6));					// Время \"по\" ЗНАЧЕНИЕ В НАНОСЕК ИЗМЕНЕНО НА МИКРОСЕК v2.024
				textBoxTimeBackward1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(arrData, 10));			// Время \"против\"
				// The mean of forward and backward times is computed in double and then narrowed
				// to float; for example, 100.0 and 100.4 give 100.2.
				textBoxTimeAverage1.Text = FltToStr_Conv("{0:####0.000000}", Convert.ToSingle((BitConverter.ToSingle(arrData, 6) + BitConverter.ToSingle(arrData, 10))/2D));	// Время среднее
				textBoxDeltaT1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(arrData, 14));			// Разность времен
			}        

			ReadChannelTimersSetState(0, ReadResult);
        
			// Канал 2
			// Чтение таймеров
			ReadResult = true;
			ObmenWait(20);
			if (!obUS800.ACECP_ReadChannelTimers(1, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				ObmenWait(20);
				if (!obUS800.ACECP_ReadChannelTimers(1, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
				{
					ReadResult = false;
				}
			}

			if (ReadResult)
			{
				textBoxTimeForward2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(arrData, 6));					// Время \"по\" ЗНАЧЕНИЕ В НАНОСЕК ИЗМЕНЕНО НА МИКРОСЕК v2.024
				textBoxTimeBackward2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(arrData, 10));			// Время \"против\"
				textBoxTimeAverage2.Text = FltToStr_Conv("{0:####0.000000}", Convert.ToSingle((BitConverter.ToSingle(arrData, 6) + BitConverter.ToSingle(arrData, 10))/2D));	// Время среднее
				textBoxDeltaT2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(arrData, 14));				// Разность времен
			}        

			ReadChannelTimersSetState(1, ReadResult);        
        
			// Раз в 10 циклов - обновление конфигурации каналов устройства
			if (((tmr_cntr + 8) % 10) == 0)
			{
				// Конфигурация каждого канала
				ObmenWait(20);
				// A failed config read here is ignored, and the boxes keep their last values.
				if (obUS800.ACECP_ReadChannelConfig(0, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
				{
					FillParameters(0, arrData);
				}

				ObmenWait(20);
				if (obUS800.ACECP_ReadChannelConfig(1, ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
				{
					FillParameters(1, arrData);
				}
			}

			// Раз в 10 циклов - обновление конфигурации устройства
			if (((tmr_cntr + 9) % 10) == 0)
			{
				// Чтение конфигурации устройства
				if (flag_DeviceConfigRead)
				{ 
					ObmenWait(20);
					if (obUS800.ACECP_ReadDeviceConfig(ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
					{
						FillDeviceConfig(arrData);
					}
				}

				if (flag_PortConfigRead)
				{
					// Чтение конфигурации порта1
					ObmenWait(20);
					if (obUS800.ACECP_ReadPortConfig(0, ref arrData))
					{
						FillPortConfig(0, arrData);
					}

					ObmenWait(20);
					// Чтение конфигурации порта2
					if (obUS800.ACECP_ReadPortConfig(1, ref arrData))
					{
						FillPortConfig(1, arrData);
					}
				}
			}
        
			// Индикация обмена
			labelDataExchange.BackColor = SystemColors.Control;
			labelDataExchange.Refresh();
			panelMeasures.Refresh();
			this.Refresh();

			// Restart after a full cycle, with the interval last set by the SetState helpers.
			timerExchange.Start();
			return;
		}

		// Изменяет состояние элементов , отображаемых соответственно состоянию канала ChannelNum
		private void ReadChannelMeasuresSetState(byte ChannelNum, bool State)
		{
			// Green is not used here; success restores the system control color, and failure
			// paints red.
			Color opColor;
        
			if (State) opColor = SystemColors.Control; else opColor = Color.Red;
        
			if (ChannelNum == 0)
			{
				// Канал 1
				textBoxConsumption1.BackColor = opColor;					// Расход, м3/ч
				textBoxVolume1.BackColor = opColor;						// Объем, м3
				textBoxWorkTime1.BackColor = opColor;						// Наработка (1)
			}
			else if (ChannelNum == 1)
			{
				// Канал 2
				textBoxConsumption2.BackColor = opColor;					// Расход, м3/ч
				textBoxVolume2.BackColor = opColor;						// Объем, м3
				textBoxWorkTime2.BackColor = opColor;						// Наработка (2)
			}
         
			// Resetting the interval on every call keeps the poll period at 1000 ms.
			timerExchange.Interval = 1000;
		}

		// Изменяет состояние элементов , отображаемых соответственно состоянию канала ChannelNum автомата таймеров
		private void ReadChannelTimersSetState(byte ChannelNum, bool State)
		{
			Color opColor;
        
			if (State) opColor = SystemColors.Control; else opColor = Color.Red;
        
			if (ChannelNum == 0)
			{
				// Канал 1
				textBoxTimeForward1.BackColor = opColor;					// Время \"по\"
				textBoxTimeBackward1.BackColor = opColor;					// Время \"против\"
				textBoxTimeAverage1.BackColor = opColor;					// Время среднее
				textBoxDeltaT1.BackColor = opColor;						// Разность времен
			}
			else if (ChannelNum == 1)
			{
				// Канал 2
				textBoxTimeForward2.BackColor = opColor;					// Время \"по\"
				textBoxTimeBackward2.BackColor = opColor;					// Время \"против\"
				textBoxTimeAverage2.BackColor = opColor;					// Время среднее
				textBoxDeltaT2.BackColor = opColor;						// Разность времен
			}
         
			timerExchange.Interval = 1000;
		}
		#endregion 

 		#region интерфейсные процедуры
		// Закрытие формы и порта	
		private void frmMonitor_US800_2019_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stopping the timer before closing the port keeps a later tick from using a closed
			// port.
			timerExchange.Stop();
			obUS800.mySerialPortClose();
		}

		private void buttonSyncDateTime_Click(object sender, System.EventArgs e)
		{
			// The return value of the write is not checked, so the user gets no message either
			// way.
			byte[] arrData = new byte[128];

			obUS800.ACECP_WriteDeviceDateTime(ref arrData);
		}

		/// <summary>
		/// Returns the panel to read-only view and re-enables the periodic reread, then reads
		/// device and both port configurations at once, so the boxes show device values instead of
		/// any discarded edits.
		/// </summary>
		private void SetViewOptionsMode()
		{
			byte[] arrData = new byte[256];

			textBoxWindow.ReadOnly = true;										// Окно
			textBoxAddr1.ReadOnly = true;											// Адрес
			comboBoxBaudrate1.Enabled = false;										// Скорость
			textBoxAddr2.ReadOnly = true;											// Адрес
			comboBoxBaudrate2.Enabled = false;										// Скорость
        
			// Flags go back to true before the immediate reread below, matching view mode.
			flag_DeviceConfigRead = true;
			flag_PortConfigRead = true;
        
			comboBoxSensorType.Enabled = false;
			comboBoxSensorType.Visible = false;
			comboBoxDigitalIndicator.Enabled = false;
			comboBoxDigitalIndicator.Visible = false;
			comboBoxTwoChannelOption.Enabled = false;
			comboBoxTwoChannelOption.Visible = false;
			comboBoxOutputs.Enabled = false;
			comboBoxOutputs.Visible = false;
			comboBoxWorkmode.Enabled = false;
			comboBoxWorkmode.Visible = false;
        
			buttonDiscardChanges.Visible = false;
			buttonDiscardChanges.Enabled = false;

			buttonApplyChanges.Visible = false;
			buttonApplyChanges.Enabled = false;

			buttonChangeOptions.Enabled = true;
			buttonExportOptions.Enabled = true;
              
        
			// Чтение конфигурации устройства
			ObmenWait(20);
			if (obUS800.ACECP_ReadDeviceConfig(ref arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019))
			{
				FillDeviceConfig(arrData);
			}
      
			// Чтение конфигурации порта1
			ObmenWait(20);
			if (obUS800.ACECP_ReadPortConfig(0, ref arrData))
			{
				FillPortConfig(0, arrData);
			}

			// Чтение конфигурации порта2
			if (obUS800.ACECP_ReadPortConfig(1, ref arrData))
			{
				FillPortConfig(1, arrData);
			}
      
		}

		private void SetChangeOptionsMode()
		{
			// Flags are cleared first, so no later tick overwrites what the user types.
			flag_DeviceConfigRead = false;
			flag_PortConfigRead = false;
        
			textBoxWindow.ReadOnly = false;										// Окно        
			textBoxAddr1.ReadOnly = false;											// Адрес
			textBoxAddr2.ReadOnly = false;											// Адрес
			comboBoxBaudrate1.Enabled = true;										// Скорость
			comboBoxBaudrate2.Enabled = true;										// Скорость
        
			comboBoxSensorType.Enabled = true;
			comboBoxSensorType.Visible = true;
			comboBoxDigitalIndicator.Enabled = true;
			comboBoxDigitalIndicator.Visible = true;
			comboBoxTwoChannelOption.Enabled = true;
			comboBoxTwoChannelOption.Visible = true;
			comboBoxOutputs.Enabled = true;
			comboBoxOutputs.Visible = true;
			comboBoxWorkmode.Enabled = true;
			comboBoxWorkmode.Visible = true;
        
			buttonDiscardChanges.Visible = true;
			buttonDiscardChanges.Enabled = true;

			buttonApplyChanges.Visible = true;
			buttonApplyChanges.Enabled = true;

			buttonChangeOptions.Enabled = false;
			buttonExportOptions.Enabled = false;

		}

		private void buttonChangeOptions_Click(object sender, System.EventArgs e)
		{

			SetChangeOptionsMode();
		}

		/// <summary>
		/// Each write runs only if its controls parse; invalid input is skipped without a message.
		/// </summary>
		private void buttonApplyChanges_Click(object sender, System.EventArgs e)
		{
			byte[] arrData = new byte[256];
			bool ResultACECP = false;
        
			if (GetPortConfig(0, ref arrData))
			{
				ResultACECP = obUS800.ACECP_WritePortConfig(0, arrData);
			}
			// ResultACECP keeps its previous value when GetPortConfig fails; it starts false, so
			// an invalid port 1 entry still causes a 500 ms pause, while after a successful port 1
			// write an invalid port 2 entry does not.
			if (!ResultACECP) { ObmenWait(500); }

			if (GetPortConfig(1, ref arrData))
			{
				ResultACECP = obUS800.ACECP_WritePortConfig(1, arrData);
			}
			if (!ResultACECP) { ObmenWait(500); }
        
			if (GetDeviceConfig(ref arrData))
			{
				ResultACECP = obUS800.ACECP_WriteDeviceConfig(arrData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_2019);
			}
			// Pause after a failed or skipped device write before SetViewOptionsMode rereads the
			// device.
			if (!ResultACECP) { ObmenWait(500); }

			// Ends edit mode and reloads the real device values, so the boxes show what the device
			// accepted.
			SetViewOptionsMode();
		}

		private void buttonDiscardChanges_Click(object sender, System.EventArgs e)
		{
			SetViewOptionsMode();
		}

		private void panelMeasures_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
    
		}

		private void buttonSaveOptions_Click(object sender, System.EventArgs e)
		{
			// Builds three string tables (channels, ports, device), each row holding a label's
			// text as the option name and the matching displayed value.
			DataSet opOptionDS = new DataSet("DS_Options");

			// таблицы каналов, портов и устройства
			DataTable opChDataTable = new DataTable("Channels_Table");
			DataTable opPrtDataTable = new DataTable("Ports_Table");
			DataTable opDevDataTable = new DataTable("Device_Table");

			// создание столбцов в таблицах
			DataColumn opDataColumn;

			DataRow opNewRow;

			SaveFileDialog opSaveFileDialog = new SaveFileDialog();
			opSaveFileDialog.DefaultExt = ".xml";
			opSaveFileDialog.Filter = "xml files (*.xml)|*.xml";
			opSaveFileDialog.OverwritePrompt = true;

			try
			{
				opOptionDS.Tables.Add(opChDataTable);						// добавляем таблицу каналов в набор данных
				opOptionDS.Tables.Add(opPrtDataTable);						// добавляем таблицу портов в набор данных
				opOptionDS.Tables.Add(opDevDataTable);						// добавляем таблицу устройства в набор данных

				// добавляем столбцы в таблицу каналов
				opDataColumn = new DataColumn("Channel",System.Type.GetType("System.String"));
				opChDataTable.Columns.Add(opDataColumn);
            
				opDataColumn = new DataColumn("OptionName",System.Type.GetType("System.String"));
				opChDataTable.Columns.Add(opDataColumn);
            
				opDataColumn = new DataColumn("OptionValue",System.Type.GetType("System.String"));
				opChDataTable.Columns.Add(opDataColumn);

				// добавляем столбцы в таблицу портов
				opDataColumn = new DataColumn("PortName",System.Type.GetType("System.String"));
				opPrtDataTable.Columns.Add(opDataColumn);

				opDataColumn = new DataColumn("OptionName",System.Type.GetType("System.String"));
				opPrtDataTable.Columns.Add(opDataColumn);

				opDataColumn = new DataColumn("OptionValue",System.Type.GetType("System.String"));
				opPrtDataTable.Columns.Add(opDataColumn);

				// добавляем столбцы в таблицу устройства
				opDataColumn = new DataColumn("OptionName",System.Type.GetType("System.String"));
				opDevDataTable.Columns.Add(opDataColumn);
            
				opDataColumn = new DataColumn("OptionValue",System.Type.GetType("System.String"));
				opDevDataTable.Columns.Add(opDataColumn);

				// очищаем содержимое таблиц
				opChDataTable.Rows.Clear();
				opPrtDataTable.Rows.Clear();
				opDevDataTable.Rows.Clear();

				// канал 1: заполнение текущих настроек
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				// Option names come from label texts, so the exported names follow the form's
				// labels, colon included.
				opNewRow["OptionName"] = lblConsumptionGain.Text;
				opNewRow["OptionValue"] = textBoxConsumptionGain1.Text;
				opChDataTable.Rows.Add(opNewRow);
				
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelDeadZone.Text;
				opNewRow["OptionValue"] = textBoxDeadZone1.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelInnerDiameter.Text;
				opNewRow["OptionValue"] = textBoxInnerDiameter1.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelAveragingTime.Text;
				opNewRow["OptionValue"] = textBoxAveragingTime1.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelSensorsBase.Text;
				opNewRow["OptionValue"] = textBoxSensorsBase1.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelTimeOffset.Text;
				opNewRow["OptionValue"] = textBoxTimeOffset1.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelCableLength.Text;
				opNewRow["OptionValue"] = textBoxCableLength1.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelCorrectionCoeff.Text;
				opNewRow["OptionValue"] = textBoxCorrectionCoeff1.Text;
				opChDataTable.Rows.Add(opNewRow);	

				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 1";
				opNewRow["OptionName"] = labelPulseWeight.Text;
				opNewRow["OptionValue"] = textBoxPulseWeight1.Text;
				opChDataTable.Rows.Add(opNewRow);
				
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = lblConsumptionGain.Text;
				opNewRow["OptionValue"] = textBoxConsumptionGain2.Text;
				opChDataTable.Rows.Add(opNewRow);
				
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelDeadZone.Text;
				opNewRow["OptionValue"] = textBoxDeadZone2.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelInnerDiameter.Text;
				opNewRow["OptionValue"] = textBoxInnerDiameter2.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelAveragingTime.Text;
				opNewRow["OptionValue"] = textBoxAveragingTime2.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelSensorsBase.Text;
				opNewRow["OptionValue"] = textBoxSensorsBase2.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelTimeOffset.Text;
				opNewRow["OptionValue"] = textBoxTimeOffset2.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelCableLength.Text;
				opNewRow["OptionValue"] = textBoxCableLength2.Text;
				opChDataTable.Rows.Add(opNewRow);
            
				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelCorrectionCoeff.Text;
				opNewRow["OptionValue"] = textBoxCorrectionCoeff2.Text;
				opChDataTable.Rows.Add(opNewRow);

				opNewRow = opChDataTable.NewRow();
				opNewRow["Channel"] = "Канал 2";
				opNewRow["OptionName"] = labelPulseWeight.Text;
				opNewRow["OptionValue"] = textBoxPulseWeight2.Text;
				opChDataTable.Rows.Add(opNewRow); 
				
				// порты
				opNewRow = opPrtDataTable.NewRow();
				opNewRow["PortName"] = "RS-485 Порт 1";
				opNewRow["OptionName"] = labelAddr1.Text;
				opNewRow["OptionValue"] = textBoxAddr1.Text;
				opPrtDataTable.Rows.Add(opNewRow); 
				
				opNewRow = opPrtDataTable.NewRow();
				opNewRow["PortName"] = "RS-485 Порт 1";
				opNewRow["OptionName"] = labelBaudrate1.Text;
				// The combo's text is exported with a unit appended, not its index.
				opNewRow["OptionValue"] = comboBoxBaudrate1.Text + " Бод";
				opPrtDataTable.Rows.Add(opNewRow); 

				opNewRow = opPrtDataTable.NewRow();
				opNewRow["PortName"] = "RS-485 Порт 2";
				opNewRow["OptionName"] = labelAddr2.Text;
				opNewRow["OptionValue"] = textBoxAddr2.Text;
				opPrtDataTable.Rows.Add(opNewRow); 
				
				opNewRow = opPrtDataTable.NewRow();
				opNewRow["PortName"] = "RS-485 Порт 2";
				opNewRow["OptionName"] = labelBaudrate2.Text;
				opNewRow["OptionValue"] = comboBoxBaudrate2.Text + " Бод";
				opPrtDataTable.Rows.Add(opNewRow);
 
				// устройство
				opNewRow = opDevDataTable.NewRow();
				opNewRow["OptionName"] = labelWindow.Text;
				// Device values come from the read-only text boxes, not the combos; Export is
				// disabled in edit mode, so these boxes hold the last values read.
				opNewRow["OptionValue"] = textBoxWindow.Text;
				opDevDataTable.Rows.Add(opNewRow);
				
				opNewRow = opDevDataTable.NewRow();
				opNewRow["OptionName"] = labelSensorType.Text;
				opNewRow["OptionValue"] = textBoxSensorType.Text;
				opDevDataTable.Rows.Add(opNewRow);
				
				opNewRow = opDevDataTable.NewRow();
				opNewRow["OptionName"] = labelDigitalIndicator.Text;
				opNewRow["OptionValue"] = textBoxDigitalIndicator.Text;
				opDevDataTable.Rows.Add(opNewRow);
				
				opNewRow = opDevDataTable.NewRow();
				opNewRow["OptionName"] = labelTwoChannelOption.Text;
				opNewRow["OptionValue"] = textBoxTwoChannelOption.Text;
				opDevDataTable.Rows.Add(opNewRow);
				
				opNewRow = opDevDataTable.NewRow();
				opNewRow["OptionName"] = labelOutputs.Text;
				opNewRow["OptionValue"] = textBoxOutputs.Text;
				opDevDataTable.Rows.Add(opNewRow);
				
				opNewRow = opDevDataTable.NewRow();
				opNewRow["OptionName"] = labelWorkmode.Text;
				opNewRow["OptionValue"] = textBoxWorkmode.Text;
				opDevDataTable.Rows.Add(opNewRow);
			}
			catch
			{
				// After this message the save dialog is still shown, so the tables filled before
				// the error can still be written.
				MessageBox.Show("Ошибка сохранения. Внутренняя ошибка структуры данных");
			}

			// The dialog has a single filter, so FilterIndex 1 is the only accepted choice.
			if ((opSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) &&
				(opSaveFileDialog.FilterIndex == 1))
			{
				// IgnoreSchema writes only the rows, with no inline XSD.
				opOptionDS.WriteXml(opSaveFileDialog.FileName, System.Data.XmlWriteMode.IgnoreSchema);
			}

		}

		#endregion 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposes the container holding the timer and tooltip; the serial port is closed
				// separately in FormClosing.
				if (components != null) components.Dispose();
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
			this.components = new Container();
			this.lblConsumptionGain = new Label();
			this.panelChannelParams = new Panel();
			this.textBoxPulseWeight2 = new TextBox();
			this.textBoxPulseWeight1 = new TextBox();
			this.textBoxCorrectionCoeff2 = new TextBox();
			this.textBoxCorrectionCoeff1 = new TextBox();
			this.textBoxCableLength2 = new TextBox();
			this.textBoxCableLength1 = new TextBox();
			this.textBoxTimeOffset2 = new TextBox();
			this.textBoxTimeOffset1 = new TextBox();
			this.textBoxSensorsBase2 = new TextBox();
			this.textBoxSensorsBase1 = new TextBox();
			this.textBoxDeadZone2 = new TextBox();
			this.textBoxDeadZone1 = new TextBox();
			this.textBoxAveragingTime2 = new TextBox();
			this.labelPulseWeight = new Label();
			this.textBoxAveragingTime1 = new TextBox();
			this.textBoxInnerDiameter2 = new TextBox();
			this.labelCorrectionCoeff = new Label();
			this.textBoxInnerDiameter1 = new TextBox();
			this.textBoxConsumptionGain2 = new TextBox();
			this.labelCableLength = new Label();
			this.textBoxConsumptionGain1 = new TextBox();
			this.labelTimeOffset = new Label();
			this.labelSensorsBase = new Label();
			this.labelChannel2 = new Label();
			this.labelDeadZone = new Label();
			this.labelChannel1 = new Label();
			this.labelAveragingTime = new Label();
			this.labelInnerDiameter = new Label();
			this.panelSystemParams = new Panel();
			this.comboBoxBaudrate2 = new ComboBox();
			this.comboBoxBaudrate1 = new ComboBox();
			this.comboBoxWorkmode = new ComboBox();
			this.comboBoxOutputs = new ComboBox();
			this.comboBoxTwoChannelOption = new ComboBox();
			this.comboBoxDigitalIndicator = new ComboBox();
			this.comboBoxSensorType = new ComboBox();
			this.buttonExportOptions = new Button();
			this.buttonDiscardChanges = new Button();
			this.buttonApplyChanges = new Button();
			this.buttonChangeOptions = new Button();
			this.textBoxWindow = new TextBox();
			this.labelBaudrate2 = new Label();
			this.labelWindow = new Label();
			this.labelBaudrate1 = new Label();
			this.textBoxWorkmode = new TextBox();
			this.labelWorkmode = new Label();
			this.textBoxOutputs = new TextBox();
			this.labelOutputs = new Label();
			this.textBoxTwoChannelOption = new TextBox();
			this.labelTwoChannelOption = new Label();
			this.textBoxDigitalIndicator = new TextBox();
			this.labelDigitalIndicator = new Label();
			this.textBoxSensorType = new TextBox();
			this.textBoxAddr2 = new TextBox();
			this.labelSensorType = new Label();
			this.labelUART2 = new Label();
			this.textBoxAddr1 = new TextBox();
			this.labelAddr2 = new Label();
			this.labelUART1 = new Label();
			this.labelAddr1 = new Label();
			this.panelMeasures = new Panel();
			this.labelDataExchange = new Label();
			this.labelMeasuresChannel2 = new Label();
			this.labelMeasuresChannel1 = new Label();
			this.textBoxDeltaT1 = new TextBox();
			this.textBoxTimeAverage1 = new TextBox();
			this.textBoxTimeBackward1 = new TextBox();
			this.textBoxTimeForward1 = new TextBox();
			this.textBoxWorkTime1 = new TextBox();
			this.textBoxVolume1 = new TextBox();
			this.textBoxConsumption1 = new TextBox();
			this.labelDeltaT = new Label();
			this.labelTimeAverage = new Label();
			this.labelTimeBackward = new Label();
			this.labelTimeForward = new Label();
			this.labelWorktime = new Label();
			this.textBoxDeltaT2 = new TextBox();
			this.textBoxTimeAverage2 = new TextBox();
			this.textBoxTimeBackward2 = new TextBox();
			this.textBoxTimeForward2 = new TextBox();
			this.textBoxWorkTime2 = new TextBox();
			this.labelVolume = new Label();
			this.textBoxVolume2 = new TextBox();
			this.labelConsumption = new Label();
			this.textBoxConsumption2 = new TextBox();
			this.timerExchange = new System.Windows.Forms.Timer(this.components);
			this.panelDateTime = new Panel();
			this.buttonSyncDateTime = new Button();
			this.labelUSTime = new Label();
			this.labelUSDate = new Label();
			this.labelPCTime = new Label();
			this.labelPCDate = new Label();
			this.textBoxUSTime = new TextBox();
			this.textBoxUSDate = new TextBox();
			this.textBoxPCTime = new TextBox();
			this.textBoxPCDate = new TextBox();
			this.toolTipButtons = new System.Windows.Forms.ToolTip(this.components);
			this.panelChannelParams.SuspendLayout();
			this.panelSystemParams.SuspendLayout();
			this.panelMeasures.SuspendLayout();
			this.panelDateTime.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblConsumptionGain
			// 
			this.lblConsumptionGain.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.lblConsumptionGain.Location = new Point(10, 43);
			this.lblConsumptionGain.Name = "lblConsumptionGain";
			this.lblConsumptionGain.Size = new Size(170, 24);
			this.lblConsumptionGain.TabIndex = 0;
			this.lblConsumptionGain.Text = "Шкала, м³/ч:";
			this.lblConsumptionGain.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panelChannelParams
			// 
			this.panelChannelParams.BackColor = SystemColors.Control;
			this.panelChannelParams.BorderStyle = BorderStyle.FixedSingle;
			this.panelChannelParams.Controls.Add(this.textBoxPulseWeight2);
			this.panelChannelParams.Controls.Add(this.textBoxPulseWeight1);
			this.panelChannelParams.Controls.Add(this.textBoxCorrectionCoeff2);
			this.panelChannelParams.Controls.Add(this.textBoxCorrectionCoeff1);
			this.panelChannelParams.Controls.Add(this.textBoxCableLength2);
			this.panelChannelParams.Controls.Add(this.textBoxCableLength1);
			this.panelChannelParams.Controls.Add(this.textBoxTimeOffset2);
			this.panelChannelParams.Controls.Add(this.textBoxTimeOffset1);
			this.panelChannelParams.Controls.Add(this.textBoxSensorsBase2);
			this.panelChannelParams.Controls.Add(this.textBoxSensorsBase1);
			this.panelChannelParams.Controls.Add(this.textBoxDeadZone2);
			this.panelChannelParams.Controls.Add(this.textBoxDeadZone1);
			this.panelChannelParams.Controls.Add(this.textBoxAveragingTime2);
			this.panelChannelParams.Controls.Add(this.labelPulseWeight);
			this.panelChannelParams.Controls.Add(this.textBoxAveragingTime1);
			this.panelChannelParams.Controls.Add(this.textBoxInnerDiameter2);
			this.panelChannelParams.Controls.Add(this.labelCorrectionCoeff);
			this.panelChannelParams.Controls.Add(this.textBoxInnerDiameter1);
			this.panelChannelParams.Controls.Add(this.textBoxConsumptionGain2);
			this.panelChannelParams.Controls.Add(this.labelCableLength);
			this.panelChannelParams.Controls.Add(this.textBoxConsumptionGain1);
			this.panelChannelParams.Controls.Add(this.labelTimeOffset);
			this.panelChannelParams.Controls.Add(this.labelSensorsBase);
			this.panelChannelParams.Controls.Add(this.labelChannel2);
			this.panelChannelParams.Controls.Add(this.labelDeadZone);
			this.panelChannelParams.Controls.Add(this.labelChannel1);
			this.panelChannelParams.Controls.Add(this.labelAveragingTime);
			this.panelChannelParams.Controls.Add(this.labelInnerDiameter);
			this.panelChannelParams.Controls.Add(this.lblConsumptionGain);
			this.panelChannelParams.Location = new Point(11, 89);
			this.panelChannelParams.Name = "panelChannelParams";
			this.panelChannelParams.Size = new Size(424, 286);
			this.panelChannelParams.TabIndex = 2;
			this.panelChannelParams.TabStop = true;
			// 
			// textBoxPulseWeight2
			// 
			this.textBoxPulseWeight2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPulseWeight2.Location = new Point(304, 251);
			this.textBoxPulseWeight2.MaxLength = 32;
			this.textBoxPulseWeight2.Name = "textBoxPulseWeight2";
			this.textBoxPulseWeight2.ReadOnly = true;
			this.textBoxPulseWeight2.Size = new Size(99, 26);
			this.textBoxPulseWeight2.TabIndex = 1;
			this.textBoxPulseWeight2.TabStop = false;
			this.textBoxPulseWeight2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxPulseWeight1
			// 
			this.textBoxPulseWeight1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPulseWeight1.Location = new Point(186, 251);
			this.textBoxPulseWeight1.MaxLength = 32;
			this.textBoxPulseWeight1.Name = "textBoxPulseWeight1";
			this.textBoxPulseWeight1.ReadOnly = true;
			this.textBoxPulseWeight1.Size = new Size(99, 26);
			this.textBoxPulseWeight1.TabIndex = 1;
			this.textBoxPulseWeight1.TabStop = false;
			this.textBoxPulseWeight1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxCorrectionCoeff2
			// 
			this.textBoxCorrectionCoeff2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCorrectionCoeff2.Location = new Point(304, 225);
			this.textBoxCorrectionCoeff2.MaxLength = 32;
			this.textBoxCorrectionCoeff2.Name = "textBoxCorrectionCoeff2";
			this.textBoxCorrectionCoeff2.ReadOnly = true;
			this.textBoxCorrectionCoeff2.Size = new Size(99, 26);
			this.textBoxCorrectionCoeff2.TabIndex = 1;
			this.textBoxCorrectionCoeff2.TabStop = false;
			this.textBoxCorrectionCoeff2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxCorrectionCoeff1
			// 
			this.textBoxCorrectionCoeff1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCorrectionCoeff1.Location = new Point(186, 225);
			this.textBoxCorrectionCoeff1.MaxLength = 32;
			this.textBoxCorrectionCoeff1.Name = "textBoxCorrectionCoeff1";
			this.textBoxCorrectionCoeff1.ReadOnly = true;
			this.textBoxCorrectionCoeff1.Size = new Size(99, 26);
			this.textBoxCorrectionCoeff1.TabIndex = 1;
			this.textBoxCorrectionCoeff1.TabStop = false;
			this.textBoxCorrectionCoeff1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxCableLength2
			// 
			this.textBoxCableLength2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCableLength2.Location = new Point(304, 199);
			this.textBoxCableLength2.MaxLength = 32;
			this.textBoxCableLength2.Name = "textBoxCableLength2";
			this.textBoxCableLength2.ReadOnly = true;
			this.textBoxCableLength2.Size = new Size(99, 26);
			this.textBoxCableLength2.TabIndex = 1;
			this.textBoxCableLength2.TabStop = false;
			this.textBoxCableLength2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxCableLength1
			// 
			this.textBoxCableLength1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCableLength1.Location = new Point(186, 199);
			this.textBoxCableLength1.MaxLength = 32;
			this.textBoxCableLength1.Name = "textBoxCableLength1";
			this.textBoxCableLength1.ReadOnly = true;
			this.textBoxCableLength1.Size = new Size(99, 26);
			this.textBoxCableLength1.TabIndex = 1;
			this.textBoxCableLength1.TabStop = false;
			this.textBoxCableLength1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeOffset2
			// 
			this.textBoxTimeOffset2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeOffset2.Location = new Point(304, 173);
			this.textBoxTimeOffset2.MaxLength = 32;
			this.textBoxTimeOffset2.Name = "textBoxTimeOffset2";
			this.textBoxTimeOffset2.ReadOnly = true;
			this.textBoxTimeOffset2.Size = new Size(99, 26);
			this.textBoxTimeOffset2.TabIndex = 1;
			this.textBoxTimeOffset2.TabStop = false;
			this.textBoxTimeOffset2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeOffset1
			// 
			this.textBoxTimeOffset1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeOffset1.Location = new Point(186, 173);
			this.textBoxTimeOffset1.MaxLength = 32;
			this.textBoxTimeOffset1.Name = "textBoxTimeOffset1";
			this.textBoxTimeOffset1.ReadOnly = true;
			this.textBoxTimeOffset1.Size = new Size(99, 26);
			this.textBoxTimeOffset1.TabIndex = 1;
			this.textBoxTimeOffset1.TabStop = false;
			this.textBoxTimeOffset1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxSensorsBase2
			// 
			this.textBoxSensorsBase2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSensorsBase2.Location = new Point(304, 147);
			this.textBoxSensorsBase2.MaxLength = 32;
			this.textBoxSensorsBase2.Name = "textBoxSensorsBase2";
			this.textBoxSensorsBase2.ReadOnly = true;
			this.textBoxSensorsBase2.Size = new Size(99, 26);
			this.textBoxSensorsBase2.TabIndex = 1;
			this.textBoxSensorsBase2.TabStop = false;
			this.textBoxSensorsBase2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxSensorsBase1
			// 
			this.textBoxSensorsBase1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSensorsBase1.Location = new Point(186, 147);
			this.textBoxSensorsBase1.MaxLength = 32;
			this.textBoxSensorsBase1.Name = "textBoxSensorsBase1";
			this.textBoxSensorsBase1.ReadOnly = true;
			this.textBoxSensorsBase1.Size = new Size(99, 26);
			this.textBoxSensorsBase1.TabIndex = 1;
			this.textBoxSensorsBase1.TabStop = false;
			this.textBoxSensorsBase1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxDeadZone2
			// 
			this.textBoxDeadZone2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDeadZone2.Location = new Point(304, 69);
			this.textBoxDeadZone2.MaxLength = 32;
			this.textBoxDeadZone2.Name = "textBoxDeadZone2";
			this.textBoxDeadZone2.ReadOnly = true;
			this.textBoxDeadZone2.Size = new Size(99, 26);
			this.textBoxDeadZone2.TabIndex = 1;
			this.textBoxDeadZone2.TabStop = false;
			this.textBoxDeadZone2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxDeadZone1
			// 
			this.textBoxDeadZone1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDeadZone1.Location = new Point(186, 69);
			this.textBoxDeadZone1.MaxLength = 32;
			this.textBoxDeadZone1.Name = "textBoxDeadZone1";
			this.textBoxDeadZone1.ReadOnly = true;
			this.textBoxDeadZone1.Size = new Size(99, 26);
			this.textBoxDeadZone1.TabIndex = 1;
			this.textBoxDeadZone1.TabStop = false;
			this.textBoxDeadZone1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxAveragingTime2
			// 
			this.textBoxAveragingTime2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAveragingTime2.Location = new Point(304, 121);
			this.textBoxAveragingTime2.MaxLength = 32;
			this.textBoxAveragingTime2.Name = "textBoxAveragingTime2";
			this.textBoxAveragingTime2.ReadOnly = true;
			this.textBoxAveragingTime2.Size = new Size(99, 26);
			this.textBoxAveragingTime2.TabIndex = 1;
			this.textBoxAveragingTime2.TabStop = false;
			this.textBoxAveragingTime2.TextAlign = HorizontalAlignment.Right;
			// 
			// labelPulseWeight
			// 
			this.labelPulseWeight.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelPulseWeight.Location = new Point(10, 251);
			this.labelPulseWeight.Name = "labelPulseWeight";
			this.labelPulseWeight.Size = new Size(170, 24);
			this.labelPulseWeight.TabIndex = 0;
			this.labelPulseWeight.Text = "Вес импульса, л/имп:";
			this.labelPulseWeight.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxAveragingTime1
			// 
			this.textBoxAveragingTime1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAveragingTime1.Location = new Point(186, 121);
			this.textBoxAveragingTime1.MaxLength = 32;
			this.textBoxAveragingTime1.Name = "textBoxAveragingTime1";
			this.textBoxAveragingTime1.ReadOnly = true;
			this.textBoxAveragingTime1.Size = new Size(99, 26);
			this.textBoxAveragingTime1.TabIndex = 1;
			this.textBoxAveragingTime1.TabStop = false;
			this.textBoxAveragingTime1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxInnerDiameter2
			// 
			this.textBoxInnerDiameter2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxInnerDiameter2.Location = new Point(304, 95);
			this.textBoxInnerDiameter2.MaxLength = 32;
			this.textBoxInnerDiameter2.Name = "textBoxInnerDiameter2";
			this.textBoxInnerDiameter2.ReadOnly = true;
			this.textBoxInnerDiameter2.Size = new Size(99, 26);
			this.textBoxInnerDiameter2.TabIndex = 1;
			this.textBoxInnerDiameter2.TabStop = false;
			this.textBoxInnerDiameter2.TextAlign = HorizontalAlignment.Right;
			// 
			// labelCorrectionCoeff
			// 
			this.labelCorrectionCoeff.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelCorrectionCoeff.Location = new Point(10, 225);
			this.labelCorrectionCoeff.Name = "labelCorrectionCoeff";
			this.labelCorrectionCoeff.Size = new Size(170, 24);
			this.labelCorrectionCoeff.TabIndex = 0;
			this.labelCorrectionCoeff.Text = "Коэфф. коррекции:";
			this.labelCorrectionCoeff.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxInnerDiameter1
			// 
			this.textBoxInnerDiameter1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxInnerDiameter1.Location = new Point(186, 95);
			this.textBoxInnerDiameter1.MaxLength = 32;
			this.textBoxInnerDiameter1.Name = "textBoxInnerDiameter1";
			this.textBoxInnerDiameter1.ReadOnly = true;
			this.textBoxInnerDiameter1.Size = new Size(99, 26);
			this.textBoxInnerDiameter1.TabIndex = 1;
			this.textBoxInnerDiameter1.TabStop = false;
			this.textBoxInnerDiameter1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxConsumptionGain2
			// 
			this.textBoxConsumptionGain2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxConsumptionGain2.Location = new Point(304, 43);
			this.textBoxConsumptionGain2.MaxLength = 32;
			this.textBoxConsumptionGain2.Name = "textBoxConsumptionGain2";
			this.textBoxConsumptionGain2.ReadOnly = true;
			this.textBoxConsumptionGain2.Size = new Size(99, 26);
			this.textBoxConsumptionGain2.TabIndex = 1;
			this.textBoxConsumptionGain2.TabStop = false;
			this.textBoxConsumptionGain2.TextAlign = HorizontalAlignment.Right;
			// 
			// labelCableLength
			// 
			this.labelCableLength.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelCableLength.Location = new Point(10, 199);
			this.labelCableLength.Name = "labelCableLength";
			this.labelCableLength.Size = new Size(170, 24);
			this.labelCableLength.TabIndex = 0;
			this.labelCableLength.Text = "Длина кабеля, м:";
			this.labelCableLength.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxConsumptionGain1
			// 
			this.textBoxConsumptionGain1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxConsumptionGain1.Location = new Point(186, 43);
			this.textBoxConsumptionGain1.MaxLength = 32;
			this.textBoxConsumptionGain1.Name = "textBoxConsumptionGain1";
			this.textBoxConsumptionGain1.ReadOnly = true;
			this.textBoxConsumptionGain1.Size = new Size(99, 26);
			this.textBoxConsumptionGain1.TabIndex = 1;
			this.textBoxConsumptionGain1.TabStop = false;
			this.textBoxConsumptionGain1.TextAlign = HorizontalAlignment.Right;
			// 
			// labelTimeOffset
			// 
			this.labelTimeOffset.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeOffset.Location = new Point(10, 173);
			this.labelTimeOffset.Name = "labelTimeOffset";
			this.labelTimeOffset.Size = new Size(170, 24);
			this.labelTimeOffset.TabIndex = 0;
			this.labelTimeOffset.Text = "Смещение нуля, нс:";
			this.labelTimeOffset.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelSensorsBase
			// 
			this.labelSensorsBase.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelSensorsBase.Location = new Point(10, 147);
			this.labelSensorsBase.Name = "labelSensorsBase";
			this.labelSensorsBase.Size = new Size(170, 24);
			this.labelSensorsBase.TabIndex = 0;
			this.labelSensorsBase.Text = "База датчиков, м:";
			this.labelSensorsBase.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelChannel2
			// 
			this.labelChannel2.BorderStyle = BorderStyle.FixedSingle;
			this.labelChannel2.Location = new Point(304, 8);
			this.labelChannel2.Name = "labelChannel2";
			this.labelChannel2.Size = new Size(99, 24);
			this.labelChannel2.TabIndex = 0;
			this.labelChannel2.Text = "Канал 2";
			this.labelChannel2.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelDeadZone
			// 
			this.labelDeadZone.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelDeadZone.Location = new Point(10, 69);
			this.labelDeadZone.Name = "labelDeadZone";
			this.labelDeadZone.Size = new Size(170, 24);
			this.labelDeadZone.TabIndex = 0;
			this.labelDeadZone.Text = "Отсечка,%:";
			this.labelDeadZone.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelChannel1
			// 
			this.labelChannel1.BorderStyle = BorderStyle.FixedSingle;
			this.labelChannel1.Location = new Point(186, 8);
			this.labelChannel1.Name = "labelChannel1";
			this.labelChannel1.Size = new Size(99, 24);
			this.labelChannel1.TabIndex = 0;
			this.labelChannel1.Text = "Канал 1";
			this.labelChannel1.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelAveragingTime
			// 
			this.labelAveragingTime.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelAveragingTime.Location = new Point(10, 121);
			this.labelAveragingTime.Name = "labelAveragingTime";
			this.labelAveragingTime.Size = new Size(170, 24);
			this.labelAveragingTime.TabIndex = 0;
			this.labelAveragingTime.Text = "Время усреднения, с:";
			this.labelAveragingTime.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelInnerDiameter
			// 
			this.labelInnerDiameter.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelInnerDiameter.Location = new Point(10, 95);
			this.labelInnerDiameter.Name = "labelInnerDiameter";
			this.labelInnerDiameter.Size = new Size(170, 24);
			this.labelInnerDiameter.TabIndex = 0;
			this.labelInnerDiameter.Text = "Внутр. диаметр, м:";
			this.labelInnerDiameter.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panelSystemParams
			// 
			this.panelSystemParams.BorderStyle = BorderStyle.FixedSingle;
			this.panelSystemParams.Controls.Add(this.comboBoxBaudrate2);
			this.panelSystemParams.Controls.Add(this.comboBoxBaudrate1);
			this.panelSystemParams.Controls.Add(this.comboBoxWorkmode);
			this.panelSystemParams.Controls.Add(this.comboBoxOutputs);
			this.panelSystemParams.Controls.Add(this.comboBoxTwoChannelOption);
			this.panelSystemParams.Controls.Add(this.comboBoxDigitalIndicator);
			this.panelSystemParams.Controls.Add(this.comboBoxSensorType);
			this.panelSystemParams.Controls.Add(this.buttonExportOptions);
			this.panelSystemParams.Controls.Add(this.buttonDiscardChanges);
			this.panelSystemParams.Controls.Add(this.buttonApplyChanges);
			this.panelSystemParams.Controls.Add(this.buttonChangeOptions);
			this.panelSystemParams.Controls.Add(this.textBoxWindow);
			this.panelSystemParams.Controls.Add(this.labelBaudrate2);
			this.panelSystemParams.Controls.Add(this.labelWindow);
			this.panelSystemParams.Controls.Add(this.labelBaudrate1);
			this.panelSystemParams.Controls.Add(this.textBoxWorkmode);
			this.panelSystemParams.Controls.Add(this.labelWorkmode);
			this.panelSystemParams.Controls.Add(this.textBoxOutputs);
			this.panelSystemParams.Controls.Add(this.labelOutputs);
			this.panelSystemParams.Controls.Add(this.textBoxTwoChannelOption);
			this.panelSystemParams.Controls.Add(this.labelTwoChannelOption);
			this.panelSystemParams.Controls.Add(this.textBoxDigitalIndicator);
			this.panelSystemParams.Controls.Add(this.labelDigitalIndicator);
			this.panelSystemParams.Controls.Add(this.textBoxSensorType);
			this.panelSystemParams.Controls.Add(this.textBoxAddr2);
			this.panelSystemParams.Controls.Add(this.labelSensorType);
			this.panelSystemParams.Controls.Add(this.labelUART2);
			this.panelSystemParams.Controls.Add(this.textBoxAddr1);
			this.panelSystemParams.Controls.Add(this.labelAddr2);
			this.panelSystemParams.Controls.Add(this.labelUART1);
			this.panelSystemParams.Controls.Add(this.labelAddr1);
			this.panelSystemParams.Location = new Point(11, 381);
			this.panelSystemParams.Name = "panelSystemParams";
			this.panelSystemParams.Size = new Size(874, 204);
			this.panelSystemParams.TabIndex = 1;
			// 
			// comboBoxBaudrate2
			// 
			this.comboBoxBaudrate2.Enabled = false;
			this.comboBoxBaudrate2.FormattingEnabled = true;
			this.comboBoxBaudrate2.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
			this.comboBoxBaudrate2.Location = new Point(308, 33);
			this.comboBoxBaudrate2.Name = "comboBoxBaudrate2";
			this.comboBoxBaudrate2.Size = new Size(115, 27);
			this.comboBoxBaudrate2.TabIndex = 7;
			// 
			// comboBoxBaudrate1
			// 
			this.comboBoxBaudrate1.Enabled = false;
			this.comboBoxBaudrate1.FormattingEnabled = true;
			this.comboBoxBaudrate1.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
			this.comboBoxBaudrate1.Location = new Point(308, 3);
			this.comboBoxBaudrate1.Name = "comboBoxBaudrate1";
			this.comboBoxBaudrate1.Size = new Size(115, 27);
			this.comboBoxBaudrate1.TabIndex = 5;
			// 
			// comboBoxWorkmode
			// 
			this.comboBoxWorkmode.Enabled = false;
			this.comboBoxWorkmode.FormattingEnabled = true;
			this.comboBoxWorkmode.Items.AddRange(new object[] {
            "По модулю",
            "В одном направлении",
            "Реверсивный"});
			this.comboBoxWorkmode.Location = new Point(436, 170);
			this.comboBoxWorkmode.Name = "comboBoxWorkmode";
			this.comboBoxWorkmode.Size = new Size(239, 27);
			this.comboBoxWorkmode.TabIndex = 13;
			this.comboBoxWorkmode.Visible = false;
			// 
			// comboBoxOutputs
			// 
			this.comboBoxOutputs.Enabled = false;
			this.comboBoxOutputs.FormattingEnabled = true;
			this.comboBoxOutputs.Items.AddRange(new object[] {
            "Включены",
            "Откл. при реверсе"});
			this.comboBoxOutputs.Location = new Point(436, 144);
			this.comboBoxOutputs.Name = "comboBoxOutputs";
			this.comboBoxOutputs.Size = new Size(239, 27);
			this.comboBoxOutputs.TabIndex = 12;
			this.comboBoxOutputs.Visible = false;
			// 
			// comboBoxTwoChannelOption
			// 
			this.comboBoxTwoChannelOption.Enabled = false;
			this.comboBoxTwoChannelOption.FormattingEnabled = true;
			this.comboBoxTwoChannelOption.Items.AddRange(new object[] {
            "Один канал",
            "Два канала"});
			this.comboBoxTwoChannelOption.Location = new Point(436, 118);
			this.comboBoxTwoChannelOption.Name = "comboBoxTwoChannelOption";
			this.comboBoxTwoChannelOption.Size = new Size(239, 27);
			this.comboBoxTwoChannelOption.TabIndex = 11;
			this.comboBoxTwoChannelOption.Visible = false;
			// 
			// comboBoxDigitalIndicator
			// 
			this.comboBoxDigitalIndicator.Enabled = false;
			this.comboBoxDigitalIndicator.FormattingEnabled = true;
			this.comboBoxDigitalIndicator.Items.AddRange(new object[] {
            "Откл. через 5 минут",
            "Включен постоянно"});
			this.comboBoxDigitalIndicator.Location = new Point(436, 92);
			this.comboBoxDigitalIndicator.Name = "comboBoxDigitalIndicator";
			this.comboBoxDigitalIndicator.Size = new Size(239, 27);
			this.comboBoxDigitalIndicator.TabIndex = 10;
			this.comboBoxDigitalIndicator.Visible = false;
			// 
			// comboBoxSensorType
			// 
			this.comboBoxSensorType.Enabled = false;
			this.comboBoxSensorType.FormattingEnabled = true;
			this.comboBoxSensorType.Items.AddRange(new object[] {
            "ПЭП 3-4",
            "ПЭП 6-4",
            "ПЭП К 3-4"});
			this.comboBoxSensorType.Location = new Point(436, 66);
			this.comboBoxSensorType.Name = "comboBoxSensorType";
			this.comboBoxSensorType.Size = new Size(239, 27);
			this.comboBoxSensorType.TabIndex = 9;
			this.comboBoxSensorType.Visible = false;
			// 
			// buttonExportOptions
			// 
			this.buttonExportOptions.Location = new Point(723, 126);
			this.buttonExportOptions.Name = "buttonExportOptions";
			this.buttonExportOptions.Size = new Size(139, 31);
			this.buttonExportOptions.TabIndex = 3;
			this.buttonExportOptions.Text = "Экспорт";
			this.toolTipButtons.SetToolTip(this.buttonExportOptions, "Экспорт настроек в файл");
			this.buttonExportOptions.UseVisualStyleBackColor = true;
			this.buttonExportOptions.Click += new System.EventHandler(this.buttonSaveOptions_Click);
			// 
			// buttonDiscardChanges
			// 
			this.buttonDiscardChanges.Location = new Point(723, 89);
			this.buttonDiscardChanges.Name = "buttonDiscardChanges";
			this.buttonDiscardChanges.Size = new Size(139, 31);
			this.buttonDiscardChanges.TabIndex = 2;
			this.buttonDiscardChanges.Text = "Отменить";
			this.toolTipButtons.SetToolTip(this.buttonDiscardChanges, "Отменить новые настройки");
			this.buttonDiscardChanges.UseVisualStyleBackColor = true;
			this.buttonDiscardChanges.Visible = false;
			this.buttonDiscardChanges.Click += new System.EventHandler(this.buttonDiscardChanges_Click);
			// 
			// buttonApplyChanges
			// 
			this.buttonApplyChanges.Location = new Point(723, 52);
			this.buttonApplyChanges.Name = "buttonApplyChanges";
			this.buttonApplyChanges.Size = new Size(139, 31);
			this.buttonApplyChanges.TabIndex = 1;
			this.buttonApplyChanges.Text = "Применить";
			this.toolTipButtons.SetToolTip(this.buttonApplyChanges, "Применить настройки");
			this.buttonApplyChanges.UseVisualStyleBackColor = true;
			this.buttonApplyChanges.Visible = false;
			this.buttonApplyChanges.Click += new System.EventHandler(this.buttonApplyChanges_Click);
			// 
			// buttonChangeOptions
			// 
			this.buttonChangeOptions.Location = new Point(723, 15);
			this.buttonChangeOptions.Name = "buttonChangeOptions";
			this.buttonChangeOptions.Size = new Size(139, 31);
			this.buttonChangeOptions.TabIndex = 0;
			this.buttonChangeOptions.Text = "Редактировать";
			this.toolTipButtons.SetToolTip(this.buttonChangeOptions, "Редактировать настройки");
			this.buttonChangeOptions.UseVisualStyleBackColor = true;
			this.buttonChangeOptions.Click += new System.EventHandler(this.buttonChangeOptions_Click);
			// 
			// textBoxWindow
			// 
			this.textBoxWindow.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxWindow.Location = new Point(599, 4);
			this.textBoxWindow.MaxLength = 32;
			this.textBoxWindow.Name = "textBoxWindow";
			this.textBoxWindow.ReadOnly = true;
			this.textBoxWindow.Size = new Size(72, 26);
			this.textBoxWindow.TabIndex = 8;
			this.textBoxWindow.TextAlign = HorizontalAlignment.Right;
			// 
			// labelBaudrate2
			// 
			this.labelBaudrate2.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelBaudrate2.Location = new Point(229, 33);
			this.labelBaudrate2.Name = "labelBaudrate2";
			this.labelBaudrate2.Size = new Size(84, 24);
			this.labelBaudrate2.TabIndex = 0;
			this.labelBaudrate2.Text = "Скорость:";
			this.labelBaudrate2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelWindow
			// 
			this.labelWindow.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelWindow.Location = new Point(538, 4);
			this.labelWindow.Name = "labelWindow";
			this.labelWindow.Size = new Size(60, 24);
			this.labelWindow.TabIndex = 0;
			this.labelWindow.Text = "Окно:";
			this.labelWindow.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelBaudrate1
			// 
			this.labelBaudrate1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelBaudrate1.Location = new Point(229, 3);
			this.labelBaudrate1.Name = "labelBaudrate1";
			this.labelBaudrate1.Size = new Size(84, 24);
			this.labelBaudrate1.TabIndex = 0;
			this.labelBaudrate1.Text = "Скорость:";
			this.labelBaudrate1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxWorkmode
			// 
			this.textBoxWorkmode.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxWorkmode.Location = new Point(186, 170);
			this.textBoxWorkmode.MaxLength = 32;
			this.textBoxWorkmode.Name = "textBoxWorkmode";
			this.textBoxWorkmode.ReadOnly = true;
			this.textBoxWorkmode.Size = new Size(237, 26);
			this.textBoxWorkmode.TabIndex = 1;
			this.textBoxWorkmode.TabStop = false;
			this.textBoxWorkmode.TextAlign = HorizontalAlignment.Right;
			// 
			// labelWorkmode
			// 
			this.labelWorkmode.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelWorkmode.Location = new Point(4, 170);
			this.labelWorkmode.Name = "labelWorkmode";
			this.labelWorkmode.Size = new Size(176, 24);
			this.labelWorkmode.TabIndex = 0;
			this.labelWorkmode.Text = "Режим работы:";
			this.labelWorkmode.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxOutputs
			// 
			this.textBoxOutputs.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOutputs.Location = new Point(186, 144);
			this.textBoxOutputs.MaxLength = 32;
			this.textBoxOutputs.Name = "textBoxOutputs";
			this.textBoxOutputs.ReadOnly = true;
			this.textBoxOutputs.Size = new Size(237, 26);
			this.textBoxOutputs.TabIndex = 1;
			this.textBoxOutputs.TabStop = false;
			this.textBoxOutputs.TextAlign = HorizontalAlignment.Right;
			// 
			// labelOutputs
			// 
			this.labelOutputs.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelOutputs.Location = new Point(4, 144);
			this.labelOutputs.Name = "labelOutputs";
			this.labelOutputs.Size = new Size(176, 24);
			this.labelOutputs.TabIndex = 0;
			this.labelOutputs.Text = "Выходы ЭБ:";
			this.labelOutputs.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxTwoChannelOption
			// 
			this.textBoxTwoChannelOption.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTwoChannelOption.Location = new Point(186, 118);
			this.textBoxTwoChannelOption.MaxLength = 32;
			this.textBoxTwoChannelOption.Name = "textBoxTwoChannelOption";
			this.textBoxTwoChannelOption.ReadOnly = true;
			this.textBoxTwoChannelOption.Size = new Size(237, 26);
			this.textBoxTwoChannelOption.TabIndex = 1;
			this.textBoxTwoChannelOption.TabStop = false;
			this.textBoxTwoChannelOption.TextAlign = HorizontalAlignment.Right;
			// 
			// labelTwoChannelOption
			// 
			this.labelTwoChannelOption.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelTwoChannelOption.Location = new Point(4, 118);
			this.labelTwoChannelOption.Name = "labelTwoChannelOption";
			this.labelTwoChannelOption.Size = new Size(176, 24);
			this.labelTwoChannelOption.TabIndex = 0;
			this.labelTwoChannelOption.Text = "Двухкан. исполнение:";
			this.labelTwoChannelOption.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxDigitalIndicator
			// 
			this.textBoxDigitalIndicator.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDigitalIndicator.Location = new Point(186, 92);
			this.textBoxDigitalIndicator.MaxLength = 32;
			this.textBoxDigitalIndicator.Name = "textBoxDigitalIndicator";
			this.textBoxDigitalIndicator.ReadOnly = true;
			this.textBoxDigitalIndicator.Size = new Size(237, 26);
			this.textBoxDigitalIndicator.TabIndex = 1;
			this.textBoxDigitalIndicator.TabStop = false;
			this.textBoxDigitalIndicator.TextAlign = HorizontalAlignment.Right;
			// 
			// labelDigitalIndicator
			// 
			this.labelDigitalIndicator.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelDigitalIndicator.Location = new Point(4, 92);
			this.labelDigitalIndicator.Name = "labelDigitalIndicator";
			this.labelDigitalIndicator.Size = new Size(176, 24);
			this.labelDigitalIndicator.TabIndex = 0;
			this.labelDigitalIndicator.Text = "Цифр. индикатор:";
			this.labelDigitalIndicator.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxSensorType
			// 
			this.textBoxSensorType.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSensorType.Location = new Point(186, 66);
			this.textBoxSensorType.MaxLength = 32;
			this.textBoxSensorType.Name = "textBoxSensorType";
			this.textBoxSensorType.ReadOnly = true;
			this.textBoxSensorType.Size = new Size(237, 26);
			this.textBoxSensorType.TabIndex = 1;
			this.textBoxSensorType.TabStop = false;
			this.textBoxSensorType.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxAddr2
			// 
			this.textBoxAddr2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAddr2.Location = new Point(156, 33);
			this.textBoxAddr2.MaxLength = 32;
			this.textBoxAddr2.Name = "textBoxAddr2";
			this.textBoxAddr2.ReadOnly = true;
			this.textBoxAddr2.Size = new Size(49, 26);
			this.textBoxAddr2.TabIndex = 6;
			this.textBoxAddr2.TextAlign = HorizontalAlignment.Right;
			// 
			// labelSensorType
			// 
			this.labelSensorType.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelSensorType.Location = new Point(4, 66);
			this.labelSensorType.Name = "labelSensorType";
			this.labelSensorType.Size = new Size(176, 24);
			this.labelSensorType.TabIndex = 0;
			this.labelSensorType.Text = "Тип датчика:";
			this.labelSensorType.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUART2
			// 
			this.labelUART2.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelUART2.Location = new Point(10, 33);
			this.labelUART2.Name = "labelUART2";
			this.labelUART2.Size = new Size(64, 24);
			this.labelUART2.TabIndex = 0;
			this.labelUART2.Text = "Порт 2";
			this.labelUART2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxAddr1
			// 
			this.textBoxAddr1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAddr1.Location = new Point(156, 3);
			this.textBoxAddr1.MaxLength = 32;
			this.textBoxAddr1.Name = "textBoxAddr1";
			this.textBoxAddr1.ReadOnly = true;
			this.textBoxAddr1.Size = new Size(49, 26);
			this.textBoxAddr1.TabIndex = 4;
			this.textBoxAddr1.TextAlign = HorizontalAlignment.Right;
			// 
			// labelAddr2
			// 
			this.labelAddr2.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelAddr2.Location = new Point(91, 33);
			this.labelAddr2.Name = "labelAddr2";
			this.labelAddr2.Size = new Size(64, 24);
			this.labelAddr2.TabIndex = 0;
			this.labelAddr2.Text = "Адрес:";
			this.labelAddr2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUART1
			// 
			this.labelUART1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelUART1.Location = new Point(10, 3);
			this.labelUART1.Name = "labelUART1";
			this.labelUART1.Size = new Size(64, 24);
			this.labelUART1.TabIndex = 0;
			this.labelUART1.Text = "Порт 1";
			this.labelUART1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelAddr1
			// 
			this.labelAddr1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelAddr1.Location = new Point(91, 3);
			this.labelAddr1.Name = "labelAddr1";
			this.labelAddr1.Size = new Size(64, 24);
			this.labelAddr1.TabIndex = 0;
			this.labelAddr1.Text = "Адрес:";
			this.labelAddr1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panelMeasures
			// 
			this.panelMeasures.BorderStyle = BorderStyle.FixedSingle;
			this.panelMeasures.Controls.Add(this.labelDataExchange);
			this.panelMeasures.Controls.Add(this.labelMeasuresChannel2);
			this.panelMeasures.Controls.Add(this.labelMeasuresChannel1);
			this.panelMeasures.Controls.Add(this.textBoxDeltaT1);
			this.panelMeasures.Controls.Add(this.textBoxTimeAverage1);
			this.panelMeasures.Controls.Add(this.textBoxTimeBackward1);
			this.panelMeasures.Controls.Add(this.textBoxTimeForward1);
			this.panelMeasures.Controls.Add(this.textBoxWorkTime1);
			this.panelMeasures.Controls.Add(this.textBoxVolume1);
			this.panelMeasures.Controls.Add(this.textBoxConsumption1);
			this.panelMeasures.Controls.Add(this.labelDeltaT);
			this.panelMeasures.Controls.Add(this.labelTimeAverage);
			this.panelMeasures.Controls.Add(this.labelTimeBackward);
			this.panelMeasures.Controls.Add(this.labelTimeForward);
			this.panelMeasures.Controls.Add(this.labelWorktime);
			this.panelMeasures.Controls.Add(this.textBoxDeltaT2);
			this.panelMeasures.Controls.Add(this.textBoxTimeAverage2);
			this.panelMeasures.Controls.Add(this.textBoxTimeBackward2);
			this.panelMeasures.Controls.Add(this.textBoxTimeForward2);
			this.panelMeasures.Controls.Add(this.textBoxWorkTime2);
			this.panelMeasures.Controls.Add(this.labelVolume);
			this.panelMeasures.Controls.Add(this.textBoxVolume2);
			this.panelMeasures.Controls.Add(this.labelConsumption);
			this.panelMeasures.Controls.Add(this.textBoxConsumption2);
			this.panelMeasures.Location = new Point(443, 89);
			this.panelMeasures.Name = "panelMeasures";
			this.panelMeasures.Size = new Size(442, 286);
			this.panelMeasures.TabIndex = 3;
			this.panelMeasures.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMeasures_Paint);
			// 
			// labelDataExchange
			// 
			this.labelDataExchange.BorderStyle = BorderStyle.FixedSingle;
			this.labelDataExchange.Location = new Point(14, 9);
			this.labelDataExchange.Name = "labelDataExchange";
			this.labelDataExchange.Size = new Size(22, 23);
			this.labelDataExchange.TabIndex = 0;
			// 
			// labelMeasuresChannel2
			// 
			this.labelMeasuresChannel2.BorderStyle = BorderStyle.FixedSingle;
			this.labelMeasuresChannel2.Location = new Point(308, 9);
			this.labelMeasuresChannel2.Name = "labelMeasuresChannel2";
			this.labelMeasuresChannel2.Size = new Size(122, 24);
			this.labelMeasuresChannel2.TabIndex = 0;
			this.labelMeasuresChannel2.Text = "Канал 2";
			this.labelMeasuresChannel2.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelMeasuresChannel1
			// 
			this.labelMeasuresChannel1.BorderStyle = BorderStyle.FixedSingle;
			this.labelMeasuresChannel1.Location = new Point(180, 9);
			this.labelMeasuresChannel1.Name = "labelMeasuresChannel1";
			this.labelMeasuresChannel1.Size = new Size(122, 24);
			this.labelMeasuresChannel1.TabIndex = 0;
			this.labelMeasuresChannel1.Text = "Канал 1";
			this.labelMeasuresChannel1.TextAlign = ContentAlignment.TopCenter;
			// 
			// textBoxDeltaT1
			// 
			this.textBoxDeltaT1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDeltaT1.Location = new Point(180, 245);
			this.textBoxDeltaT1.MaxLength = 32;
			this.textBoxDeltaT1.Name = "textBoxDeltaT1";
			this.textBoxDeltaT1.ReadOnly = true;
			this.textBoxDeltaT1.Size = new Size(122, 26);
			this.textBoxDeltaT1.TabIndex = 1;
			this.textBoxDeltaT1.TabStop = false;
			this.textBoxDeltaT1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeAverage1
			// 
			this.textBoxTimeAverage1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeAverage1.Location = new Point(180, 213);
			this.textBoxTimeAverage1.MaxLength = 32;
			this.textBoxTimeAverage1.Name = "textBoxTimeAverage1";
			this.textBoxTimeAverage1.ReadOnly = true;
			this.textBoxTimeAverage1.Size = new Size(122, 26);
			this.textBoxTimeAverage1.TabIndex = 1;
			this.textBoxTimeAverage1.TabStop = false;
			this.textBoxTimeAverage1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeBackward1
			// 
			this.textBoxTimeBackward1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeBackward1.Location = new Point(180, 181);
			this.textBoxTimeBackward1.MaxLength = 32;
			this.textBoxTimeBackward1.Name = "textBoxTimeBackward1";
			this.textBoxTimeBackward1.ReadOnly = true;
			this.textBoxTimeBackward1.Size = new Size(122, 26);
			this.textBoxTimeBackward1.TabIndex = 1;
			this.textBoxTimeBackward1.TabStop = false;
			this.textBoxTimeBackward1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeForward1
			// 
			this.textBoxTimeForward1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeForward1.Location = new Point(180, 149);
			this.textBoxTimeForward1.MaxLength = 32;
			this.textBoxTimeForward1.Name = "textBoxTimeForward1";
			this.textBoxTimeForward1.ReadOnly = true;
			this.textBoxTimeForward1.Size = new Size(122, 26);
			this.textBoxTimeForward1.TabIndex = 1;
			this.textBoxTimeForward1.TabStop = false;
			this.textBoxTimeForward1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxWorkTime1
			// 
			this.textBoxWorkTime1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxWorkTime1.Location = new Point(180, 108);
			this.textBoxWorkTime1.MaxLength = 32;
			this.textBoxWorkTime1.Name = "textBoxWorkTime1";
			this.textBoxWorkTime1.ReadOnly = true;
			this.textBoxWorkTime1.Size = new Size(122, 26);
			this.textBoxWorkTime1.TabIndex = 1;
			this.textBoxWorkTime1.TabStop = false;
			this.textBoxWorkTime1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxVolume1
			// 
			this.textBoxVolume1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVolume1.Location = new Point(180, 76);
			this.textBoxVolume1.MaxLength = 32;
			this.textBoxVolume1.Name = "textBoxVolume1";
			this.textBoxVolume1.ReadOnly = true;
			this.textBoxVolume1.Size = new Size(122, 26);
			this.textBoxVolume1.TabIndex = 1;
			this.textBoxVolume1.TabStop = false;
			this.textBoxVolume1.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxConsumption1
			// 
			this.textBoxConsumption1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxConsumption1.Location = new Point(180, 44);
			this.textBoxConsumption1.MaxLength = 32;
			this.textBoxConsumption1.Name = "textBoxConsumption1";
			this.textBoxConsumption1.ReadOnly = true;
			this.textBoxConsumption1.Size = new Size(122, 26);
			this.textBoxConsumption1.TabIndex = 1;
			this.textBoxConsumption1.TabStop = false;
			this.textBoxConsumption1.TextAlign = HorizontalAlignment.Right;
			// 
			// labelDeltaT
			// 
			this.labelDeltaT.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelDeltaT.Location = new Point(3, 245);
			this.labelDeltaT.Name = "labelDeltaT";
			this.labelDeltaT.Size = new Size(170, 24);
			this.labelDeltaT.TabIndex = 0;
			this.labelDeltaT.Text = "Разность времен, мкс:";
			this.labelDeltaT.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelTimeAverage
			// 
			this.labelTimeAverage.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeAverage.Location = new Point(3, 213);
			this.labelTimeAverage.Name = "labelTimeAverage";
			this.labelTimeAverage.Size = new Size(170, 24);
			this.labelTimeAverage.TabIndex = 0;
			this.labelTimeAverage.Text = "Время среднее, мкс:";
			this.labelTimeAverage.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelTimeBackward
			// 
			this.labelTimeBackward.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeBackward.Location = new Point(3, 181);
			this.labelTimeBackward.Name = "labelTimeBackward";
			this.labelTimeBackward.Size = new Size(170, 24);
			this.labelTimeBackward.TabIndex = 0;
			this.labelTimeBackward.Text = "Время \"против\", мкс:";
			this.labelTimeBackward.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelTimeForward
			// 
			this.labelTimeForward.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeForward.Location = new Point(3, 149);
			this.labelTimeForward.Name = "labelTimeForward";
			this.labelTimeForward.Size = new Size(170, 24);
			this.labelTimeForward.TabIndex = 0;
			this.labelTimeForward.Text = "Время \"по\", мкс:";
			this.labelTimeForward.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelWorktime
			// 
			this.labelWorktime.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelWorktime.Location = new Point(3, 108);
			this.labelWorktime.Name = "labelWorktime";
			this.labelWorktime.Size = new Size(170, 24);
			this.labelWorktime.TabIndex = 0;
			this.labelWorktime.Text = "Наработка, ч:";
			this.labelWorktime.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxDeltaT2
			// 
			this.textBoxDeltaT2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDeltaT2.Location = new Point(308, 245);
			this.textBoxDeltaT2.MaxLength = 32;
			this.textBoxDeltaT2.Name = "textBoxDeltaT2";
			this.textBoxDeltaT2.ReadOnly = true;
			this.textBoxDeltaT2.Size = new Size(122, 26);
			this.textBoxDeltaT2.TabIndex = 1;
			this.textBoxDeltaT2.TabStop = false;
			this.textBoxDeltaT2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeAverage2
			// 
			this.textBoxTimeAverage2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeAverage2.Location = new Point(308, 213);
			this.textBoxTimeAverage2.MaxLength = 32;
			this.textBoxTimeAverage2.Name = "textBoxTimeAverage2";
			this.textBoxTimeAverage2.ReadOnly = true;
			this.textBoxTimeAverage2.Size = new Size(122, 26);
			this.textBoxTimeAverage2.TabIndex = 1;
			this.textBoxTimeAverage2.TabStop = false;
			this.textBoxTimeAverage2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeBackward2
			// 
			this.textBoxTimeBackward2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeBackward2.Location = new Point(308, 181);
			this.textBoxTimeBackward2.MaxLength = 32;
			this.textBoxTimeBackward2.Name = "textBoxTimeBackward2";
			this.textBoxTimeBackward2.ReadOnly = true;
			this.textBoxTimeBackward2.Size = new Size(122, 26);
			this.textBoxTimeBackward2.TabIndex = 1;
			this.textBoxTimeBackward2.TabStop = false;
			this.textBoxTimeBackward2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxTimeForward2
			// 
			this.textBoxTimeForward2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTimeForward2.Location = new Point(308, 149);
			this.textBoxTimeForward2.MaxLength = 32;
			this.textBoxTimeForward2.Name = "textBoxTimeForward2";
			this.textBoxTimeForward2.ReadOnly = true;
			this.textBoxTimeForward2.Size = new Size(122, 26);
			this.textBoxTimeForward2.TabIndex = 1;
			this.textBoxTimeForward2.TabStop = false;
			this.textBoxTimeForward2.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxWorkTime2
			// 
			this.textBoxWorkTime2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxWorkTime2.Location = new Point(308, 108);
			this.textBoxWorkTime2.MaxLength = 32;
			this.textBoxWorkTime2.Name = "textBoxWorkTime2";
			this.textBoxWorkTime2.ReadOnly = true;
			this.textBoxWorkTime2.Size = new Size(122, 26);
			this.textBoxWorkTime2.TabIndex = 1;
			this.textBoxWorkTime2.TabStop = false;
			this.textBoxWorkTime2.TextAlign = HorizontalAlignment.Right;
			// 
			// labelVolume
			// 
			this.labelVolume.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelVolume.Location = new Point(3, 76);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new Size(170, 24);
			this.labelVolume.TabIndex = 0;
			this.labelVolume.Text = "Объем, м³:";
			this.labelVolume.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxVolume2
			// 
			this.textBoxVolume2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVolume2.Location = new Point(308, 76);
			this.textBoxVolume2.MaxLength = 32;
			this.textBoxVolume2.Name = "textBoxVolume2";
			this.textBoxVolume2.ReadOnly = true;
			this.textBoxVolume2.Size = new Size(122, 26);
			this.textBoxVolume2.TabIndex = 1;
			this.textBoxVolume2.TabStop = false;
			this.textBoxVolume2.TextAlign = HorizontalAlignment.Right;
			// 
			// labelConsumption
			// 
			this.labelConsumption.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelConsumption.Location = new Point(3, 44);
			this.labelConsumption.Name = "labelConsumption";
			this.labelConsumption.Size = new Size(170, 24);
			this.labelConsumption.TabIndex = 0;
			this.labelConsumption.Text = "Расход, м³/ч:";
			this.labelConsumption.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxConsumption2
			// 
			this.textBoxConsumption2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxConsumption2.Location = new Point(308, 44);
			this.textBoxConsumption2.MaxLength = 32;
			this.textBoxConsumption2.Name = "textBoxConsumption2";
			this.textBoxConsumption2.ReadOnly = true;
			this.textBoxConsumption2.Size = new Size(122, 26);
			this.textBoxConsumption2.TabIndex = 1;
			this.textBoxConsumption2.TabStop = false;
			this.textBoxConsumption2.TextAlign = HorizontalAlignment.Right;
			// 
			// timerExchange
			// 
			this.timerExchange.Interval = 1000;
			this.timerExchange.Tick += new System.EventHandler(this.timerExchange_Tick);
			// 
			// panelDateTime
			// 
			this.panelDateTime.BorderStyle = BorderStyle.FixedSingle;
			this.panelDateTime.Controls.Add(this.buttonSyncDateTime);
			this.panelDateTime.Controls.Add(this.labelUSTime);
			this.panelDateTime.Controls.Add(this.labelUSDate);
			this.panelDateTime.Controls.Add(this.labelPCTime);
			this.panelDateTime.Controls.Add(this.labelPCDate);
			this.panelDateTime.Controls.Add(this.textBoxUSTime);
			this.panelDateTime.Controls.Add(this.textBoxUSDate);
			this.panelDateTime.Controls.Add(this.textBoxPCTime);
			this.panelDateTime.Controls.Add(this.textBoxPCDate);
			this.panelDateTime.Location = new Point(11, 12);
			this.panelDateTime.Name = "panelDateTime";
			this.panelDateTime.Size = new Size(874, 71);
			this.panelDateTime.TabIndex = 0;
			// 
			// buttonSyncDateTime
			// 
			this.buttonSyncDateTime.Location = new Point(706, 10);
			this.buttonSyncDateTime.Name = "buttonSyncDateTime";
			this.buttonSyncDateTime.Size = new Size(156, 33);
			this.buttonSyncDateTime.TabIndex = 0;
			this.buttonSyncDateTime.Text = "Синхронизировать";
			this.toolTipButtons.SetToolTip(this.buttonSyncDateTime, "Записать дату и время из ПК в прибор");
			this.buttonSyncDateTime.UseVisualStyleBackColor = true;
			this.buttonSyncDateTime.Click += new System.EventHandler(this.buttonSyncDateTime_Click);
			// 
			// labelUSTime
			// 
			this.labelUSTime.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelUSTime.Location = new Point(294, 34);
			this.labelUSTime.Name = "labelUSTime";
			this.labelUSTime.Size = new Size(129, 24);
			this.labelUSTime.TabIndex = 0;
			this.labelUSTime.Text = "Время прибора:";
			this.labelUSTime.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelUSDate
			// 
			this.labelUSDate.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelUSDate.Location = new Point(4, 33);
			this.labelUSDate.Name = "labelUSDate";
			this.labelUSDate.Size = new Size(114, 24);
			this.labelUSDate.TabIndex = 0;
			this.labelUSDate.Text = "Дата прибора:";
			this.labelUSDate.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelPCTime
			// 
			this.labelPCTime.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelPCTime.Location = new Point(294, 10);
			this.labelPCTime.Name = "labelPCTime";
			this.labelPCTime.Size = new Size(129, 24);
			this.labelPCTime.TabIndex = 0;
			this.labelPCTime.Text = "Время ПК:";
			this.labelPCTime.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelPCDate
			// 
			this.labelPCDate.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelPCDate.Location = new Point(4, 9);
			this.labelPCDate.Name = "labelPCDate";
			this.labelPCDate.Size = new Size(114, 24);
			this.labelPCDate.TabIndex = 0;
			this.labelPCDate.Text = "Дата ПК:";
			this.labelPCDate.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxUSTime
			// 
			this.textBoxUSTime.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUSTime.Location = new Point(431, 34);
			this.textBoxUSTime.MaxLength = 32;
			this.textBoxUSTime.Name = "textBoxUSTime";
			this.textBoxUSTime.ReadOnly = true;
			this.textBoxUSTime.Size = new Size(155, 26);
			this.textBoxUSTime.TabIndex = 1;
			this.textBoxUSTime.TabStop = false;
			this.textBoxUSTime.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxUSDate
			// 
			this.textBoxUSDate.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUSDate.Location = new Point(123, 33);
			this.textBoxUSDate.MaxLength = 32;
			this.textBoxUSDate.Name = "textBoxUSDate";
			this.textBoxUSDate.ReadOnly = true;
			this.textBoxUSDate.Size = new Size(155, 26);
			this.textBoxUSDate.TabIndex = 1;
			this.textBoxUSDate.TabStop = false;
			this.textBoxUSDate.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxPCTime
			// 
			this.textBoxPCTime.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPCTime.Location = new Point(431, 10);
			this.textBoxPCTime.MaxLength = 32;
			this.textBoxPCTime.Name = "textBoxPCTime";
			this.textBoxPCTime.ReadOnly = true;
			this.textBoxPCTime.Size = new Size(155, 26);
			this.textBoxPCTime.TabIndex = 1;
			this.textBoxPCTime.TabStop = false;
			this.textBoxPCTime.TextAlign = HorizontalAlignment.Right;
			// 
			// textBoxPCDate
			// 
			this.textBoxPCDate.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPCDate.Location = new Point(123, 9);
			this.textBoxPCDate.MaxLength = 32;
			this.textBoxPCDate.Name = "textBoxPCDate";
			this.textBoxPCDate.ReadOnly = true;
			this.textBoxPCDate.Size = new Size(155, 26);
			this.textBoxPCDate.TabIndex = 1;
			this.textBoxPCDate.TabStop = false;
			this.textBoxPCDate.TextAlign = HorizontalAlignment.Right;
			// 
			// frmMonitor_US800_2019
			// 
			this.AutoScaleDimensions = new SizeF(9F, 19F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(897, 597);
			this.Controls.Add(this.panelDateTime);
			this.Controls.Add(this.panelMeasures);
			this.Controls.Add(this.panelSystemParams);
			this.Controls.Add(this.panelChannelParams);
			this.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Margin = new Padding(4);
			this.MaximizeBox = false;
			this.Name = "frmMonitor_US800_2019";
			this.ShowIcon = false;
			this.Text = "US800(2)";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_US800_2019_FormClosing);
			this.Shown += new System.EventHandler(this.frmMonitor_US800_2019_Shown);
			this.panelChannelParams.ResumeLayout(false);
			this.panelChannelParams.PerformLayout();
			this.panelSystemParams.ResumeLayout(false);
			this.panelSystemParams.PerformLayout();
			this.panelMeasures.ResumeLayout(false);
			this.panelMeasures.PerformLayout();
			this.panelDateTime.ResumeLayout(false);
			this.panelDateTime.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
