/*
 * Shows and edits the settings of a device with one or two rays, and shows its live readings, over
 * a serial link handled by an Obmen object. When the form is shown it opens the port using the
 * node's database row. It then reads the channel and port configuration into read-only text boxes
 * and starts a one-second timer that polls flow, volume, run times and per-ray transit times.
 * Double-clicking a setting opens a value dialog or a list dialog. The edited text is then sent
 * back by rebuilding the whole configuration block from every box. A shared flag pauses the
 * timer's periodic configuration reread while an edit or command is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;

namespace CountersControl
{
	public partial class frmMonitor_US800_2019_AB : Form
	{
		#region private fields

		/// <summary>
		/// Serial exchange object used by every handler. Shown configures and opens it, and
		/// FormClosing closes it.
		/// </summary>
		Obmen obUS800 = new Obmen();
		/// <summary>
		/// Both input dialogs are created once in the device constructor and reused for every edit.
		/// Each edit method clears their properties afterwards, so the next edit starts from empty
		/// state.
		/// </summary>
		frmParamInputUS800_AB frmParamInput;
		frmParamListInputUS800_AB frmParamListInput;

		/// <summary>
		/// The device sends and receives an index into this table, not the value itself. For
		/// example, index 3 is shown as 0.8, and text "0.8" is sent back as index 3.
		/// </summary>
		double[] valDeadZone = new double[] { 0.1, 0.2, 0.4, 0.8, 1.5, 3.0, 6.0, 13, 26 };
		/// <summary>
		/// Index table for averaging time, used the same way as the dead-zone table. For example,
		/// index 5 is shown as 0.3.
		/// </summary>
		double[] valAveragingTime = new double[] { 0.02, 0.04, 0.06, 0.08, 0.15, 0.3, 0.6, 1.3, 2.6, 5, 10, 20, 40, 80 };
		/// <summary>
		/// The position in this list is the baud code on the wire. For example, "9600" is at index
		/// 5, so code 5 reads as 9600 and text "9600" is sent as 5.
		/// </summary>
		List<string> BaudratesList = new List<string> { "300", "600", "1200", "2400", "4800", "9600",
			"19200", "38400", "57600", "115200", "230400", "460800", "921600" };

		/// <summary>
		/// Gates the port-configuration reread in the timer. Nothing in this class changes it.
		/// </summary>
		bool flag_PortConfigRead = true;

		/// <summary>
		/// Set from the channel configuration by FillParameters. A value of 2 turns on reading and
		/// showing of ray-2 settings, ray-2 timers and the ray-2 status colour.
		/// </summary>
		byte RaysAmount = 1;

		/// <summary>
		/// Counts timer ticks, so the two configuration rereads can run on different ticks, once
		/// every ten ticks each.
		/// </summary>
		UInt64 tmr_cntr = 0;

		/// <summary>
		/// Supplies the port number used when Shown sets up the serial link.
		/// </summary>
		PortObj UARTport;
		DataBase myDataBase;
		UzelObj myfocuseduzel;
		/// <summary>
		/// Node row found by the node's id. Its typeuzel, addres, baudrate, timeread and
		/// timereceive columns set up the port in Shown.
		/// </summary>
		DataRow myDataRow;

		/// <summary>
		/// While true, the timer skips its periodic channel-configuration read. A modal dialog
		/// still lets the timer tick, so without this the reread could replace a box's text while
		/// the user edits it or while it is packed for sending.
		/// </summary>
		bool ChannelConfigRead_Block = false;

		/// <summary>
		/// Filled by the build-ID read in Shown. If that read fails, both are reset to zero and the
		/// form closes.
		/// </summary>
		UInt32 BuildMajorID = 0;
		UInt32 BuildMinorID = 0;

		/// <summary>
		/// Semicolon-joined snapshot of all setting texts, taken in Shown once the first
		/// configuration reads have filled the boxes.
		/// </summary>
		string OptionsStringLoaded = "";
		#endregion

		/// <summary>
		/// Only builds the controls; the port, database and node row stay unset.
		/// </summary>
		public frmMonitor_US800_2019_AB()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Takes the shared database, the selected node and the port. The node's row is looked up
		/// here because Shown needs its columns before any exchange.
		/// </summary>
		public frmMonitor_US800_2019_AB(DataBase database, UzelObj focuseduzel0, PortObj port)
		{
			InitializeComponent();

			this.UARTport = port;
			myDataBase = database;
			myfocuseduzel = focuseduzel0;
			myDataRow = myDataBase.DataSet1.Uzels.Rows.Find(myfocuseduzel.my_iduzelrow);

			// Loads the NowParameters table from its adapter when the form is built.
			myDataBase.adapternowparams.Fill(myDataBase.DataSet1.NowParameters);
			frmParamInput = new frmParamInputUS800_AB();
			frmParamListInput = new frmParamListInputUS800_AB();
		}

		/// <summary>
		/// Runs the startup sequence in a fixed order: open port, read channel config, read port
		/// config, read the build ID, then start polling. Any failure shows a message, closes the
		/// port and the form, and returns before the timer starts. So polling only ever runs after
		/// all three reads have succeeded.
		/// </summary>
		private void frmMonitor_US800_2019_AB_Shown(object sender, EventArgs e)
		{
			// One 256-byte buffer is reused for every reply in this method. Each read overwrites
			// it before the matching Fill method parses it.
			byte[] ArrToSend = new byte[256];

			obUS800.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"],
				UARTport.myNumPort, (int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);

			if (!obUS800.mySerialPortOpen())
			{
				MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				this.Close();
				return;
			}

			// Pauses 500 ms after opening, before the first request. This runs on the UI thread,
			// so the window does not respond during the pause.
			Thread.Sleep(500);

			// Channel 0 of the analog board holds the whole channel block, including the ray-2
			// fields.
			if (!obUS800.ACECP_ReadChannelConfig(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
			{
				MessageBox.Show("Ошибка чтения параметров канала 1", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				Close();
				return;
			}
			FillParameters(0, ArrToSend);					

			// The port configuration is tried twice before the form gives up. The second attempt
			// follows straight away, with no delay.
			if (obUS800.ACECP_ReadPortConfig(0, ref ArrToSend))
			{
				FillPortConfig(ArrToSend);
			}
			else
			{
				if (obUS800.ACECP_ReadPortConfig(0, ref ArrToSend))
				{
					FillPortConfig(ArrToSend);
				}
				else
				{
					MessageBox.Show("Ошибка чтения параметров RS485", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					obUS800.mySerialPortClose();
					Close();
					return;
				}
			}				

			if (!obUS800.ACECP_ReadBuildID(obUS800.myAddressProp, out BuildMajorID, out BuildMinorID))
			{
				BuildMajorID = 0;
				BuildMinorID = 0;

				MessageBox.Show("Ошибка чтения версии ПО", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				obUS800.mySerialPortClose();
				this.Close();
				return;
			}

			// Takes the snapshot only after both Fill methods have run, so it holds device values
			// rather than designer defaults.
			ProduceOptionsString(ref OptionsStringLoaded);

			Thread.Sleep(200);
			timerExchange.Start();
		}

		/// <summary>
		/// Turns NaN and ±Infinity into "---" so a bad float from the device shows as dashes. "---"
		/// cannot be parsed back by GetChannelConfig, so while any setting box shows it, no channel
		/// write can be built.
		/// </summary>
		private string DblToStr_Conv(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d))
				return "---";
			else
				return d.ToString();
		}

		/// <summary>
		/// Formatted version of the same rule. For example, "{0:0.000}" with 12.5 gives "12.500",
		/// and with NaN gives "---".
		/// </summary>
		private string DblToStr_Conv(string fmt_str, double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d))
				return "---";
			else
				return String.Format(fmt_str, d);
		}

		/// <summary>
		/// Single-precision twin of DblToStr_Conv, used for float fields such as the signal level
		/// and the live readings.
		/// </summary>
		private string FltToStr_Conv(float f)
		{
			if (float.IsNaN(f) || float.IsInfinity(f))
				return "---";
			else
				return f.ToString();
		}

		private string FltToStr_Conv(string fmt_str, float f)
		{
			if (float.IsNaN(f) || float.IsInfinity(f))
				return "---";
			else
				return String.Format(fmt_str, f);
		}

		/// <summary>
		/// Parses a channel-configuration reply whose data starts at byte 6. Seven doubles sit at
		/// 6, 14, 22, 30, 38, 46 and 54, and a float at 62. Single bytes follow: dead zone at 66,
		/// averaging at 67, window as UInt16 at 68, sensor type at 70, outputs at 71, work mode at
		/// 72 and ray count at 73. Ray 1's four doubles sit at 74, 82, 90 and 98, and ray 2's at
		/// 106, 114, 122 and 130.
		/// </summary>
		private void FillParameters(byte ChannelNum, byte[] arrParams)
		{
			byte cntr = 0;
			byte ind = 0;

			cntr = 6;
			textBoxConsumptionGain.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			textBoxInnerDiameter.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			textBoxPulseWeight.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			textBoxCalibr4mA.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;							
			textBoxCalibr20mA.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			textBoxViscosity.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			textBoxRoughness.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;

			textBoxVoltage.Text = FltToStr_Conv(BitConverter.ToSingle(arrParams, cntr));

			cntr += 4;
			// An index past the table is clamped to the last entry. For example, byte 12 for the
			// dead zone becomes index 8 and shows 26.
			ind = arrParams[cntr];
			if(ind >= valDeadZone.Length) ind = Convert.ToByte(valDeadZone.Length - 1);
			textBoxDeadZone.Text = valDeadZone[ind].ToString();
			cntr++;
			ind = arrParams[cntr];
			if (ind >= valAveragingTime.Length) ind = Convert.ToByte(valAveragingTime.Length - 1);
			textBoxAveragingTime.Text = valAveragingTime[ind].ToString();
			cntr++;
			textBoxWindow.Text = BitConverter.ToUInt16(arrParams, cntr).ToString();
			cntr += 2;			
			// A sensor-type code other than 0, 1 or 2 leaves the previous text in place. The
			// output and work-mode bytes below behave the same way for unknown codes.
			if (arrParams[cntr] == 0) textBoxSensorType.Text = "ПЭП 3-4";
			else if (arrParams[cntr] == 1) textBoxSensorType.Text = "ПЭП 6-4";
			else if (arrParams[cntr] == 2) textBoxSensorType.Text = "ПЭП К 3-4";
			cntr++;
			if (arrParams[cntr] == 0) textBoxOutputs.Text = "Включены";
			else if (arrParams[cntr] == 1) textBoxOutputs.Text = "Откл. при реверсе";
			cntr++;
			if (arrParams[cntr] == 0) textBoxWorkmode.Text = "По модулю";
			else if (arrParams[cntr] == 1) textBoxWorkmode.Text = "В одном направлении";
			else if (arrParams[cntr] == 2) textBoxWorkmode.Text = "Реверсивный";
			cntr++;

			// Updates the shared ray count that the timer and the ray-2 branch below depend on.
			RaysAmount = arrParams[cntr];
			textBoxRaysAmount.Text = RaysAmount.ToString();
			cntr++;
			textBoxSensorsBase1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			// The stored offset is multiplied by 1000 and shown with three decimals. For example,
			// 0.0125 shows as "12.500". GetChannelConfig divides by 1000 when sending it back.
			textBoxTimeOffset1.Text = DblToStr_Conv("{0:0.000}", BitConverter.ToDouble(arrParams, cntr) * 1000.0);
			cntr += 8;
			textBoxCableLength1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;
			textBoxCorrectionCoeff1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
			cntr += 8;

			// With one ray, the ray-2 boxes keep whatever text they already had.
			if (RaysAmount == 2)
			{				
				textBoxSensorsBase2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
				cntr += 8;
				textBoxTimeOffset2.Text = DblToStr_Conv("{0:0.000}", BitConverter.ToDouble(arrParams, cntr) * 1000.0);
				cntr += 8;
				textBoxCableLength2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
				cntr += 8;
				textBoxCorrectionCoeff2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, cntr));
				cntr += 8;
			}
			else
			{
				cntr += 34;
			}
		}

		/// <summary>
		/// Handles only ray 0. It shows the float at offset 6 of a 256-byte copy of the reply as
		/// the flow, and leaves the boxes unchanged for any other ray number.
		/// </summary>
		private void FillMeasures(byte RayNum, byte[] arrParams)
		{
			byte[] arrReceived = new byte[256];
			UInt32 DeltaT32 = 0;
			byte cntr = 6;

			arrParams.CopyTo(arrReceived, 0);

			if (RayNum == 0)
			{				
				textBoxConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(arrReceived, cntr));
				cntr += 4;

				cntr += 8;

				cntr += 4;

				cntr += 2;

				DeltaT32 = BitConverter.ToUInt32(arrReceived, cntr) ;
				if (DeltaT32 == 0) DeltaT32++;
				
				cntr += 4;
			}
		}

		/// <summary>
		/// Parses a port-configuration reply: the address byte is at offset 6 and the baud code
		/// starts at offset 7.
		/// </summary>
		private void FillPortConfig(byte[] arrParams)
		{
			textBoxAddr.Text = arrParams[6].ToString();
			// A code past the end of the list leaves the text unchanged here.
			if (arrParams[7] < BaudratesList.Count)
				textBoxBaudrate.Text = BaudratesList.ElementAt(arrParams[7]);

			// Sets the same baud texts as the list lookup above. It only matches when the four
			// bytes from offset 7 read as 0 to 12, which needs bytes 8 to 10 to be zero.
			switch (BitConverter.ToUInt32(arrParams, 7))
			{
				case 0: { textBoxBaudrate.Text = "300"; break; }
				case 1: { textBoxBaudrate.Text = "600"; break; }
				case 2: { textBoxBaudrate.Text = "1200"; break; }
				case 3: { textBoxBaudrate.Text = "2400"; break; }
				case 4: { textBoxBaudrate.Text = "4800"; break; }
				case 5: { textBoxBaudrate.Text = "9600"; break; }
				case 6: { textBoxBaudrate.Text = "19200"; break; }
				case 7: { textBoxBaudrate.Text = "38400"; break; }
				case 8: { textBoxBaudrate.Text = "57600"; break; }
				case 9: { textBoxBaudrate.Text = "115200"; break; }
				case 10: { textBoxBaudrate.Text = "230400"; break; }
				case 11: { textBoxBaudrate.Text = "460800"; break; }
				case 12: { textBoxBaudrate.Text = "921600"; break; }
			}			

		}

		/// <summary>
		/// Fills the port write buffer. Byte 0 is the bus address, accepted only in 1..240. Byte 1
		/// is the baud code. It returns false on a non-numeric or out-of-range address or on baud
		/// text that is not in the list, and nothing is sent.
		/// </summary>
		private bool GetPortConfig(ref byte[] arrParams)
		{
			try
			{
				arrParams[0] = Convert.ToByte(textBoxAddr.Text);
				if ((arrParams[0] == 0) || (arrParams[0] > 240)) return false;
				// Baud text that is not in the list gives -1, which Convert.ToByte refuses too.
				arrParams[1] = Convert.ToByte(BaudratesList.IndexOf(textBoxBaudrate.Text));
			}
			catch
			{
				return false;
			}			
			

			return true;
		}

		/// <summary>
		/// Packs every setting box into the write layout, which starts at offset 0 with no header.
		/// Doubles come first at 0 to 48, then signal level as UInt16 at 56 and the dead-zone and
		/// averaging indexes at 58 and 59. After them come the window as UInt16 at 60, then the
		/// sensor, outputs, work-mode and ray-count bytes at 62 to 65. Ray 1's doubles follow at
		/// 66, and ray 2's at 98 only when the ray count is 2. Any text that fails to convert makes
		/// the method return false, and callers then send nothing.
		/// </summary>
		private bool GetChannelConfig(ref byte[] arrParams)
		{
			double d = 0.0;
			UInt16 val = 0;
			UInt16 cntr = 0;
			byte ind = 0;
			// This local copy holds the ray count typed in the box. The field of the same name is
			// not changed here.
			byte RaysAmount = 0;

			cntr = 0;

			try
			{
				d = Convert.ToDouble(textBoxConsumptionGain.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;				
				d = Convert.ToDouble(textBoxInnerDiameter.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;
				d = Convert.ToDouble(textBoxPulseWeight.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;
				d = Convert.ToDouble(textBoxCalibr4mA.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;								
				d = Convert.ToDouble(textBoxCalibr20mA.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;
				d = Convert.ToDouble(textBoxViscosity.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;
				d = Convert.ToDouble(textBoxRoughness.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;

				// The level must parse as a whole number from 0 to 65535. Anything above 4095 is
				// clamped, and the box is rewritten to "4095" so the screen matches what is sent.
				val = Convert.ToUInt16(textBoxVoltage.Text);
				if (val > 4095)
				{
					val = 4095;
					textBoxVoltage.Text = "4095";
				}
				Array.Copy(BitConverter.GetBytes(val), 0, arrParams, cntr, 2);
				cntr += 2;

				// The text is matched exactly against the table. Box text comes from the table's
				// own ToString, so it parses back to an equal double. If no entry matches, index 1
				// is sent.
				d = Convert.ToDouble(textBoxDeadZone.Text);
				arrParams[cntr] = 1;
				for (ind = 0; ind < valDeadZone.Length; ind++)
				{
					if (valDeadZone[ind] == d)
					{
						arrParams[cntr] = ind;
						break;
					}
				}
				cntr++;
				d = Convert.ToDouble(textBoxAveragingTime.Text);
				arrParams[cntr] = 1;
				for (ind = 0; ind < valAveragingTime.Length; ind++)
				{
					if (valAveragingTime[ind] == d)
					{
						arrParams[cntr] = ind;
						break;
					}
				}
				cntr++;
				// The window is clamped the same way, at 3000.
				val = Convert.ToUInt16(textBoxWindow.Text);
				if (val > 3000)
				{
					val = 3000;
					textBoxWindow.Text = "3000";
				}
				Array.Copy(BitConverter.GetBytes(val), 0, arrParams, cntr, 2);
				cntr += 2;			
				// Text that matches no known sensor type is sent as code 0. The output and
				// work-mode mappings below also fall back to 0.
				if (textBoxSensorType.Text == "ПЭП 6-4") arrParams[cntr] = 1;
				else if (textBoxSensorType.Text == "ПЭП К 3-4") arrParams[cntr] = 2;
				else arrParams[cntr] = 0;
				cntr++;
				if (textBoxOutputs.Text == "Откл. при реверсе") arrParams[cntr] = 1;
				else arrParams[cntr] = 0;
				cntr++;
				if (textBoxWorkmode.Text == "В одном направлении") arrParams[cntr] = 1;
				else if (textBoxWorkmode.Text == "Реверсивный") arrParams[cntr] = 2;
				else arrParams[cntr] = 0;
				cntr++;

				RaysAmount = Convert.ToByte(textBoxRaysAmount.Text);
				arrParams[cntr] = RaysAmount;
				cntr++;
				d = Convert.ToDouble(textBoxSensorsBase1.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;

				d = Convert.ToDouble(textBoxTimeOffset1.Text);
				// Undoes the ×1000 display scaling from FillParameters. For example, "12.500" is
				// sent as 0.0125.
				d = d / 1000.0;
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;
				d = Convert.ToDouble(textBoxCableLength1.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;
				d = Convert.ToDouble(textBoxCorrectionCoeff1.Text);
				Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
				cntr += 8;

				if (RaysAmount == 2)
				{
					d = Convert.ToDouble(textBoxSensorsBase2.Text);
					Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
					cntr += 8;
					d = Convert.ToDouble(textBoxTimeOffset2.Text);
					d = d / 1000.0;
					Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
					cntr += 8;
					d = Convert.ToDouble(textBoxCableLength2.Text);
					Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
					cntr += 8;
					d = Convert.ToDouble(textBoxCorrectionCoeff2.Text);
					Array.Copy(BitConverter.GetBytes(d), 0, arrParams, cntr, 8);
					cntr += 8;
				}
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Stops the timer while the exchange runs and restarts it at the end. So ticks never
		/// overlap, and the next tick comes one interval after this pass finishes, not after it
		/// began. Every read and the 20 ms pauses run on the UI thread. The indicator label is
		/// green while the exchange is in progress.
		/// </summary>
		private void timerExchange_Tick(object sender, EventArgs e)
		{
			byte[] ArrToSend = new byte[256];
			bool ReadState = false;
			int replyLen = 0;

			timerExchange.Stop();

			tmr_cntr++;

			labelDataExchange.BackColor = Color.LightGreen;
			labelDataExchange.Refresh();
			Refresh();

			// The gain label turns red when the read fails or byte 3 of the reply (its status) is
			// nonzero. Otherwise the gain is taken from offset 6.
			if (!obUS800.ACECP_ReadParamNum(1006, ref ArrToSend) || (ArrToSend[3] != 0))
			{
				labelMCPVal.BackColor = Color.Red;
			}
			else
			{
				labelMCPVal.BackColor = SystemColors.Control;
				labelMCPVal.Text = "Коэф. усиления " + BitConverter.ToUInt16(ArrToSend, 6).ToString();
			}

			// Данные с аналоговой платки		

			//1. Расход и показания счетчика

			ReadState = true;
			// Each measurement read is retried once after 20 ms. Only when both attempts fail is
			// the flow box turned red.
			if (!obUS800.ACECP_ReadChannelMeasures(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD, out replyLen))
			{
				Thread.Sleep(20);
				if (!obUS800.ACECP_ReadChannelMeasures(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD, out replyLen))
				{
					ReadState = false;
				}
			}
			if (ReadState)
			{
				// A reply of 30 bytes or more carries volume and run times
				// with the status byte at 30. A 16..29-byte reply has only flow, with the status
				// byte at 16.
				if (replyLen >= 30)
				{
					textBoxConsumption1.Text = FltToStr_Conv("{0:####0.000}", BitConverter.ToSingle(ArrToSend, 12));
					// Volume is a whole part (Int32 at 16) plus thousandths (Int16 at 20). For
					// example, 1234 and 567 show as 1234.567.
					textBoxVolume.Text = String.Format("{0:#########0.000}",
						Convert.ToSingle(BitConverter.ToInt32(ArrToSend, 16)) +
						Convert.ToSingle(BitConverter.ToInt16(ArrToSend, 20)) * 0.001);
					// Run times come in seconds and are shown in hours. For example, 7200 shows as
					// 2.00.
					textBoxWorkTime1.Text = String.Format("{0:#######0.00}", BitConverter.ToUInt32(ArrToSend, 22) / 3600.0);
					textBoxWorkTime2.Text = String.Format("{0:#######0.00}", BitConverter.ToUInt32(ArrToSend, 26) / 3600.0);
					// The low nibble of the status byte is ray 1's status and the high nibble is
					// ray 2's. For example, 0x20 makes ray 1 green and ray 2 red. With one ray,
					// ray 2's label goes back to the plain control colour.
					if ((ArrToSend[30] & 0x0F) == 0) labelRay1.BackColor = Color.LightGreen;
					else labelRay1.BackColor = Color.Red;

					if (RaysAmount == 2)
					{
						if (((ArrToSend[30] >> 4) & 0x0F) == 0) labelRay2.BackColor = Color.LightGreen;
						else labelRay2.BackColor = Color.Red;
					}
					else
					{
						labelRay2.BackColor = SystemColors.Control;
					}
				}
				else if (replyLen >= 16)
				{
					textBoxConsumption1.Text = FltToStr_Conv("{0:####0.000}", BitConverter.ToSingle(ArrToSend, 12));
					textBoxVolume.Text = "";
					textBoxWorkTime1.Text = "";
					textBoxWorkTime2.Text = "";
					if ((ArrToSend[16] & 0x0F) == 0) labelRay1.BackColor = Color.LightGreen;
					else labelRay1.BackColor = Color.Red;

					if (RaysAmount == 2)
					{
						if (((ArrToSend[16] >> 4) & 0x0F) == 0) labelRay2.BackColor = Color.LightGreen;
						else labelRay2.BackColor = Color.Red;
					}
					else
					{
						labelRay2.BackColor = SystemColors.Control;
					}
				}

			}
			// Colours the flow box by the outcome of the measurement read. A reply shorter than 16
			// bytes still counts as success, but leaves the boxes as they were.
			ReadChannelMeasuresSetState(0, ReadState);

			// 2. Данные с первого луча

			ReadState = true;

			Thread.Sleep(20);

			ReadState = true;
			// Ray 1's timers are requested twice in each tick. The first request only sets the box
			// colours, and the values shown come from the second request.
			if (!obUS800.ACECP_ReadChannelTimers(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
			{
				Thread.Sleep(20);
				if (!obUS800.ACECP_ReadChannelTimers(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
				{
					ReadState = false;
				}
			}
			ReadChannelMeasuresSetState(0, ReadState);

			Thread.Sleep(20);
			ReadState = true;
			if (!obUS800.ACECP_ReadChannelTimers(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
			{
				Thread.Sleep(20);
				if (!obUS800.ACECP_ReadChannelTimers(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
				{
					ReadState = false;
				}
			}
			if (ReadState)
			{
				textBoxTimeForward1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(ArrToSend, 6));
				textBoxTimeBackward1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(ArrToSend, 10));
				// The average is the mean of forward and backward times. For example, 100.0 and
				// 100.2 give 100.100000.
				textBoxTimeAverage1.Text = FltToStr_Conv("{0:####0.000000}",
					Convert.ToSingle((BitConverter.ToSingle(ArrToSend, 6) + BitConverter.ToSingle(ArrToSend, 10)) / 2.0));
				textBoxDeltaT1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(ArrToSend, 14));
			}
			ReadChannelTimersSetState(0, ReadState);

			Thread.Sleep(20);

			// 3. Данные со второго луча
			if(RaysAmount == 2)
			{
				ReadState = true;
				// Ray index 1 selects the second ray's timers. This block only runs when the
				// configuration says there are two rays.
				if (!obUS800.ACECP_ReadChannelTimers(1, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
				{
					Thread.Sleep(20);
					if (!obUS800.ACECP_ReadChannelTimers(1, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
					{
						ReadState = false;
					}
				}
				if (ReadState)
				{
					textBoxTimeForward2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(ArrToSend, 6));
					textBoxTimeBackward2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(ArrToSend, 10));
					textBoxTimeAverage2.Text = FltToStr_Conv("{0:####0.000000}",
						Convert.ToSingle((BitConverter.ToSingle(ArrToSend, 6) + BitConverter.ToSingle(ArrToSend, 10)) / 2.0));
					textBoxDeltaT2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(ArrToSend, 14));
				}
				ReadChannelTimersSetState(1, ReadState);
			}

			// 4. Системные настройки
			if ((((tmr_cntr + 8) % 10) == 0) && (!ChannelConfigRead_Block))
			{
				Thread.Sleep(20);

				if (obUS800.ACECP_ReadChannelConfig(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
				{
					FillParameters(0, ArrToSend);					
				}
			}
					
			// Runs on ticks 1, 11, 21 and so on, one tick before the channel reread, so the two
			// rereads never share a tick.
			if ((((tmr_cntr + 9) % 10) == 0) && (flag_PortConfigRead))
			{
				Thread.Sleep(20);

				if (obUS800.ACECP_ReadPortConfig(0, ref ArrToSend))
				{
					FillPortConfig(ArrToSend);
				}
			}

			labelDataExchange.BackColor = SystemColors.Control;
			labelDataExchange.Refresh();
			Refresh();
			timerExchange.Start();
		}

		/// <summary>
		/// Red marks a failed read, and the control colour marks success. It also resets the timer
		/// interval to 1000 ms.
		/// </summary>
		private void ReadChannelMeasuresSetState(byte ChannelNum, bool State)
		{
			Color ColorState;

			if (State)
				ColorState = SystemColors.Control;
			else
				ColorState = Color.Red;

			if (ChannelNum == 0)
			{
				textBoxConsumption1.BackColor = ColorState;
			}
			timerExchange.Interval = 1000;

		}

		/// <summary>
		/// Recolours all four timer boxes of the chosen ray together. Channel 0 is ray 1 and
		/// channel 1 is ray 2. The interval is also reset to 1000 ms.
		/// </summary>
		private void ReadChannelTimersSetState(byte ChannelNum, bool State)
		{
			Color ColorState;

			if (State)
				ColorState = SystemColors.Control;
			else
				ColorState = Color.Red;

			if (ChannelNum == 0)
			{
				textBoxTimeForward1.BackColor = ColorState;
				textBoxTimeBackward1.BackColor = ColorState;
				textBoxTimeAverage1.BackColor = ColorState;
				textBoxDeltaT1.BackColor = ColorState;
			}
			if (ChannelNum == 1)
			{
				textBoxTimeForward2.BackColor = ColorState;
				textBoxTimeBackward2.BackColor = ColorState;
				textBoxTimeAverage2.BackColor = ColorState;
				textBoxDeltaT2.BackColor = ColorState;
			}
			timerExchange.Interval = 1000;
		}

		/// <summary>
		/// Stops polling before closing the port, so no tick can start an exchange on a closed
		/// port.
		/// </summary>
		private void frmMonitor_US800_2019_AB_FormClosing(object sender, FormClosingEventArgs e)
		{
			timerExchange.Stop();
			obUS800.mySerialPortClose();
		}

		private void buttonSyncDateTime_Click(object sender, EventArgs e)
		{
			byte[] ArrToSend = new byte[128];
			obUS800.ACECP_WriteDeviceDateTime(ref ArrToSend);
		}

		private void SetViewOptionsMode()
		{
			byte[] ArrToSend = new byte[256];

			Thread.Sleep(20);

			if (obUS800.ACECP_ReadPortConfig(0, ref ArrToSend))
			{
				FillPortConfig(ArrToSend);
			}
		}

		private void buttonApplyChanges_Click(object sender, EventArgs e)
		{
			byte[] ArrToSend = new byte[256];

			if (GetPortConfig(ref ArrToSend))
			{
				obUS800.ACECP_WritePortConfig(0, ArrToSend);
			}

			SetViewOptionsMode();
		}

		private void buttonDiscardChanges_Click(object sender, EventArgs e)
		{
			SetViewOptionsMode();
		}

		private bool CheckOptionsProtectJumper()
		{
			return true;
		}

		/// <summary>
		/// Edits one numeric setting. The periodic reread is blocked, the dialog is preloaded with
		/// the box text, and on OK the new value is written into the box. Then the whole channel
		/// block is rebuilt from every box and sent, with one retry. The box must be updated before
		/// GetChannelConfig runs, because that method reads the boxes. The dialog's properties are
		/// cleared and the block is released whether the user pressed OK or cancelled.
		/// </summary>
		private void EditChannelParam(ref TextBox txtbox, string paramname)
		{
			byte[] ArrToSend = new byte[256];
			float tmpval = 0;
			UInt16 tmpval16 = 0;

			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			ChannelConfigRead_Block = true;

			frmParamInput.ParamName = paramname;
			frmParamInput.DevID = Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD;
			frmParamInput.TextBoxVal = txtbox.Text;
			if (frmParamInput.ShowDialog() == DialogResult.OK)
			{
				// Window and signal level are whole numbers, so they come from the UInt16 result.
				// All other settings come from the float result.
				if ((paramname == "Окно, мкс") || (paramname == "Уровень сигнала"))
				{
					tmpval16 = frmParamInput.UInt16Value;
					txtbox.Text = tmpval16.ToString();
				}
				else
				{
					tmpval = frmParamInput.SingleValue;
					txtbox.Text = tmpval.ToString();
				}

				if (GetChannelConfig(ref ArrToSend))
				{
					if (!obUS800.ACECP_WriteChannelConfig(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
					{
						obUS800.ACECP_WriteChannelConfig(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD);
					}
				}
			}

			frmParamInput.SingleValue = 0;
			frmParamInput.ParamName = "";
			ChannelConfigRead_Block = false;
		}

		/// <summary>
		/// List-based version of EditChannelParam. The chosen item's text is put into the box, and
		/// the whole channel block is sent as above.
		/// </summary>
		private void EditChannelListParam(ref TextBox txtbox, string paramname)
		{
			byte[] ArrToSend = new byte[256];
			byte val = 0;
			byte RaysAmount_old = 0;

			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			ChannelConfigRead_Block = true;

			frmParamListInput.ParamName = paramname;
			frmParamInput.DevID = Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD;
			frmParamListInput.TextBoxVal = txtbox.Text;

			try
			{
				// If the ray count text cannot be parsed, the old count is taken as 2. This keeps
				// the copy step below from running.
				RaysAmount_old = Convert.ToByte(textBoxRaysAmount.Text);
			}
			catch
			{
				RaysAmount_old = 2;
			}

			if (frmParamListInput.ShowDialog() == DialogResult.OK)
			{
				val = frmParamListInput.ByteValue;
				// When the ray count goes from 1 to 2, ray 2's base, cable length and correction
				// are copied from ray 1, and its offset is set to 0.000. This means
				// GetChannelConfig finds parseable ray-2 text to send.
				if ((paramname == "Количество лучей") && (RaysAmount_old == 1) && (val == 2))
				{
					textBoxCableLength2.Text = textBoxCableLength1.Text;
					textBoxCorrectionCoeff2.Text = textBoxCorrectionCoeff1.Text;
					textBoxSensorsBase2.Text = textBoxSensorsBase1.Text;
					textBoxTimeOffset2.Text = DblToStr_Conv("{0:0.000}", 0);
				}
				else
				{
					val = frmParamListInput.ByteValue;
					txtbox.Text = frmParamListInput.TextBoxVal;
				}
				txtbox.Text = frmParamListInput.TextBoxVal;

				if (GetChannelConfig(ref ArrToSend))
				{
					if (!obUS800.ACECP_WriteChannelConfig(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD))
					{
						obUS800.ACECP_WriteChannelConfig(0, ref ArrToSend, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD);
					}
				}
			}

			frmParamListInput.SingleValue = 0;
			frmParamListInput.ByteValue = 0;
			frmParamListInput.ParamName = "";
			ChannelConfigRead_Block = false;
		}

		private void textBoxInnerDiameter_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxInnerDiameter, "Внутренний диаметр, м");
		}

		private void textBoxConsumptionGain_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxConsumptionGain, "Шкала, м3/ч");
		}

		private void textBoxPulseWeight_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxPulseWeight, "Вес импульса");
		}


		private void textBoxViscosity_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxViscosity, "Вязкость, м2/с");
		}

		private void textBoxRoughness_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxRoughness, "Шероховатость");
		}

		private void textBoxDeadZone1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelListParam(ref textBoxDeadZone, "Отсечка, %");
		}

		private void textBoxRaysAmount_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelListParam(ref textBoxRaysAmount, "Количество лучей");
		}

		private void textBoxAveragingTime1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelListParam(ref textBoxAveragingTime, "Время усреднения, с");
		}

		private void textBoxSensorsBase1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxSensorsBase1, "База датчиков, м");
		}

		private void textBoxTimeOffset1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxTimeOffset1, "Смещение нуля, нс");
		}

		private void textBoxCableLength1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxCableLength1, "Длина кабеля, м");
		}

		private void textBoxCorrectionCoeff1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxCorrectionCoeff1, "Коэффициент коррекции");
		}

		/// <summary>
		/// Folds ray 1's measured time difference into its zero offset on screen. For example,
		/// offset "12.000" and ΔT 0.003 give 0.012 + 0.003 = 0.015, shown as "15.000". It then
		/// sends the autocorrect command for ray 0, with one retry. The new text is not written by
		/// this method. The next periodic channel reread replaces it with the device's value.
		/// </summary>
		private void buttonAutoCorrRay1_Click(object sender, EventArgs e)
		{
			double tmpval = 0;

			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			ChannelConfigRead_Block = true;

			try
			{
				tmpval = Convert.ToDouble(textBoxTimeOffset1.Text);
				tmpval = tmpval / 1000.0 + Convert.ToDouble(textBoxDeltaT1.Text);
				textBoxTimeOffset1.Text = String.Format("{0:0.000}", tmpval * 1000.0);
			}
			catch (Exception ex)
			{
				// A box that cannot be parsed, such as one showing "---", stops the correction
				// before any command is sent. The block is released first.
				MessageBox.Show("Ошибка автокоррекции: " + ex.Message);
				ChannelConfigRead_Block = false;
				return;
			}

			if (!obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_AUTOCORRECT, 0))
			{
				obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_AUTOCORRECT, 0);
			}

			ChannelConfigRead_Block = false;

		}

		/// <summary>
		/// Same steps as the ray 1 button, using ray 2's boxes and ray index 1 for the command.
		/// </summary>
		private void buttonAutoCorrRay2_Click(object sender, EventArgs e)
		{
			double tmpval = 0;

			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			ChannelConfigRead_Block = true;

			try
			{
				tmpval = Convert.ToDouble(textBoxTimeOffset2.Text);
				tmpval = tmpval / 1000.0 + Convert.ToDouble(textBoxDeltaT2.Text);
				textBoxTimeOffset2.Text = String.Format("{0:0.000}", tmpval * 1000.0);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Ошибка автокоррекции: " + ex.Message);
				ChannelConfigRead_Block = false;
				return;
			}

			if (!obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_AUTOCORRECT, 1))
			{
				obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_AUTOCORRECT, 1);
			}

			ChannelConfigRead_Block = false;
		}



		private void textBoxSensorsBase2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxSensorsBase2, "База датчиков, м");
		}

		private void textBoxTimeOffset2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxTimeOffset2, "Смещение нуля, нс");
		}

		private void textBoxCableLength2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxCableLength2, "Длина кабеля, м");
		}

		private void textBoxCorrectionCoeff2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxCorrectionCoeff2, "Коэффициент коррекции");
		}

		/// <summary>
		/// Joins the texts of all setting boxes, each followed by ';', in a fixed order. Two
		/// snapshots taken this way can then be compared as plain strings.
		/// </summary>
		private void ProduceOptionsString(ref string OptionsString)
		{
			OptionsString = textBoxInnerDiameter.Text + ";" +
				textBoxConsumptionGain.Text + ";" +
				textBoxPulseWeight.Text + ";" +
				textBoxRaysAmount.Text + ";" +
				textBoxViscosity.Text + ";" +
				textBoxRoughness.Text + ";" +
				textBoxVoltage.Text + ";" +
				textBoxDeadZone.Text + ";" +
				textBoxAveragingTime.Text + ";" +
				textBoxSensorsBase1.Text + ";" +
				textBoxTimeOffset1.Text + ";" +
				textBoxCableLength1.Text + ";" +
				textBoxCorrectionCoeff1.Text + ";" +
				textBoxSensorsBase2.Text + ";" +
				textBoxTimeOffset2.Text + ";" +
				textBoxCableLength2.Text + ";" +
				textBoxCorrectionCoeff2.Text + ";" +
				textBoxAddr.Text + ";" +
				textBoxBaudrate.Text + ";" +
				textBoxWindow.Text + ";" +
				textBoxSensorType.Text + ";" +
				textBoxOutputs.Text + ";" +
				textBoxWorkmode.Text + ";" +
				textBoxCalibr4mA.Text + ";" +				
				textBoxCalibr20mA.Text + ";";				
		}

		private bool CompareOptionsStrings(string OptStr1, string OptStr2)
		{
			return (String.Compare(OptStr1, OptStr2) == 0);
		}

		/// <summary>
		/// Edits the bus address. On OK it writes the dialog's byte value into the box and sends
		/// the port block, with one retry. GetPortConfig refuses an address outside 1 to 240, and
		/// then nothing is sent.
		/// </summary>
		private void EditUARTParam(ref TextBox txtbox, string paramname)
		{
			byte[] ArrToSend = new byte[256];
			byte val = 0;

			ChannelConfigRead_Block = true;

			frmParamInput.ParamName = paramname;
			frmParamInput.DevID = Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD;
			frmParamInput.TextBoxVal = txtbox.Text;
			if (frmParamInput.ShowDialog() == DialogResult.OK)
			{
				if (paramname == "Адрес")
				{
					val = frmParamInput.ByteValue;
					txtbox.Text = val.ToString();
				}
				
				if (GetPortConfig(ref ArrToSend))
				{
					if (!obUS800.ACECP_WritePortConfig(0, ArrToSend))
					{
						obUS800.ACECP_WritePortConfig(0, ArrToSend);
					}
				}
			}

			frmParamInput.SingleValue = 0;
			frmParamInput.ByteValue = 0;
			frmParamInput.ParamName = "";
			ChannelConfigRead_Block = false;
		}

		/// <summary>
		/// Edits the baud rate from a list. The chosen text becomes the box text, and GetPortConfig
		/// turns it into the list index before sending.
		/// </summary>
		private void EditUARTListParam(ref TextBox txtbox, string paramname)
		{
			byte[] ArrToSend = new byte[256];

			ChannelConfigRead_Block = true;

			frmParamListInput.ParamName = paramname;
			frmParamListInput.TextBoxVal = txtbox.Text;

			if (frmParamListInput.ShowDialog() == DialogResult.OK)
			{
				byte val = frmParamListInput.ByteValue;
				txtbox.Text = frmParamListInput.TextBoxVal;

				if (GetPortConfig(ref ArrToSend))
				{
					if (!obUS800.ACECP_WritePortConfig(0, ArrToSend))
					{
						obUS800.ACECP_WritePortConfig(0, ArrToSend);
					}
				}
			}

			frmParamListInput.SingleValue = 0;
			frmParamListInput.ByteValue = 0;
			frmParamListInput.ParamName = "";
			ChannelConfigRead_Block = false;
		}

		private void textBoxAddr_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditUARTParam(ref textBoxAddr, "Адрес");
		}

		private void textBoxBaudrate_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditUARTListParam(ref textBoxBaudrate, "Скорость");
		}

		private void textBoxSensorType_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelListParam(ref textBoxSensorType, "Тип датчика");
		}

		private void textBoxWindow_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxWindow, "Окно, мкс");
		}

		private void textBoxOutputs_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelListParam(ref textBoxOutputs, "Выходы ЭБ");
		}

		private void textBoxWorkmode_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelListParam(ref textBoxWorkmode, "Режим работы");
		}

		private void textBoxCalibr4mA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxCalibr4mA, "Калибровка 4мА");
		}

		private void textBoxCalibr20mA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxCalibr20mA, "Калибровка 20мА");
		}		

		/// <summary>
		/// Sends the flash-load command for channel 0, with one retry. The reread block is held
		/// only while the command is sent, so the loaded values appear on screen at the next
		/// scheduled reread.
		/// </summary>
		private void buttonLoadFromFlash_Click(object sender, EventArgs e)
		{			
			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			ChannelConfigRead_Block = true;

			if (!obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_FLASHLOAD, 0))
			{
				obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_FLASHLOAD, 0);
			}

			ChannelConfigRead_Block = false;
		}

		/// <summary>
		/// Sends the flash-save command for channel 0, with one retry. It follows the same block
		/// and retry pattern as flash load.
		/// </summary>
		private void buttonSaveToFlash_Click(object sender, EventArgs e)
		{			
			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			ChannelConfigRead_Block = true;

			if (!obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_FLASHSAVE, 0))
			{
				obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.MDB_ACECP_EXECCMD_FLASHSAVE, 0);
			}

			ChannelConfigRead_Block = false;
		}

		/// <summary>
		/// Polls diagnostic info 100 times and saves the successful replies as rows of an XML table
		/// to a file the user picks. Failed reads add no row, but they still move the progress bar
		/// forward, so a file can hold fewer than 100 rows. The loop runs on the UI thread without
		/// pauses. Cancelling the file dialog stops before any request is sent.
		/// </summary>
		private void buttonDiagnInfo_Click(object sender, EventArgs e)
		{
			byte[] ArrToSend = new byte[256];
			int cntr = 0;

			System.Data.DataSet WritingDataSet = new System.Data.DataSet();
			System.Data.DataTable WritingDataTable = new System.Data.DataTable();
			System.Data.DataColumn WritingColumn;
			System.Data.DataRow WritingRow;

			SaveFileDialog dlg = new SaveFileDialog();
			dlg.DefaultExt = ".xml";
			dlg.Filter = "xml files (*.xml)|*.xml";
			dlg.OverwritePrompt = true;

			if (dlg.ShowDialog() != DialogResult.OK) return;

			WritingDataSet.Tables.Add(WritingDataTable);

			WritingColumn = new DataColumn("SysTick", System.Type.GetType("System.UInt32")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("ChnAvgConsumption", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("ChnMCP", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("ChnPWM", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Calibr1", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Calibr2", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("ChnADCAvg", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("ChnState", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);

			WritingColumn = new DataColumn("Ray1AvgConsumption", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1RTConsumption", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1CurrTimeF", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1CurrTimeB", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1CurrDT", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1AvgTimeF", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1AvgTimeB", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1AvgDT", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1ADCF", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray1ADCB", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);

			WritingColumn = new DataColumn("Ray2AvgConsumption", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2RTConsumption", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2CurrTimeF", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2CurrTimeB", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2CurrDT", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2AvgTimeF", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2AvgTimeB", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2AvgDT", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2ADCF", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);
			WritingColumn = new DataColumn("Ray2ADCB", System.Type.GetType("System.Single")); WritingDataTable.Columns.Add(WritingColumn);

			cntr = 0;
			progressBarDiagn.Minimum = 0;
			progressBarDiagn.Maximum = 100;
			progressBarDiagn.Value = 0;
			progressBarDiagn.Visible = true;
			progressBarDiagn.Refresh();

			while (cntr < 100)
			{
				if (obUS800.ACECP_ReadDiagnosticInfo(ref ArrToSend))
				{
					WritingRow = WritingDataTable.NewRow();

					// The reply is read as a UInt32 tick at offset 4, followed by 27 floats at
					// 4-byte steps from offset 8 to offset 112.
					WritingRow["SysTick"] = BitConverter.ToUInt32(ArrToSend, 4);
					WritingRow["ChnAvgConsumption"] = BitConverter.ToSingle(ArrToSend, 8);
					WritingRow["ChnMCP"] = BitConverter.ToSingle(ArrToSend, 12);
					WritingRow["ChnPWM"] = BitConverter.ToSingle(ArrToSend, 16);
					WritingRow["Calibr1"] = BitConverter.ToSingle(ArrToSend, 20);
					WritingRow["Calibr2"] = BitConverter.ToSingle(ArrToSend, 24);
					WritingRow["ChnADCAvg"] = BitConverter.ToSingle(ArrToSend, 28);
					WritingRow["ChnState"] = BitConverter.ToSingle(ArrToSend, 32);

					WritingRow["Ray1AvgConsumption"] = BitConverter.ToSingle(ArrToSend, 36);
					WritingRow["Ray1RTConsumption"] = BitConverter.ToSingle(ArrToSend, 40);
					WritingRow["Ray1CurrTimeF"] = BitConverter.ToSingle(ArrToSend, 44);
					WritingRow["Ray1CurrTimeB"] = BitConverter.ToSingle(ArrToSend, 48);
					WritingRow["Ray1CurrDT"] = BitConverter.ToSingle(ArrToSend, 52);
					WritingRow["Ray1AvgTimeF"] = BitConverter.ToSingle(ArrToSend, 56);
					WritingRow["Ray1AvgTimeB"] = BitConverter.ToSingle(ArrToSend, 60);
					WritingRow["Ray1AvgDT"] = BitConverter.ToSingle(ArrToSend, 64);
					WritingRow["Ray1ADCF"] = BitConverter.ToSingle(ArrToSend, 68);
					WritingRow["Ray1ADCB"] = BitConverter.ToSingle(ArrToSend, 72);

					WritingRow["Ray2AvgConsumption"] = BitConverter.ToSingle(ArrToSend, 76);
					WritingRow["Ray2RTConsumption"] = BitConverter.ToSingle(ArrToSend, 80);
					WritingRow["Ray2CurrTimeF"] = BitConverter.ToSingle(ArrToSend, 84);
					WritingRow["Ray2CurrTimeB"] = BitConverter.ToSingle(ArrToSend, 88);
					WritingRow["Ray2CurrDT"] = BitConverter.ToSingle(ArrToSend, 92);
					WritingRow["Ray2AvgTimeF"] = BitConverter.ToSingle(ArrToSend, 96);
					WritingRow["Ray2AvgTimeB"] = BitConverter.ToSingle(ArrToSend, 100);
					WritingRow["Ray2AvgDT"] = BitConverter.ToSingle(ArrToSend, 104);
					WritingRow["Ray2ADCF"] = BitConverter.ToSingle(ArrToSend, 108);
					WritingRow["Ray2ADCB"] = BitConverter.ToSingle(ArrToSend, 112);				

					WritingDataTable.Rows.Add(WritingRow);
				}

				cntr++;
				progressBarDiagn.Value = cntr;
				progressBarDiagn.Refresh();
			}

			progressBarDiagn.Value = 0;
			progressBarDiagn.Visible = false;

			// Writes only the data rows, without the schema, so reading the file back requires
			// knowing the column types.
			WritingDataTable.WriteXml(dlg.FileName, System.Data.XmlWriteMode.IgnoreSchema);
		}

		/// <summary>
		/// Maps each combo text to a pair of arguments for the current-output command on channel 0.
		/// Work mode sends (0, 0), and the 4 mA and 20 mA calibration items send (2, 0) and (2, 1).
		/// The 0% to 100% check items send (1, 0) to (1, 4). Each command is retried once. Text
		/// that matches no item sends nothing.
		/// </summary>
		private void comboBoxOutputsMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Отправляем номер выбранного режима
			if (!CheckOptionsProtectJumper())
			{
				MessageBox.Show("Не установлена перемычка замены настроек");
				return;
			}

			if (comboBoxOutputsMode.Text == "Работа")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 0, 0))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 0, 0);
				}
			}
			else if (comboBoxOutputsMode.Text == "Калибровка (ток) 4мА")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 2, 0))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 2, 0);
				}
			}
			else if (comboBoxOutputsMode.Text == "Калибровка (ток) 20мА")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 2, 1))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 2, 1);
				}
			}
			else if (comboBoxOutputsMode.Text == "Проверка 0%")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 0))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 0);
				}
			}
			else if (comboBoxOutputsMode.Text == "Проверка 25%")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 1))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 1);
				}
			}
			else if (comboBoxOutputsMode.Text == "Проверка 50%")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 2))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 2);
				}
			}
			else if (comboBoxOutputsMode.Text == "Проверка 75%")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 3))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 3);
				}
			}
			else if (comboBoxOutputsMode.Text == "Проверка 100%")
			{
				if (!obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 4))
				{
					obUS800.ACECP_ExecCmd_CurrentOutput(0, 1, 4);
				}
			}
		}

		/// <summary>
		/// The signal level goes through the numeric editor and is taken as a UInt16, and
		/// GetChannelConfig later clamps it to 4095.
		/// </summary>
		private void textBoxVoltage_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditChannelParam(ref textBoxVoltage, "Уровень сигнала");
		}
	}
}
