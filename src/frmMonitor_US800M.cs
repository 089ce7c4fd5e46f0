/*
 * A Windows Forms window that monitors and shows the settings of a two-channel device reached over
 * a serial port through an Obmen instance. The data constructor takes a database, a node and a
 * port, and looks up the node's row that supplies the link settings. When the window is first
 * shown it opens the port and reads, in order, the device config, the config of channel 0 and
 * channel 1, both port configs and the build ID. Any required read that fails closes the port and
 * the window. On success it saves a semicolon-joined snapshot of the displayed settings and starts
 * a timer whose interval comes from the node row. Helper converters turn NaN and infinite numbers
 * into "---" for display.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CountersControl
{
	public partial class frmMonitor_US800M : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelChannel1;
		private System.Windows.Forms.Panel panelChannels_Measures;
		private System.Windows.Forms.Label labelChannel2;
		private System.Windows.Forms.Label labelState;
		private System.Windows.Forms.Label labelWorkTime;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.Label labelConsumption;
		private System.Windows.Forms.TextBox textBoxConsumption1;
		private System.Windows.Forms.TextBox textBoxConsumption2;
		private System.Windows.Forms.TextBox textBoxState2;
		private System.Windows.Forms.TextBox textBoxWorkTime2;
		private System.Windows.Forms.TextBox textBoxVolume2;
		private System.Windows.Forms.TextBox textBoxState1;
		private System.Windows.Forms.TextBox textBoxVolume1;
		private System.Windows.Forms.TextBox textBoxWorkTime1;
		private System.Windows.Forms.TabControl tabControlUS800Options;
		private System.Windows.Forms.TabPage tabPageUS800;
		private System.Windows.Forms.TabPage tabPageChannel1;
		private System.Windows.Forms.TabPage tabPageChannel2;
		private System.Windows.Forms.TextBox textBoxInnerDiameter1;
		private System.Windows.Forms.Label labelInnerDiameter1;
		private System.Windows.Forms.TextBox textBoxConsumptionGain1;
		private System.Windows.Forms.Label labelConsumptionGain1;
		private System.Windows.Forms.TextBox textBoxPulseWeight1;
		private System.Windows.Forms.Label labelPulseWeight1;
		private System.Windows.Forms.Panel panelChannelOptions1;
		private System.Windows.Forms.TextBox textBoxRaysAmount1;
		private System.Windows.Forms.Label labelRaysAmount1;
		private System.Windows.Forms.TextBox textBoxWindow1;
		private System.Windows.Forms.TextBox textBoxVolumeCounterMode1;
		private System.Windows.Forms.Label labelVolumeCounterMode1;
		private System.Windows.Forms.TextBox textBoxOutputs1;
		private System.Windows.Forms.Label labelOutputs1;
		private System.Windows.Forms.TextBox textBoxSensorType1;
		private System.Windows.Forms.Label labelSensorType1;
		private System.Windows.Forms.Label labelWindow1;
		private System.Windows.Forms.Label labelRougness1;
		private System.Windows.Forms.Label labelViscosity1;
		private System.Windows.Forms.TextBox textBoxRoughness1;
		private System.Windows.Forms.TextBox textBoxViscosity1;
		private System.Windows.Forms.Panel panelChannel1_RayOptions;
		private System.Windows.Forms.Label labelDeadZone1;
		private System.Windows.Forms.TextBox textBoxDeadZone1;
		private System.Windows.Forms.TextBox textBoxAveragingTime1;
		private System.Windows.Forms.Label labelAveragingTime1;
		private System.Windows.Forms.Label lblChannel1_Ray2;
		private System.Windows.Forms.Label lblChannel1_Ray1;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff_Channel1_Ray2;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff_Channel1_Ray1;
		private System.Windows.Forms.TextBox textBoxCableLength_Channel1_Ray2;
		private System.Windows.Forms.TextBox textBoxCableLength_Channel1_Ray1;
		private System.Windows.Forms.TextBox textBoxTimeOffset_Channel1_Ray2;
		private System.Windows.Forms.TextBox textBoxTimeOffset_Channel1_Ray1;
		private System.Windows.Forms.TextBox textBoxSensorsBase_Channel1_Ray2;
		private System.Windows.Forms.TextBox textBoxSensorsBase_Channel1_Ray1;
		private System.Windows.Forms.Label labelCorrectionCoeff1;
		private System.Windows.Forms.Label labelCableLength1;
		private System.Windows.Forms.Label labelTimeOffset1;
		private System.Windows.Forms.Label labelSensorsBase1;
		private System.Windows.Forms.Panel panelChannel1_RayMeasures;
		private System.Windows.Forms.Button buttonChannel1_AutoCorrRay2;
		private System.Windows.Forms.Button buttonChannel1_AutoCorrRay1;
		private System.Windows.Forms.Label labelChannel1_Ray2;
		private System.Windows.Forms.Label labelChannel1_Ray1;
		private System.Windows.Forms.TextBox textBoxChannel1_DeltaT1;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeAverage1;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeBackward1;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeForward1;
		private System.Windows.Forms.Label labelChannel1_DeltaT;
		private System.Windows.Forms.Label labelChannel1_TimeAverage;
		private System.Windows.Forms.Label labelChannel1_TimeBackward;
		private System.Windows.Forms.Label labelChannel1_TimeForward;
		private System.Windows.Forms.TextBox textBoxChannel1_DeltaT2;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeAverage2;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeBackward2;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeForward2;
		private System.Windows.Forms.Button buttonLoadFromFlash;
		private System.Windows.Forms.Button buttonSaveToFlash;
		private System.Windows.Forms.Panel panelDateTime;
		private System.Windows.Forms.Button buttonSyncDateTime;
		private System.Windows.Forms.Label labelUSTime;
		private System.Windows.Forms.Label labelUSDate;
		private System.Windows.Forms.Label labelPCTime;
		private System.Windows.Forms.Label labelPCDate;
		private System.Windows.Forms.TextBox textBoxUSTime;
		private System.Windows.Forms.TextBox textBoxUSDate;
		private System.Windows.Forms.TextBox textBoxPCTime;
		private System.Windows.Forms.TextBox textBoxPCDate;
		private System.Windows.Forms.Panel panelUARTOptions;
		private System.Windows.Forms.ComboBox comboBoxBaudrate2;
		private System.Windows.Forms.Label labelAddr1;
		private System.Windows.Forms.ComboBox comboBoxBaudrate1;
		private System.Windows.Forms.Label labelUART1;
		private System.Windows.Forms.Label labelBaudrate2;
		private System.Windows.Forms.Label labelAddr2;
		private System.Windows.Forms.Label labelBaudrate1;
		private System.Windows.Forms.TextBox textBoxAddr1;
		private System.Windows.Forms.TextBox textBoxAddr2;
		private System.Windows.Forms.Label labelUART2;
		private System.Windows.Forms.Panel panelOutputs;
		private System.Windows.Forms.Label labelChannel2_Calibr20mA;
		private System.Windows.Forms.Label labelChannel2_Calibr4mA;
		private System.Windows.Forms.ComboBox comboBoxChannel2_OutputsMode;
		private System.Windows.Forms.Label labelChannel2_OutputsMode;
		private System.Windows.Forms.TextBox textBoxChannel2_Calibr20mA;
		private System.Windows.Forms.TextBox textBoxChannel2_Calibr4mA;
		private System.Windows.Forms.Label labelChannel1_Calibr20mA;
		private System.Windows.Forms.Label labelChannel2_CurrentOut;
		private System.Windows.Forms.Label labelChannel1_CurrentOut;
		private System.Windows.Forms.Label labelChannel1_Calibr4mA;
		private System.Windows.Forms.ComboBox comboBoxChannel1_OutputsMode;
		private System.Windows.Forms.Label labelChannel1_OutputsMode;
		private System.Windows.Forms.TextBox textBoxChannel1_Calibr20mA;
		private System.Windows.Forms.TextBox textBoxChannel1_Calibr4mA;
		/// <summary>
		/// Interval is set in the Shown handler to twice the node's "timeread" value, with a floor
		/// of 1000 ms, and the timer is started only after every startup read has succeeded.
		/// </summary>
		private System.Windows.Forms.Timer timerExchange;
		#region US800M measures support
		/// <summary>
		/// The one serial link object for this window. The Shown handler configures and opens it,
		/// and closes it on every failure path before closing the form.
		/// </summary>
		private  Obmen  obUS800 = new Obmen();
		private System.Windows.Forms.TextBox textBoxVolumeUnit1;
		private System.Windows.Forms.Label labelVolumeUnit1;
		/// <summary>
		/// Nine-entry value table, so valid indexes run from 0 to 8; any other index throws
		/// IndexOutOfRangeException.
		/// </summary>
		private double[] valDeadZone = {0.1, 0.2, 0.4, 0.8, 1.5, 3.0, 6.0, 13.0, 26.0 };
		/// <summary>
		/// Fourteen-entry value table, so valid indexes run from 0 to 13; any other index throws
		/// IndexOutOfRangeException.
		/// </summary>
		private double[] valAveragingTime = { 0.02, 0.04, 0.06, 0.08, 0.15, 0.3, 0.6, 1.3, 2.6, 5.0, 10.0, 20.0, 40.0, 80.0 };
		private System.Windows.Forms.TextBox textBoxTwoChannelOption;
		private System.Windows.Forms.Label labelTwoChannelOption;
		private System.Windows.Forms.TextBox textBoxDigitalIndicator;
		private System.Windows.Forms.Label labelDigitalIndicator;
		private System.Windows.Forms.TextBox textBoxWorkTime2_2Rays;
		private System.Windows.Forms.TextBox textBoxWorkTime1_2Rays;
		private System.Windows.Forms.Label labelWorkTime_2Rays;
		private System.Windows.Forms.Panel panelChannel2_RayMeasures;
		private System.Windows.Forms.Button buttonChannel2_AutoCorrRay2;
		private System.Windows.Forms.Button buttonChannel2_AutoCorrRay1;
		private System.Windows.Forms.Label labelChannel2_Ray2;
		private System.Windows.Forms.Label labelChannel2_Ray1;
		private System.Windows.Forms.TextBox textBoxChannel2_DeltaT1;
		private System.Windows.Forms.TextBox textBoxChannel2_TimeAverage1;
		private System.Windows.Forms.TextBox textBoxChannel2_TimeBackward1;
		private System.Windows.Forms.TextBox textBoxChannel2_TimeForward1;
		private System.Windows.Forms.Label labelChannel2_DeltaT;
		private System.Windows.Forms.Label labelChannel2_TimeAverage;
		private System.Windows.Forms.Label labelChannel2_TimeBackward;
		private System.Windows.Forms.Label labelChannel2_TimeForward;
		private System.Windows.Forms.TextBox textBoxChannel2_DeltaT2;
		private System.Windows.Forms.TextBox textBoxChannel2_TimeAverage2;
		private System.Windows.Forms.TextBox textBoxChannel2_TimeBackward2;
		private System.Windows.Forms.TextBox textBoxChannel2_TimeForward2;
		private System.Windows.Forms.Panel panelChannelOptions2;
		private System.Windows.Forms.Label labelWindow2;
		private System.Windows.Forms.TextBox textBoxWindow2;
		private System.Windows.Forms.TextBox textBoxVolumeCounterMode2;
		private System.Windows.Forms.Label labelVolumeCounterMode2;
		private System.Windows.Forms.TextBox textBoxOutputs2;
		private System.Windows.Forms.Label labelOutputs2;
		private System.Windows.Forms.TextBox textBoxSensorType2;
		private System.Windows.Forms.Label labelSensorType2;
		private System.Windows.Forms.TextBox textBoxVolumeUnit2;
		private System.Windows.Forms.TextBox textBoxRaysAmount2;
		private System.Windows.Forms.Label labelRoughness2;
		private System.Windows.Forms.Label labelViscosity2;
		private System.Windows.Forms.Label labelDeadZone2;
		private System.Windows.Forms.Label labelInnerDiameter2;
		private System.Windows.Forms.Label labelVolumeUnit2;
		private System.Windows.Forms.Label labelRaysAmount2;
		private System.Windows.Forms.TextBox textBoxRoughness2;
		private System.Windows.Forms.TextBox textBoxViscosity2;
		private System.Windows.Forms.TextBox textBoxDeadZone2;
		private System.Windows.Forms.TextBox textBoxInnerDiameter2;
		private System.Windows.Forms.TextBox textBoxAveragingTime2;
		private System.Windows.Forms.TextBox textBoxPulseWeight2;
		private System.Windows.Forms.Label labelAveragingTime2;
		private System.Windows.Forms.Label labelConsumptionGain2;
		private System.Windows.Forms.Label labelPulseWeight2;
		private System.Windows.Forms.TextBox textBoxConsumptionGain2;
		private System.Windows.Forms.Panel panelChannel2_RayOptions;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff_Channel2_Ray2;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff_Channel2_Ray1;
		private System.Windows.Forms.TextBox textBoxCableLength_Channel2_Ray2;
		private System.Windows.Forms.TextBox textBoxCableLength_Channel2_Ray1;
		private System.Windows.Forms.TextBox textBoxTimeOffset_Channel2_Ray2;
		private System.Windows.Forms.TextBox textBoxTimeOffset_Channel2_Ray1;
		private System.Windows.Forms.TextBox textBoxSensorsBase_Channel2_Ray2;
		private System.Windows.Forms.TextBox textBoxSensorsBase_Channel2_Ray1;
		private System.Windows.Forms.Label labelCorrectionCoeff2;
		private System.Windows.Forms.Label labelCableLength2;
		private System.Windows.Forms.Label labelTimeOffset2;
		private System.Windows.Forms.Label labelSensorsBase2;
		private System.Windows.Forms.Label lblChannel2_Ray2;
		private System.Windows.Forms.Label lblChannel2_Ray1;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff_Channel1_Ray4;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff_Channel1_Ray3;
		private System.Windows.Forms.TextBox textBoxCableLength_Channel1_Ray4;
		private System.Windows.Forms.TextBox textBoxCableLength_Channel1_Ray3;
		private System.Windows.Forms.TextBox textBoxTimeOffset_Channel1_Ray4;
		private System.Windows.Forms.TextBox textBoxTimeOffset_Channel1_Ray3;
		private System.Windows.Forms.TextBox textBoxSensorsBase_Channel1_Ray4;
		private System.Windows.Forms.TextBox textBoxSensorsBase_Channel1_Ray3;
		private System.Windows.Forms.Label lblChannel1_Ray4;
		private System.Windows.Forms.Label lblChannel1_Ray3;
		private System.Windows.Forms.Button buttonChannel1_AutoCorrRay4;
		private System.Windows.Forms.Button buttonChannel1_AutoCorrRay3;
		private System.Windows.Forms.Label labelChannel1_Ray4;
		private System.Windows.Forms.Label labelChannel1_Ray3;
		private System.Windows.Forms.TextBox textBoxChannel1_DeltaT4;
		private System.Windows.Forms.TextBox textBoxChannel1_DeltaT3;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeAverage4;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeAverage3;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeBackward4;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeBackward3;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeForward4;
		private System.Windows.Forms.TextBox textBoxChannel1_TimeForward3;
		private System.Windows.Forms.TextBox textBoxVoltage1;
		private System.Windows.Forms.Label labelVoltage1;
		private System.Windows.Forms.TextBox textBoxVoltage2;
		private System.Windows.Forms.Label labelVoltage2;
		/// <summary>
		/// Five display strings in cubic metres, each with its litre equivalent in brackets; valid
		/// indexes are 0 to 4.
		/// </summary>
		private string[]  VolumeUnitStrings = {"1 м3 (1000 л)", "10 м3 (10000 л)", "0.1 м3 (100 л)", "0.01 м3 (10 л)", "0.001 м3 (1 л)"};
		#endregion
		/// <summary>
		/// Supplies only the port number (myNumPort) that the Shown handler passes to the link
		/// setup.
		/// </summary>
		PortObj      UARTport; 
		DataBase     myDataBase;
		UzelObj      myfocuseduzel;
		/// <summary>
		/// The node's row in the Uzels table. Its "typeuzel", "addres", "baudrate", "timeread" and
		/// "timereceive" columns feed the link setup, and "timeread" also sets the timer interval.
		/// </summary>
		DataRow      myDataRow;       

		/// <summary>
		/// Only builds the controls and leaves UARTport, myDataBase, myfocuseduzel and myDataRow
		/// null. The Shown handler reads myDataRow and UARTport, so a window made this way fails
		/// when it is shown; the three-argument constructor is the one to use.
		/// </summary>
		public  frmMonitor_US800M()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Both parameter-input forms are created once in the data constructor, before the window
		/// is shown.
		/// </summary>
		frmParamInputUS800_AB   frmParamInput;
		frmParamListInputUS800_AB   frmParamListInput;
		ulong tmr_cntr;
		bool flag_DeviceConfigRead = true;
		/// <summary>
		/// Filled through out parameters by ACECP_ReadBuildID in the Shown handler, and both are
		/// set to 0 when that read fails.
		/// </summary>
		uint BuildMajorID, BuildMinorID;
		bool flag_PortConfigRead = true;
		bool ChannelConfigRead_Block;
		/// <summary>
		/// Snapshot of the settings text as displayed right after the startup reads. It is built by
		/// ProduceOptionsString and stays empty until every startup read has succeeded.
		/// </summary>
		string OptionsStringLoaded = "";

		public  frmMonitor_US800M(DataBase database, UzelObj focuseduzel0, PortObj port)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			UARTport    = port;
			myDataBase = database;
			myfocuseduzel = focuseduzel0;
			// Rows.Find searches by the table's primary key and returns null when no row matches.
			// A null here makes the Shown handler throw on its first index into the row, so the
			// node's id must exist in Uzels.
			myDataRow      = myDataBase.DataSet1.Uzels.Rows.Find(myfocuseduzel.my_iduzelrow );

			// Reloads the NowParameters table from the database before the window opens.
			myDataBase.adapternowparams.Fill(myDataBase.DataSet1.NowParameters);
			frmParamInput    = new frmParamInputUS800_AB();
			frmParamListInput = new frmParamListInputUS800_AB();
		}
		/// <summary>
		/// Runs the startup sequence as a chain in which each step runs only if the previous
		/// required one succeeded. Every required failure shows an error box, closes the port and
		/// then closes the form. The two port-config reads are the only optional steps.
		/// </summary>
		private void frmMonitor_US800M_Shown(object sender, EventArgs e)
		{
			// One 256-byte buffer is reused for every read and passed by ref, so each Fill call
			// must take its data before the next read overwrites the buffer.
			byte[] buffer = new byte[256];
            // The casts unbox the row values. "addres" must hold a byte and the other three
            // columns must hold an int, otherwise the cast throws InvalidCastException before the
            // port is touched.
            obUS800.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], this.UARTport.myNumPort, (int)myDataRow["baudrate"],
                (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);
            if (!this.obUS800.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.obUS800.mySerialPortClose();
                Close();
            }
            else
            {
                // Blocks the UI thread for 500 ms between opening the port and the first request.
                System.Threading.Thread.Sleep(500);
                // Requests the main board's device config. On success the buffer is handed to
                // FillDeviceConfig before the channel reads reuse it.
                if (!this.obUS800.ACECP_ReadDeviceConfig(ref buffer, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    MessageBox.Show("Ошибка чтения параметров устройства", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.obUS800.mySerialPortClose();
                    Close();
                }
                else
                {
                    this.FillDeviceConfig(buffer);
                    // Channel index 0 is the one the error text calls channel 1, and index 1 is
                    // channel 2.
                    if (!this.obUS800.ACECP_ReadChannelConfig(0, ref buffer, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        MessageBox.Show("Ошибка чтения параметров канала 1", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.obUS800.mySerialPortClose();
                        Close();
                    }
                    else
                    {
                        this.FillParameters(0, buffer);
                        // A 200 ms pause separates the two channel-config requests.
                        System.Threading.Thread.Sleep(200);
                        if (!this.obUS800.ACECP_ReadChannelConfig(1, ref buffer, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                        {
                            MessageBox.Show("Ошибка чтения параметров канала 2", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.obUS800.mySerialPortClose();
                            Close();
                        }
                        else
                        {
                            this.FillParameters(1, buffer);
                            // A failed port-config read does not abort the chain. The controls for
                            // that port keep whatever they showed before, and the snapshot taken
                            // later includes that text.
                            if (this.obUS800.ACECP_ReadPortConfig(0, ref buffer))
                            {
                                this.FillPortConfig(0, buffer);
                            }
                            if (this.obUS800.ACECP_ReadPortConfig(1, ref buffer))
                            {
                                this.FillPortConfig(1, buffer);
                            }
                            // The request goes to the address held by obUS800 (myAddressProp), not
                            // to a value read again from the node row.
                            if (!this.obUS800.ACECP_ReadBuildID(this.obUS800.myAddressProp, out this.BuildMajorID, out this.BuildMinorID))
                            {
                                // The IDs are zeroed before the window closes, so no partial
                                // values remain in these fields.
                                this.BuildMajorID = 0;
                                this.BuildMinorID = 0;
                                MessageBox.Show("Ошибка чтения версии ПО", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.obUS800.mySerialPortClose();
                                Close();
                            }
                            else
                            {
                                // The snapshot is taken only here, after all Fill calls, so it
                                // reflects the values just loaded from the device rather than the
                                // designer defaults.
                                this.ProduceOptionsString(ref this.OptionsStringLoaded);
                                System.Threading.Thread.Sleep(200);
                                // The interval is the node's "timeread" doubled. For example, a
                                // timeread of 300 gives 600, which the check below raises to 1000,
                                // while a timeread of 800 gives 1600, which is kept.
                                this.timerExchange.Interval = (int)this.myDataRow["timeread"] * 2;
                                if (this.timerExchange.Interval < 1000)
                                {
                                    this.timerExchange.Interval = 1000;
                                }
                                this.timerExchange.Start();
                            }
                        }
                    }
                }
            }
		}
		#region Работа со строкой параметров
		/// <summary>
		/// Joins the Text of the settings controls into one string, with every field followed by
		/// ";". The branch tests for the exact text "Один канал"; any other text, including an
		/// empty box, takes the two-channel branch. The single-channel form has 30 fields: 6 device
		/// and port fields, 3 channel-1 output fields, 13 channel-1 parameters and 4 fields for
		/// each of rays 1 and 2. The two-channel form adds the same 24 channel-2 fields, for 54 in
		/// total.
		/// </summary>
		void ProduceOptionsString(ref string OptionsString) {
            if (this.textBoxTwoChannelOption.Text == "Один канал")
            {
                // Only rays 1 and 2 are joined. The channel 1 ray 3 and ray 4 boxes, and the
                // volume unit boxes, never enter the string, so changes in them leave it
                // unchanged.
                OptionsString = this.textBoxDigitalIndicator.Text + ";" + this.textBoxTwoChannelOption.Text + ";" + this.textBoxAddr1.Text + ";" + this.comboBoxBaudrate1.Text + ";" + this.textBoxAddr2.Text + ";" + this.comboBoxBaudrate2.Text + ";" + this.textBoxChannel1_Calibr4mA.Text + ";" + this.textBoxChannel1_Calibr20mA.Text + ";" + this.comboBoxChannel1_OutputsMode.Text + ";" + this.textBoxInnerDiameter1.Text + ";" + this.textBoxConsumptionGain1.Text + ";" + this.textBoxViscosity1.Text + ";" + this.textBoxRoughness1.Text + ";" + this.textBoxVoltage1.Text + ";" + this.textBoxWindow1.Text + ";" + this.textBoxDeadZone1.Text + ";" + this.textBoxAveragingTime1.Text + ";" + this.textBoxPulseWeight1.Text + ";" + this.textBoxSensorType1.Text + ";" + this.textBoxOutputs1.Text + ";" + this.textBoxVolumeCounterMode1.Text + ";" + this.textBoxRaysAmount1.Text + ";" + this.textBoxSensorsBase_Channel1_Ray1.Text + ";" + this.textBoxTimeOffset_Channel1_Ray1.Text + ";" + this.textBoxCableLength_Channel1_Ray1.Text + ";" + this.textBoxCorrectionCoeff_Channel1_Ray1.Text + ";" + this.textBoxSensorsBase_Channel1_Ray2.Text + ";" + this.textBoxTimeOffset_Channel1_Ray2.Text + ";" + this.textBoxCableLength_Channel1_Ray2.Text + ";" + this.textBoxCorrectionCoeff_Channel1_Ray2.Text + ";";
            }
            else
            {
                // The field order matters for comparison, because two snapshots match only when
                // the text is identical, position by position. A ";" typed inside a value shifts
                // the fields but still changes the string.
                OptionsString = this.textBoxDigitalIndicator.Text + ";" + this.textBoxTwoChannelOption.Text + ";" + this.textBoxAddr1.Text + ";" + this.comboBoxBaudrate1.Text + ";" + this.textBoxAddr2.Text + ";" + this.comboBoxBaudrate2.Text + ";" + this.textBoxChannel1_Calibr4mA.Text + ";" + this.textBoxChannel1_Calibr20mA.Text + ";" + this.comboBoxChannel1_OutputsMode.Text + ";" + this.textBoxInnerDiameter1.Text + ";" + this.textBoxConsumptionGain1.Text + ";" + this.textBoxViscosity1.Text + ";" + this.textBoxRoughness1.Text + ";" + this.textBoxVoltage1.Text + ";" + this.textBoxWindow1.Text + ";" + this.textBoxDeadZone1.Text + ";" + this.textBoxAveragingTime1.Text + ";" + this.textBoxPulseWeight1.Text + ";" + this.textBoxSensorType1.Text + ";" + this.textBoxOutputs1.Text + ";" + this.textBoxVolumeCounterMode1.Text + ";" + this.textBoxRaysAmount1.Text + ";" + this.textBoxSensorsBase_Channel1_Ray1.Text + ";" + this.textBoxTimeOffset_Channel1_Ray1.Text + ";" + this.textBoxCableLength_Channel1_Ray1.Text + ";" + this.textBoxCorrectionCoeff_Channel1_Ray1.Text + ";" + this.textBoxSensorsBase_Channel1_Ray2.Text + ";" + this.textBoxTimeOffset_Channel1_Ray2.Text + ";" + this.textBoxCableLength_Channel1_Ray2.Text + ";" + this.textBoxCorrectionCoeff_Channel1_Ray2.Text + ";" + this.textBoxChannel2_Calibr4mA.Text + ";" + this.textBoxChannel2_Calibr20mA.Text + ";" + this.comboBoxChannel2_OutputsMode.Text + ";" + this.textBoxInnerDiameter2.Text + ";" + this.textBoxConsumptionGain2.Text + ";" + this.textBoxViscosity2.Text + ";" + this.textBoxRoughness2.Text + ";" + this.textBoxVoltage2.Text + ";" + this.textBoxWindow2.Text + ";" + this.textBoxDeadZone2.Text + ";" + this.textBoxAveragingTime2.Text + ";" + this.textBoxPulseWeight2.Text + ";" + this.textBoxSensorType2.Text + ";" + this.textBoxOutputs2.Text + ";" + this.textBoxVolumeCounterMode2.Text + ";" + this.textBoxRaysAmount2.Text + ";" + this.textBoxSensorsBase_Channel2_Ray1.Text + ";" + this.textBoxTimeOffset_Channel2_Ray1.Text + ";" + this.textBoxCableLength_Channel2_Ray1.Text + ";" + this.textBoxCorrectionCoeff_Channel2_Ray1.Text + ";" + this.textBoxSensorsBase_Channel2_Ray2.Text + ";" + this.textBoxTimeOffset_Channel2_Ray2.Text + ";" + this.textBoxCableLength_Channel2_Ray2.Text + ";" + this.textBoxCorrectionCoeff_Channel2_Ray2.Text + ";";
            }
		}

		/// <summary>
		/// Returns true when String.Compare returns 0. That comparison uses the current culture, so
		/// strings the culture treats as equal count as equal. Two nulls also compare equal, while
		/// a null and any non-null string do not.
		/// </summary>
		bool CompareOptionsStrings(string OptStr1, string OptStr2) {
			return (String.Compare(OptStr1, OptStr2) == 0);
		}
		#endregion
		/// <summary>
		/// NaN, positive infinity and negative infinity all become "---". Any other value uses
		/// double.ToString under the current culture; for example, 2.5 becomes "2,5" where the
		/// comma is the decimal separator.
		/// </summary>
		string DblToStr_Conv(double  d) {
			if( double.IsNaN(d) || double.IsInfinity(d) ) {
				return "---" ;
			} else {
				return d.ToString();
			}
		}
		/// <summary>
		/// fmt_str is a composite format string that places the value as argument {0}. For example,
		/// "{0:F2}" with 3.14159 gives "3.14" (with the current culture's separator), and with NaN
		/// gives "---" without reading the format.
		/// </summary>
		string DblToStr_Conv(string fmt_str, double d) {
			if( double.IsNaN(d) || double.IsInfinity(d) ) {
				return "---" ;
			} else {
				return String.Format(fmt_str, d);
			}
		}
		/// <summary>
		/// Float version of the same rule: NaN and either infinity give "---", and other values use
		/// float.ToString under the current culture.
		/// </summary>
		string FltToStr_Conv(float  f) {
			if( float.IsNaN(f) || float.IsInfinity(f) ) {
				return "---" ;
			} else {
				return f.ToString();
			}
		}
		/// <summary>
		/// Float version of the formatted converter. For example, "{0:F1}" with 7.25f gives "7.3"
		/// under the usual rounding, and an infinite value gives "---".
		/// </summary>
		string FltToStr_Conv(string fmt_str, float f) {
			if( float.IsNaN(f) || float.IsInfinity(f) ) {
				return "---" ;
			} else {
				return String.Format(fmt_str, f);
			}
		}
	}
}
