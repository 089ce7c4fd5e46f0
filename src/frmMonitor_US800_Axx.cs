/*
 * Shows live readings and settings of a two-channel device over a serial link and lets the user
 * edit its port and device settings. The Shown handler opens the port through the Obmen instance,
 * reads both channel configs and the build ID, and closes the form if any of these fail. It then
 * starts a one-second timer. Each tick reads the device clock, measures and timers for both
 * channels, and refreshes config in a ten-tick rotation. Edit mode clears two flags so the tick
 * stops overwriting edited fields. Apply writes the settings and goes back to view mode, which
 * reads them again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace CountersControl
{
    public partial class frmMonitor_US800_Axx : Form
    {
        /// <summary>
        /// Decoded copy of one channel's config block, filled field by field by FillParameters in
        /// the order the block stores them. Viscosity, Roughness and the Reserved fields are not
        /// decoded from the block, so they keep their defaults.
        /// </summary>
        public class cUS800_Axx_ChannelCfg
        {
            public double ConsumptionGain { get; set; }
            public double InnerDiameter { get; set; }
            public double SensorsBase { get; set; }
            public double TimeOffset { get; set; }
            public double CableLength { get; set; }
            public double CorrectionCoef { get; set; }
            public double CurrentOffset { get; set; }
            public double CurrentGain { get; set; }
            public double PulseWeight { get; set; }
            public double Viscosity { get; set; }
            public double Roughness { get; set; }
            public uint OutputControl { get; set; }
            /// <summary>
            /// Raw byte taken straight from the block; nothing in the form shows or converts it.
            /// </summary>
            public byte GainDegree { get; set; }
            /// <summary>
            /// Holds the clamped index into valDeadZone, not the percentage itself. For example, a
            /// stored 3 is shown as 0.8.
            /// </summary>
            public byte DeadZone { get; set; }
            /// <summary>
            /// Holds the clamped index into valAveragingTime, not seconds. For example, a stored 5
            /// is shown as 0.3.
            /// </summary>
            public byte AveragingTime { get; set; }
            public uint Reserved1 { get; set; }
            public uint Reserved2 { get; set; }
            public uint Reserved3 { get; set; }
            public uint Reserved4 { get; set; }
            public uint Reserved5 { get; set; }
            public uint Reserved6 { get; set; }
            public uint Reserved7 { get; set; }

            /// <summary>
            /// Sets every decoded field to zero so a channel that has not been read yet holds
            /// defined values.
            /// </summary>
            public cUS800_Axx_ChannelCfg()
            {
                ConsumptionGain = 0.0;
                InnerDiameter = 0.0;
                SensorsBase = 0.0;
                TimeOffset = 0.0;
                CableLength = 0.0;
                CorrectionCoef = 0.0;
                CurrentOffset = 0.0;
                CurrentGain = 0.0;
                PulseWeight = 0.0;
                OutputControl = 0;
                GainDegree = 0;
                DeadZone = 0;
                AveragingTime = 0;
                Reserved1 = 0;
                Reserved2 = 0;
                Reserved3 = 0;
                Reserved4 = 0;
                Reserved5 = 0;
                Reserved6 = 0;
                Reserved7 = 0;
            }
        }

        private PortObj UARTport;
        private DataBase myDataBase;
        private UzelObj myfocuseduzel;
        private DataRow myDataRow;
        /// <summary>
        /// Serial exchange object shared by every read and write in the form. It is configured and
        /// opened in the Shown handler and closed in FormClosing.
        /// </summary>
        private Obmen obUS800 = new Obmen();

        /// <summary>
        /// Lookup from the device's dead-zone index (0 to 8) to the displayed value. Indexes past
        /// the end are clamped to the last entry, 26.0.
        /// </summary>
        private double[] valDeadZone = { 0.1, 0.2, 0.4, 0.8, 1.5, 3.0, 6.0, 13.0, 26.0 };
        /// <summary>
        /// Lookup from the averaging-time index (0 to 13) to seconds. Out-of-range indexes are
        /// clamped to 80.0.
        /// </summary>
        private double[] valAveragingTime = { 0.02, 0.04, 0.06, 0.08, 0.15, 0.3, 0.6, 1.3, 2.6, 5.0, 10.0, 20.0, 40.0, 80.0 };

        /// <summary>
        /// While true, the timer's ten-tick rotation reloads device config into the view.
        /// SetChangeOptionsMode clears it so the user's edits are not overwritten, and
        /// SetViewOptionsMode sets it again.
        /// </summary>
        private bool flag_DeviceConfigRead = true;
        /// <summary>
        /// Same role as flag_DeviceConfigRead, but it guards the periodic reload of the two port
        /// configs.
        /// </summary>
        private bool flag_PortConfigRead = true;

        /// <summary>
        /// Index 0 is channel 1 and index 1 is channel 2. Both constructors create the two entries
        /// before FillParameters can write into them.
        /// </summary>
        private cUS800_Axx_ChannelCfg[] ChannelCfg = new cUS800_Axx_ChannelCfg[2];


        /// <summary>
        /// Tick counter. Its remainder modulo 10 decides which slow reads a tick adds. At
        /// ulong.MaxValue it wraps to 0.
        /// </summary>
        private ulong tmr_cntr = 0;
        /// <summary>
        /// Zero until the build ID is read. A value of 1 or 3 picks the label set in SwitchView,
        /// and 3 also turns on the total-consumption field in the tick.
        /// </summary>
        private uint BuildMajorID = 0;
        private uint BuildMinorID = 0;

        /// <summary>
        /// Builds only the controls and the empty channel configs. No port, database row or node is
        /// set.
        /// </summary>
        public frmMonitor_US800_Axx()
        {
            InitializeComponent();
            ChannelCfg[0] = new cUS800_Axx_ChannelCfg();
            ChannelCfg[1] = new cUS800_Axx_ChannelCfg();
        }

        /// <summary>
        /// Full constructor used for exchange. It keeps the port, database and node, then looks up
        /// the node's row, whose type, address, baud rate and timeouts the Shown handler passes to
        /// the serial setup.
        /// </summary>
        public frmMonitor_US800_Axx(DataBase database, UzelObj focuseduzel0, PortObj port)
        {
            InitializeComponent();
            ChannelCfg[0] = new cUS800_Axx_ChannelCfg();
            ChannelCfg[1] = new cUS800_Axx_ChannelCfg();
            UARTport = port;
            myDataBase = database;
            myfocuseduzel = focuseduzel0;
            // Finds the row by the node's primary key value. The Shown handler then indexes this
            // row by column name.
            myDataRow = myDataBase.DataSet1.Uzels.Rows.Find(myfocuseduzel.my_iduzelrow);
            // Loads the NowParameters table into the shared data set. Nothing else in this form
            // reads that table.
            myDataBase.adapternowparams.Fill(myDataBase.DataSet1.NowParameters);
        }

        /// <summary>
        /// Runs once when the form first appears. Each step must succeed before the next, and any
        /// failure shows an error, closes the port and closes the form, so the timer never starts
        /// on a half-read device.
        /// </summary>
        private void frmMonitor_US800_Axx_Shown(object sender, EventArgs e)
        {
            byte[] _data_ = new byte[256];

            // Passes the node's type, address and serial settings from the database row. The port
            // number comes from the PortObj given to the constructor.
            obUS800.mySetupComPort(myDataRow["typeuzel"].ToString(), (byte)myDataRow["addres"], UARTport.myNumPort, (int)myDataRow["baudrate"], (int)myDataRow["timeread"], (int)myDataRow["timereceive"]);

            if (!obUS800.mySerialPortOpen())
            {           
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obUS800.mySerialPortClose();
                Close();
                return;
            }

            // Waits half a second after opening before the first request.
            Thread.Sleep(500);

            // Reads channel 1's config into the shared 256-byte buffer. The ref parameter lets the
            // call fill the array in place.
            if (!obUS800.ACECP_ReadChannelConfig(0, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                MessageBox.Show("Ошибка чтения параметров канала 1", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obUS800.mySerialPortClose();
                Close();
                return;
            }

            // Decodes channel 1 now, because the next read reuses the same buffer for channel 2.
            FillParameters(0, _data_);

            Thread.Sleep(200);

            // Channel 2's config replaces channel 1's data in the buffer.
            if (!obUS800.ACECP_ReadChannelConfig(1, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                MessageBox.Show("Ошибка чтения параметров канала 2", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obUS800.mySerialPortClose();
                Close();
                return;
            }

            // Reads the build ID from the address configured on the exchange object. The result
            // goes into the out parameters, so the buffer still holds channel 2's config.
            if (!obUS800.ACECP_ReadBuildID(obUS800.myAddressProp, out BuildMajorID, out BuildMinorID))
            {
                BuildMajorID = 0;
                BuildMinorID = 0;
                MessageBox.Show("Ошибка чтения версии ПО", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obUS800.mySerialPortClose();
                Close();
                return;
            }

            // Applies the label set for the build just read, before the first tick uses
            // BuildMajorID.
            SwitchView();

            // Decodes channel 2 from the buffer filled by the second config read.
            FillParameters(1, _data_);

            // Live polling begins only after both configs and the build ID have been read.
            timerExchange.Start();
        }

        /// <summary>
        /// Turns a double into display text, showing "---" for NaN and either infinity instead of a
        /// number. Any other value uses ToString with the current culture.
        /// </summary>
        private string DblToStr_Conv(double d)
        {
            if (Double.IsNaN(d) || Double.IsInfinity(d)) 
            {
                return "---";
            }
            else
            {
                return d.ToString();
            }
        }

        /// <summary>
        /// Same as the overload above but formats with a composite format string. For example,
        /// "{0:#.0}" turns 12.34 into "12.3".
        /// </summary>
        private string DblToStr_Conv(string fmt_str, double d)
        {
            if (Double.IsNaN(d) || Double.IsInfinity(d))
            {
                return "---";
            }
            else
            {
                return String.Format(fmt_str,d);
            }
        }

        /// <summary>
        /// Single-precision version of DblToStr_Conv with the same "---" rule for NaN and infinity.
        /// </summary>
        private string FltToStr_Conv(float f)
        {
            if (float.IsNaN(f) || float.IsInfinity(f))
            {
                return "---";
            }
            else
            {
                return f.ToString();
            }
        }

        /// <summary>
        /// Formats a float with a composite format string, or returns "---" for NaN and infinity.
        /// </summary>
        private string FltToStr_Conv(string fmt_str, float f)
        {
            if (float.IsNaN(f) || float.IsInfinity(f))
            {
                return "---";
            }
            else
            {
                return String.Format(fmt_str, f);
            }
        }

        /// <summary>
        /// Relabels the columns and shows or hides the total-consumption row based on BuildMajorID.
        /// Any value other than 1 or 3 leaves the labels and visibility as they were.
        /// </summary>
        private void SwitchView()
        {
            if(BuildMajorID == 0x01)
            {
                // Build 1 shows per-channel headings and hides the total-consumption row.
                labelChannel1.Text = "Канал 1";
                labelChannel2.Text = "Канал 2";
                labelMeasuresChannel1.Text = "Канал 1";
                labelMeasuresChannel2.Text = "Канал 2";

                labelSumConsumption.Visible = false;
                textBoxSumConsumption.Visible = false;
            }
            else if(BuildMajorID == 0x03)
            {
                // Build 3 shows per-beam headings and shows the total-consumption field, which the
                // tick fills from byte 28 of channel 1's measures.
                labelChannel1.Text = "Луч 1";
                labelChannel2.Text = "Луч 2";
                labelMeasuresChannel1.Text = "Луч 1";
                labelMeasuresChannel2.Text = "Луч 2";

                labelSumConsumption.Visible = true;
                textBoxSumConsumption.Visible = true;
            }
        }

        /// <summary>
        /// Decodes a channel-config reply starting at byte 6 and stores each field in ChannelCfg.
        /// It also writes the fields shown in the channel panel. Offsets: doubles at 6, 14, 22, 30,
        /// 38, 46, 54, 62 and 70; OutputControl at 78; GainDegree at 82; dead-zone index at 83;
        /// averaging index at 84. A ChannelNum other than 0 or 1 changes nothing.
        /// </summary>
        private void FillParameters(byte ChannelNum, byte[] arrParams)
        {
            byte baddr = 0;
            byte ind = 0;

            // отступ от начала блока
            baddr = 6;
            // The two branches are identical except for the target index and text boxes, so a
            // change to the layout must be made in both.
            if (ChannelNum == 0)
            {
                // BitConverter reads in the host's byte order, so the block is taken as given with
                // no byte swapping.
                ChannelCfg[0].ConsumptionGain = BitConverter.ToDouble(arrParams, baddr);
                textBoxConsumptionGain1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[0].InnerDiameter = BitConverter.ToDouble(arrParams, baddr);
                textBoxInnerDiameter1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[0].SensorsBase = BitConverter.ToDouble(arrParams, baddr);
                textBoxSensorsBase1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[0].TimeOffset = BitConverter.ToDouble(arrParams, baddr);
                // Shows the stored value multiplied by 1000. For example, 0.0123 becomes 12.3 and
                // is formatted as "12.30000".
                textBoxTimeOffset1.Text = DblToStr_Conv("{0:00.00000}", BitConverter.ToDouble(arrParams, baddr) * 1000);
                baddr += 8;

                ChannelCfg[0].CableLength = BitConverter.ToDouble(arrParams, baddr);
                // The "#.0" format drops a leading zero, so 0.5 shows as ".5" and 12.34 as "12.3".
                textBoxCableLength1.Text = DblToStr_Conv("{0:#.0}", BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[0].CorrectionCoef = BitConverter.ToDouble(arrParams, baddr);
                textBoxCorrectionCoeff1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                // Current offset and gain are stored in ChannelCfg, but no control shows them.
                ChannelCfg[0].CurrentOffset = BitConverter.ToDouble(arrParams, baddr);
                baddr += 8;
                ChannelCfg[0].CurrentGain = BitConverter.ToDouble(arrParams, baddr);
                baddr += 8;

                ChannelCfg[0].PulseWeight = BitConverter.ToDouble(arrParams, baddr);
                textBoxPulseWeight1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                // Four bytes, hence the 4-byte step that follows instead of 8.
                ChannelCfg[0].OutputControl = BitConverter.ToUInt32(arrParams, baddr);
                baddr += 4;

                // The last three fields are single bytes at 82, 83 and 84.
                ChannelCfg[0].GainDegree = arrParams[baddr];
                baddr += 1;
                // Clamps the index before it is used on the lookup table. For example, a raw 12 is
                // not below 9, so it becomes 8 and the box shows 26.0.
                ind = arrParams[baddr];
                if (ind >= valDeadZone.Length)
                {
                    ind = Convert.ToByte(valDeadZone.Length - 1);
                }
                ChannelCfg[0].DeadZone = ind;
                textBoxDeadZone1.Text = valDeadZone[ind].ToString();
                baddr += 1;

                // Same clamp for averaging time. For example, a raw 20 becomes 13 and the box
                // shows 80.0.
                ind = arrParams[baddr];
                if (ind >= valAveragingTime.Length)
                {
                    ind = Convert.ToByte(valAveragingTime.Length - 1);
                }
                ChannelCfg[0].AveragingTime = ind;
                textBoxAveragingTime1.Text = valAveragingTime[ind].ToString();
                baddr += 1;
            }
            else if (ChannelNum == 1)
            {
                // Channel 2 uses the same offsets as channel 1.
                ChannelCfg[1].ConsumptionGain = BitConverter.ToDouble(arrParams, baddr);
                textBoxConsumptionGain2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[1].InnerDiameter = BitConverter.ToDouble(arrParams, baddr);
                textBoxInnerDiameter2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[1].SensorsBase = BitConverter.ToDouble(arrParams, baddr);
                textBoxSensorsBase2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[1].TimeOffset = BitConverter.ToDouble(arrParams, baddr);
                textBoxTimeOffset2.Text = DblToStr_Conv("{0:00.00000}", BitConverter.ToDouble(arrParams, baddr) * 1000);
                baddr += 8;

                ChannelCfg[1].CableLength = BitConverter.ToDouble(arrParams, baddr);
                textBoxCableLength2.Text = DblToStr_Conv("{0:#.0}", BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[1].CorrectionCoef = BitConverter.ToDouble(arrParams, baddr);
                textBoxCorrectionCoeff2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[1].CurrentOffset = BitConverter.ToDouble(arrParams, baddr);
                baddr += 8;
                ChannelCfg[1].CurrentGain = BitConverter.ToDouble(arrParams, baddr);
                baddr += 8;

                ChannelCfg[1].PulseWeight = BitConverter.ToDouble(arrParams, baddr);
                textBoxPulseWeight2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, baddr));
                baddr += 8;

                ChannelCfg[1].OutputControl = BitConverter.ToUInt32(arrParams, baddr);
                baddr += 4;

                ChannelCfg[1].GainDegree = arrParams[baddr];
                baddr += 1;
                ind = arrParams[baddr];
                if (ind >= valDeadZone.Length)
                {
                    ind = Convert.ToByte(valDeadZone.Length - 1);
                }
                ChannelCfg[1].DeadZone = ind;
                textBoxDeadZone2.Text = valDeadZone[ind].ToString();
                baddr += 1;
                ind = arrParams[baddr];
                if (ind >= valAveragingTime.Length)
                {
                    ind = Convert.ToByte(valAveragingTime.Length - 1);
                }
                ChannelCfg[1].AveragingTime = ind;
                textBoxAveragingTime2.Text = valAveragingTime[ind].ToString();
                baddr += 1;
            }
        }

        /// <summary>
        /// Decodes a measures reply into the channel's measure boxes: consumption as a float at 6,
        /// volume as a double at 10, and work time as a uint at 24, with the six bytes in between
        /// skipped. Volume is padded to nine integer digits, so 123.45 shows as "000000123.5".
        /// </summary>
        private void FillMeasures(byte ChannelNum, byte[] arrParams)
        {
            byte[] _data_ = new byte[256];
            uint workTime;

            byte baddr = 6;
            // Copies the reply into a local 256-byte buffer. A source longer than 256 bytes would
            // make the copy throw.
            Array.Copy(arrParams, _data_, arrParams.Length);
            if (ChannelNum == 0)
            {
                textBoxConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(_data_, baddr));
                baddr += 4;
                textBoxVolume1.Text = DblToStr_Conv("{0:000000000.0}", BitConverter.ToDouble(_data_, baddr));
                baddr += 8;
                baddr += 4;
                baddr += 2;
                workTime = BitConverter.ToUInt32(_data_, baddr);
                // For channel 1, a work time of 0 is shown as 1. Other values are shown unchanged.
                if (workTime == 0)
                {
                    workTime += 1;
                }
                textBoxWorkTime1.Text = workTime.ToString();
                baddr += 4;
            }
            else if (ChannelNum == 1)
            {
                textBoxConsumption2.Text = FltToStr_Conv(BitConverter.ToSingle(_data_, baddr));
                baddr += 4;
                textBoxVolume2.Text = DblToStr_Conv("{0:000000000.0}", BitConverter.ToDouble(_data_, baddr));
                baddr += 8;
                baddr += 4;
                baddr += 2;
                // Reads work time from the caller's array instead of the local copy. Both hold the
                // same bytes after the copy.
                workTime = BitConverter.ToUInt32(arrParams, baddr);
                textBoxWorkTime2.Text = workTime.ToString();
                baddr += 4;
            }
        }

        /// <summary>
        /// Decodes a device-config reply into the read-only text boxes and sets each matching combo
        /// box, so edit mode starts from the device's current values. A byte value with no matching
        /// case leaves that pair as it was.
        /// </summary>
        private void FillDeviceConfig(byte[] arrParams)
        {
            // The window is a uint at bytes 5 to 8, shown with the "мкс" suffix that
            // GetDeviceConfig removes before parsing.
            textBoxWindow.Text = BitConverter.ToUInt32(arrParams, 5).ToString() + "мкс";
            
            // Byte 9 is the sensor type. Values 0 to 2 map in order to the three sensor entries in
            // the combo.
            if(arrParams[9] == 0)
            {
                textBoxSensorType.Text = "ПЭП 3-4";
                comboBoxSensorType.SelectedIndex = 0;
            }
            else if (arrParams[9] == 1)
            {
                textBoxSensorType.Text = "ПЭП 6-4";
                comboBoxSensorType.SelectedIndex = 1;
            }
            else if (arrParams[9] == 2)
            {
                textBoxSensorType.Text = "ПЭП К 3-4";
                comboBoxSensorType.SelectedIndex = 2;
            }
            
            // Byte 10 is the indicator mode, 0 or 1.
            if(arrParams[10] == 0)
            {
                textBoxDigitalIndicator.Text = "Откл. через 5 минут";
                comboBoxDigitalIndicator.SelectedIndex = 0;
            }
            else if(arrParams[10] == 1)
            {
                textBoxDigitalIndicator.Text = "Включен постоянно";
                comboBoxDigitalIndicator.SelectedIndex = 1;
            }

            // Byte 11 holds 1 or 2, which map to combo indexes 0 and 1. GetDeviceConfig adds the 1
            // back when writing.
            if(arrParams[11] == 1)
            {
                textBoxTwoChannelOption.Text = "Один канал";
                comboBoxTwoChannelOption.SelectedIndex = 0;
            }
            else if (arrParams[11] == 2)
            {
                textBoxTwoChannelOption.Text = "Два канала";
                comboBoxTwoChannelOption.SelectedIndex = 1;
            }

            // Byte 12 is the outputs option, 0 or 1.
            if(arrParams[12] == 0)
            {
                textBoxOutputs.Text = "Включены";
                comboBoxOutputs.SelectedIndex = 0;
            }
            else if (arrParams[12] == 1)
            {
                textBoxOutputs.Text = "Откл. при реверсе";
                comboBoxOutputs.SelectedIndex = 1;
            }

            // Byte 13 is the work mode, 0 to 2, in the same order as the combo's items.
            switch(arrParams[13])
            {
                case 0:
                    {
                        textBoxWorkmode.Text = "По модулю";
                        comboBoxWorkmode.SelectedIndex = 0;
                    } break;
                case 1:
                    {
                        textBoxWorkmode.Text = "В одном направлении";
                        comboBoxWorkmode.SelectedIndex = 1;
                    } break;
                case 2:
                    {
                        textBoxWorkmode.Text = "Реверсивный";
                        comboBoxWorkmode.SelectedIndex = 2;
                    } break;

            }
        }

        /// <summary>
        /// Shows a port-config reply: byte 6 is the bus address and byte 7 is used directly as the
        /// baud combo index. For example, 5 selects 9600. A PortNum other than 0 is treated as port
        /// 2.
        /// </summary>
        private void FillPortConfig(byte PortNum, byte[] arrParams)
        {
            if(PortNum == 0)
            {
                textBoxAddr1.Text = arrParams[6].ToString();
                comboBoxBaudrate1.SelectedIndex = arrParams[7];
            }
            else
            {
                textBoxAddr2.Text = arrParams[6].ToString();
                comboBoxBaudrate2.SelectedIndex = arrParams[7];
            }
        }

        /// <summary>
        /// Builds the two-byte port-config payload: address, then baud index. It returns false for
        /// text that is not a byte, for no baud selected or for an address outside 1..240, and then
        /// nothing is sent for that port.
        /// </summary>
        private bool GetPortConfig(byte PortNum, ref byte[] arrParams)
        {
            if(PortNum == 0)
            {
                try
                {
                    arrParams[0] = Convert.ToByte(textBoxAddr1.Text);
                    // Sends the combo's index, not the baud value. For example, 9600 is index 5. With
                    // nothing selected, SelectedIndex is -1 and Convert.ToByte throws, and this
                    // returns false.
                    arrParams[1] = Convert.ToByte(comboBoxBaudrate1.SelectedIndex);
                }
                catch
                {
                    return false;
                }
                // Addresses 0 and 241 to 255 are rejected after the bytes have been written into
                // the buffer. Because the call returns false, the caller sends nothing for that
                // port.
                if (arrParams[0] == 0 || arrParams[0] > 240) return false;
            }
            else
            {
                try
                {
                    arrParams[0] = Convert.ToByte(textBoxAddr2.Text);
                    arrParams[1] = Convert.ToByte(comboBoxBaudrate2.SelectedIndex);
                }
                catch
                {
                    return false;
                }
                if (arrParams[0] == 0 || arrParams[0] > 240) return false;
            }

            return true;
        }

        /// <summary>
        /// Packs the edited device settings into the write layout: the window as a uint in bytes 0
        /// to 3, then one byte each for sensor type, indicator, channel option, outputs and work
        /// mode. Any parse or conversion failure returns false, and nothing is sent.
        /// </summary>
        private bool GetDeviceConfig(ref byte[] arrParams)
        {
            uint wnd;
            try
            {
                // Removes the unit suffix that FillDeviceConfig adds, so "1500мкс" parses as 1500.
                // Any other non-numeric text throws and returns false.
                wnd = Convert.ToUInt32(textBoxWindow.Text.Replace("мкс", ""));
                // Caps the window at 3000 and writes the capped value back to the box, so the user
                // sees what is sent. For example, "5000мкс" is sent as 3000.
                if (wnd > 3000)
                {
                    wnd = 3000;
                    textBoxWindow.Text = "3000мкс";
                }
                Array.Copy(BitConverter.GetBytes(wnd), 0, arrParams, 0, 4);
                arrParams[4] = Convert.ToByte(comboBoxSensorType.SelectedIndex);
                arrParams[5] = Convert.ToByte(comboBoxDigitalIndicator.SelectedIndex);
                // The combo index is one less than the stored value, so "two channels" at index 1
                // is sent as 2, matching byte 11 of the read reply.
                arrParams[6] = Convert.ToByte(comboBoxTwoChannelOption.SelectedIndex + 1);
                arrParams[7] = Convert.ToByte(comboBoxOutputs.SelectedIndex);
                arrParams[8] = Convert.ToByte(comboBoxWorkmode.SelectedIndex);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// One polling pass. It reads the device clock, then measures and timers for each channel.
        /// Measures and timers get one retry after 20 ms. On tick counts that end in 2, it rereads
        /// the channel configs and build ID. On counts that end in 1, it rereads device and port
        /// config (unless edit mode has paused them) and the device state.
        /// </summary>
        private void timerExchange_Tick(object sender, EventArgs e)
        {
            byte[] _data_ = new byte[256];
            bool st = false;
            DateTime _now_, _US800_;
            UInt16 chan_state = 0;

            // Stops the timer for the length of the exchange, so the next one-second interval
            // counts from the end of this pass. The timer is restarted at the bottom.
            timerExchange.Stop();

            // The first tick makes the counter 1. So the first tick runs the device-config block,
            // (1+9)%10 = 0, and the second tick runs the channel-config block, (2+8)%10 = 0.
            if(tmr_cntr < ulong.MaxValue)
            {
                tmr_cntr++;
            }
            else
            {
                tmr_cntr = 0;
            }

            // Turns the exchange indicator green and repaints at once, because the pass that
            // follows blocks the UI thread until it ends.
            labelDataExchange.BackColor = Color.LightGreen;
            this.labelDataExchange.Refresh();
            this.panelMeasures.Refresh();
            this.Refresh();
            // If the clock read fails, the device date and time boxes keep their previous text.
            if (obUS800.ACECP_ReadDeviceDateTime(ref _data_))
            {
                try
                {
                    // Bytes 4 to 9 are year offset from 2000, month, day, hour, minute and second.
                    _US800_ = new DateTime(_data_[4] + 2000, _data_[5], _data_[6], _data_[7], _data_[8], _data_[9]);
                }
                catch
                {
                    // Out-of-range fields make the constructor throw. The default DateTime is
                    // shown instead of stopping the pass.
                    _US800_ = new DateTime();
                }

                textBoxUSDate.Text = _US800_.ToLongDateString();
                textBoxUSTime.Text = _US800_.ToLongTimeString();
            }

            _now_ = DateTime.Now;
            textBoxPCDate.Text = _now_.ToLongDateString();
            textBoxPCTime.Text = _now_.ToLongTimeString();
            Thread.Sleep(20);
            // Resets the success flag before each read group, since the same flag is reused for
            // all four groups.
            st = true;

            if (!obUS800.ACECP_ReadChannelMeasures(0, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                Thread.Sleep(20);
                if (!obUS800.ACECP_ReadChannelMeasures(0, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                {                    
                    st = false;
                }
            }

            // Starts the status at 1 so a failed read leaves the channel heading red. A successful
            // read replaces it with the device's status word.
            chan_state = 1;
            if (st)
            {
                textBoxConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(_data_, 6));
                // Same offsets as FillMeasures, but volume is padded to twelve integer digits.
                textBoxVolume1.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(_data_, 10));

                // Work time is scaled by 0.01 here. For example, a raw 12345 shows as 123.45.
                textBoxWorkTime1.Text = (BitConverter.ToUInt32(_data_, 24) * 0.01).ToString();
                // A 16-bit status word at byte 22. Zero turns the heading green and any other
                // value turns it red.
                chan_state = BitConverter.ToUInt16(_data_, 22);
                // Only build 3 reports a total consumption, as a float at byte 28 of channel 1's
                // reply.
                if(BuildMajorID == 0x03)
                {
                    textBoxSumConsumption.Text = FltToStr_Conv(BitConverter.ToSingle(_data_, 28));
                }
            }

            if (chan_state == 0x0)
            {
                labelMeasuresChannel1.BackColor = Color.LightGreen;
            }
            else
            {
                labelMeasuresChannel1.BackColor = Color.Red;
            }
            
            // Colours channel 1's measure boxes red if both attempts failed. After a failure the
            // boxes keep their old values.
            ReadChannelMeasuresSetState(0, st);

            st = true;
            Thread.Sleep(20);

            // Channel 2 follows the same read, retry and colouring pattern, except that it has no
            // total-consumption field.
            if (!obUS800.ACECP_ReadChannelMeasures(1, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                Thread.Sleep(20);
                if (!(obUS800.ACECP_ReadChannelMeasures(1, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX)))
                {                    
                    st = false;
                }
            }

            chan_state = 1;
            if (st)
            {
                textBoxConsumption2.Text = FltToStr_Conv(BitConverter.ToSingle(_data_, 6));
                textBoxVolume2.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(_data_, 10));

                textBoxWorkTime2.Text = (BitConverter.ToUInt32(_data_, 24) * 0.01).ToString();
                chan_state = BitConverter.ToUInt16(_data_, 22);
            }

            if (chan_state == 0x0)
            {
                labelMeasuresChannel2.BackColor = Color.LightGreen;
            }
            else
            {
                labelMeasuresChannel2.BackColor = Color.Red;
            }
            ReadChannelMeasuresSetState(1, st);

            Thread.Sleep(20);
            st = true;

            // Timer replies hold forward time at 6, backward time at 10 and the time difference at
            // 14, each as a float.
            if (!(obUS800.ACECP_ReadChannelTimers(0, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX)))
            {
                Thread.Sleep(20);
                if (!(obUS800.ACECP_ReadChannelTimers(0, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX)))
                {
                    st = false;
                }
            }

            if (st)
            {
                textBoxTimeForward1.Text = FltToStr_Conv("{0:####0.000000}",BitConverter.ToSingle(_data_, 6));
                textBoxTimeBackward1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(_data_, 10));
                // The average is computed locally as the mean of forward and backward time. For
                // example, 100.0 and 100.4 give "100.200000".
                textBoxTimeAverage1.Text = FltToStr_Conv("{0:####0.000000}",Convert.ToSingle((BitConverter.ToSingle(_data_, 6) + BitConverter.ToSingle(_data_, 10)) / 2));
                textBoxDeltaT1.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(_data_, 14));
            }
            ReadChannelTimersSetState(0, st);
            Thread.Sleep(20);
            st = true;

            if (!(obUS800.ACECP_ReadChannelTimers(1, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX)))
            {
                Thread.Sleep(20);
                if (!(obUS800.ACECP_ReadChannelTimers(1, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX)))
                {
                    st = false;
                }
            }

            if (st)
            {
                textBoxTimeForward2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(_data_, 6));
                textBoxTimeBackward2.Text = FltToStr_Conv("{0:####0.000000}", BitConverter.ToSingle(_data_, 10));
                textBoxTimeAverage2.Text = FltToStr_Conv("{0:####0.000000}", Convert.ToSingle((BitConverter.ToSingle(_data_, 6) + BitConverter.ToSingle(_data_, 10))/2));
                textBoxDeltaT2.Text = FltToStr_Conv("{0:####0.000000}",  BitConverter.ToSingle(_data_, 14));
            }
            ReadChannelTimersSetState(1, st);

            // Runs when the tick count ends in 2. Each read updates the view only on success, and
            // the build ID is reapplied through SwitchView. The flags do not guard this block, so
            // channel config keeps refreshing in edit mode.
            if (((tmr_cntr + 8) % 10) == 0)
            {
                Thread.Sleep(20);

                if (obUS800.ACECP_ReadChannelConfig(0, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                {

                    FillParameters(0, _data_);
                }

                Thread.Sleep(20);
                if (obUS800.ACECP_ReadChannelConfig(1, ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                {
                    FillParameters(1, _data_);
                }
                Thread.Sleep(20);
                if (obUS800.ACECP_ReadBuildID(obUS800.myAddressProp, out BuildMajorID, out BuildMinorID))
                {
                    SwitchView();
                }


            }

            // Runs when the tick count ends in 1, one tick before the channel-config block.
            if (((tmr_cntr + 9) % 10) == 0)
            {
                // Skipped in edit mode so the combo selections and text the user is changing are
                // not reset by FillDeviceConfig.
                if (flag_DeviceConfigRead)
                {
                    Thread.Sleep(20);
                    if (obUS800.ACECP_ReadDeviceConfig(ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                    {
                        FillDeviceConfig(_data_);
                    }
                }

                if (flag_PortConfigRead)
                {
                    Thread.Sleep(20);
                    if (obUS800.ACECP_ReadPortConfig(0, ref _data_))
                    {
                        FillPortConfig(0, _data_);
                    }

                    Thread.Sleep(20);
                    if (obUS800.ACECP_ReadPortConfig(1, ref _data_))
                    {
                        FillPortConfig(1, _data_);
                    }
                }

                // The device-state read runs even in edit mode. Byte 22 selects the status image:
                // 0 picks the first image, 1 the second, and any other value clears the picture.
                if (obUS800.ACECP_ReadDeviceState(ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
                {
                    if (_data_[22] == 0)
                    {
                        pictureBoxWorkMode.Image = imageListWorkMode.Images[0];
                    }
                    else if (_data_[22] == 1)
                    {
                        pictureBoxWorkMode.Image = imageListWorkMode.Images[1];
                    }
                    else
                    {
                        pictureBoxWorkMode.Image = null;
                    }
                }
            }

            // Clears the exchange indicator and repaints before the timer restarts.
            labelDataExchange.BackColor = SystemColors.Control;
            this.labelDataExchange.Refresh();
            this.panelMeasures.Refresh();
            this.Refresh();

            timerExchange.Start();
         }

        /// <summary>
        /// Colours a channel's measure boxes red after a failed read and the normal colour after a
        /// success. It also sets the timer interval back to 1000 ms.
        /// </summary>
        private void ReadChannelMeasuresSetState(byte ChannelNum, bool State)
        {
            Color color;
            if (State) color = SystemColors.Control;
            else color = Color.Red;

            if (ChannelNum == 0)
            {
                textBoxConsumption1.BackColor = color;
                textBoxVolume1.BackColor = color;
                textBoxWorkTime1.BackColor = color;
            }
            else if (ChannelNum == 1)
            {
                textBoxConsumption2.BackColor = color;
                textBoxVolume2.BackColor = color;
                textBoxWorkTime2.BackColor = color;
            }
            timerExchange.Interval = 1000;
        }

        /// <summary>
        /// Timer-field counterpart of ReadChannelMeasuresSetState, with the same colours and the
        /// same interval reset.
        /// </summary>
        private void ReadChannelTimersSetState(byte ChannelNum, bool State)
        {
            Color color;
            if (State) color = SystemColors.Control;
            else color = Color.Red;

            if (ChannelNum == 0)
            {
                textBoxTimeForward1.BackColor = color;
                textBoxTimeBackward1.BackColor = color;
                textBoxTimeAverage1.BackColor = color;
                textBoxDeltaT1.BackColor = color;
            }
            else if (ChannelNum == 1)
            {
                textBoxTimeForward2.BackColor = color;
                textBoxTimeBackward2.BackColor = color;
                textBoxTimeAverage2.BackColor = color;
                textBoxDeltaT2.BackColor = color;
            }
            timerExchange.Interval = 1000;
        }

        /// <summary>
        /// Stops polling before closing the port so no tick runs against a closed port.
        /// </summary>
        private void frmMonitor_US800_Axx_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerExchange.Stop();
            obUS800.mySerialPortClose();
        }

        /// <summary>
        /// Passes a fresh 128-byte buffer to the date-time write. The device date shown updates on
        /// the next tick's clock read.
        /// </summary>
        private void buttonSyncDateTime_Click(object sender, EventArgs e)
        {
            byte[] _data_ = new byte[128];

            obUS800.ACECP_WriteDeviceDateTime(ref _data_);
        }

        private void panelMeasures_Paint(object sender, PaintEventArgs e)
        {

        }

        private bool CheckOptionsProtectJumper()
        {
            return true;
        }

        /// <summary>
        /// Returns the settings panel to read-only view. It turns periodic config refresh back on
        /// and hides the edit combos and the apply and discard buttons. It then reads device and
        /// port config at once, so the boxes show what the device holds instead of discarded or
        /// unapplied edits.
        /// </summary>
        private void SetViewOptionsMode()
        {
            byte[] _data_ = new byte[256];

            textBoxWindow.ReadOnly = true;
            textBoxAddr1.ReadOnly = true; comboBoxBaudrate1.Enabled = false;
            textBoxAddr2.ReadOnly = true; comboBoxBaudrate2.Enabled = false;

            // Lets the tick's device and port config reads run again.
            flag_DeviceConfigRead = true;
            flag_PortConfigRead = true;

            comboBoxSensorType.Enabled = false; comboBoxSensorType.Visible = false;
            comboBoxDigitalIndicator.Enabled = false; comboBoxDigitalIndicator.Visible = false;
            comboBoxTwoChannelOption.Enabled = false; comboBoxTwoChannelOption.Visible = false;
            comboBoxOutputs.Enabled = false; comboBoxOutputs.Visible = false;
            comboBoxWorkmode.Enabled = false; comboBoxWorkmode.Visible = false;

            buttonDiscardChanges.Visible = false; buttonDiscardChanges.Enabled = false;
            buttonApplyChanges.Visible = false; buttonApplyChanges.Enabled = false;

            buttonChangeOptions.Enabled = true;
            buttonExportOptions.Enabled = true;

            // Each read updates the view only on success. A failed read leaves the last shown
            // text.
            Thread.Sleep(20);
            if (obUS800.ACECP_ReadDeviceConfig(ref _data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX))
            {
                FillDeviceConfig(_data_);
            }

            Thread.Sleep(20);
            if (obUS800.ACECP_ReadPortConfig(0, ref _data_))
            {
                FillPortConfig(0, _data_);
            }

            if (obUS800.ACECP_ReadPortConfig(1, ref _data_))
            {
                FillPortConfig(1, _data_);
            }
        }

        /// <summary>
        /// Enters edit mode. It pauses the periodic device and port reloads and makes the window
        /// and address boxes editable. It also shows and enables the combos beside the read-only
        /// text boxes, which FillDeviceConfig has already set to the current values.
        /// </summary>
        private void SetChangeOptionsMode()
        {
            // Clears both flags before the controls become editable, so a tick cannot refill them
            // while the user types.
            flag_DeviceConfigRead = false;
            flag_PortConfigRead = false;

            textBoxWindow.ReadOnly = false;
            textBoxAddr1.ReadOnly = false; textBoxAddr2.ReadOnly = false;
            comboBoxBaudrate1.Enabled = true; 
            comboBoxBaudrate2.Enabled = true;

            comboBoxSensorType.Enabled = true; comboBoxSensorType.Visible = true;
            comboBoxDigitalIndicator.Enabled = true; comboBoxDigitalIndicator.Visible = true;
            comboBoxTwoChannelOption.Enabled = true; comboBoxTwoChannelOption.Visible = true;
            comboBoxOutputs.Enabled = true; comboBoxOutputs.Visible = true;
            comboBoxWorkmode.Enabled = true; comboBoxWorkmode.Visible = true;

            buttonDiscardChanges.Visible = true; buttonDiscardChanges.Enabled = true;
            buttonApplyChanges.Visible = true; buttonApplyChanges.Enabled = true;

            // Edit and export stay disabled until apply or discard returns to view mode.
            buttonChangeOptions.Enabled = false;
            buttonExportOptions.Enabled = false;
        }

        private void buttonChangeOptions_Click(object sender, EventArgs e)
        {
            SetChangeOptionsMode();
        }

        /// <summary>
        /// Writes port 1, port 2 and device config in that order, then returns to view mode. A step
        /// whose settings fail validation sends nothing.
        /// </summary>
        private void buttonApplyChanges_Click(object sender, EventArgs e)
        {
            byte[] _data_ = new byte[256];
            bool st = false;

            // The 256-byte buffer is reused, and each Get call overwrites only the leading bytes
            // it needs.
            if (GetPortConfig(0, ref _data_))
            {
                st = obUS800.ACECP_WritePortConfig(0, _data_);
            }

            // Pauses 500 ms when the latest write result is false. That includes the case where
            // nothing was sent because validation failed.
            if (!st)
            {
                Thread.Sleep(500);
            }

            if (GetPortConfig(1, ref _data_))
            {
                st = obUS800.ACECP_WritePortConfig(1, _data_);
            }

            if(!st)
            {
                Thread.Sleep(500);
            }

            // If the window text or a combo selection fails to convert, no device-config write is
            // made and st keeps its previous value.
            if (GetDeviceConfig(ref _data_))
            {
                st = obUS800.ACECP_WriteDeviceConfig(_data_, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800_AXX);
            }

            if(!st)
            {
                Thread.Sleep(500);
            }

            // Going back to view mode rereads config from the device, so the panel shows what was
            // actually stored.
            SetViewOptionsMode();
        }

        /// <summary>
        /// Drops the edits by going back to view mode, which rereads the device's current settings.
        /// </summary>
        private void buttonDiscardChanges_Click(object sender, EventArgs e)
        {
            SetViewOptionsMode();
        }

        /// <summary>
        /// Exports the settings to an XML file. It builds a data set of three tables (channel, port
        /// and device) whose rows pair each label's text with the text currently shown for it, then
        /// writes the data set if the user confirms a file.
        /// </summary>
        private void buttonSaveOptions_Click(object sender, EventArgs e)
        {
            DataSet DS_Options = new DataSet("DS_Options");
            DataTable Channels_Table = new DataTable("Channels_Table");
            DataTable Ports_Table = new DataTable("Ports_Table");
            DataTable Device_Table = new DataTable("Device_Table");
            DataColumn Column;
            DataRow Row;
            SaveFileDialog SaveDlg = new SaveFileDialog();
            SaveDlg.DefaultExt = ".xml";
            SaveDlg.Filter = "xml files (*.xml)|*.xml";
            SaveDlg.OverwritePrompt = true;

            try
            {
                DS_Options.Tables.Add(Channels_Table);
                DS_Options.Tables.Add(Ports_Table);
                DS_Options.Tables.Add(Device_Table);

                // All columns are strings, since the values are copied as display text with their
                // formatting and units.
                Column = new DataColumn("Channel", Type.GetType("System.String"));
                Channels_Table.Columns.Add(Column);
                Column = new DataColumn("OptionName", Type.GetType("System.String"));
                Channels_Table.Columns.Add(Column);
                Column = new DataColumn("OptionValue", Type.GetType("System.String"));
                Channels_Table.Columns.Add(Column);

                Column = new DataColumn("PortName", Type.GetType("System.String"));
                Ports_Table.Columns.Add(Column);
                Column = new DataColumn("OptionName", Type.GetType("System.String"));
                Ports_Table.Columns.Add(Column);
                Column = new DataColumn("OptionValue", Type.GetType("System.String"));
                Ports_Table.Columns.Add(Column);

                Column = new DataColumn("OptionName", Type.GetType("System.String"));
                Device_Table.Columns.Add(Column);
                Column = new DataColumn("OptionValue", Type.GetType("System.String"));
                Device_Table.Columns.Add(Column);


                Channels_Table.Rows.Clear();
                Ports_Table.Rows.Clear();
                Device_Table.Rows.Clear();


                // Channel rows always carry the fixed channel names, even when SwitchView has
                // renamed the headings for build 3.
                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = lblConsumptionGain.Text;
                Row["OptionValue"] = textBoxConsumptionGain1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelDeadZone.Text;
                Row["OptionValue"] = textBoxDeadZone1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelInnerDiameter.Text;
                Row["OptionValue"] = textBoxInnerDiameter1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelAveragingTime.Text;
                Row["OptionValue"] = textBoxAveragingTime1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelSensorsBase.Text;
                Row["OptionValue"] = textBoxSensorsBase1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelTimeOffset.Text;
                Row["OptionValue"] = textBoxTimeOffset1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelCableLength.Text;
                Row["OptionValue"] = textBoxCableLength1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelCorrectionCoeff.Text;
                Row["OptionValue"] = textBoxCorrectionCoeff1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 1";
                Row["OptionName"] = labelPulseWeight.Text;
                Row["OptionValue"] = textBoxPulseWeight1.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = lblConsumptionGain.Text;
                Row["OptionValue"] = textBoxConsumptionGain2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelDeadZone.Text;
                Row["OptionValue"] = textBoxDeadZone2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelInnerDiameter.Text;
                Row["OptionValue"] = textBoxInnerDiameter2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelAveragingTime.Text;
                Row["OptionValue"] = textBoxAveragingTime2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelSensorsBase.Text;
                Row["OptionValue"] = textBoxSensorsBase2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelTimeOffset.Text;
                Row["OptionValue"] = textBoxTimeOffset2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelCableLength.Text;
                Row["OptionValue"] = textBoxCableLength2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelCorrectionCoeff.Text;
                Row["OptionValue"] = textBoxCorrectionCoeff2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Channels_Table.NewRow();
                Row["Channel"] = "Канал 2";
                Row["OptionName"] = labelPulseWeight.Text;
                Row["OptionValue"] = textBoxPulseWeight2.Text;
                Channels_Table.Rows.Add(Row);

                Row = Ports_Table.NewRow();
                Row["PortName"] = "RS-485 Порт 1";
                Row["OptionName"] = labelAddr1.Text;
                Row["OptionValue"] = textBoxAddr1.Text;
                Ports_Table.Rows.Add(Row);

                Row = Ports_Table.NewRow();
                Row["PortName"] = "RS-485 Порт 1";
                Row["OptionName"] = labelBaudrate1.Text;
                // Baud rows use the combo's text plus a unit, for example "9600 Бод", rather than
                // the index that GetPortConfig sends.
                Row["OptionValue"] = comboBoxBaudrate1.Text + " Бод";
                Ports_Table.Rows.Add(Row);

                Row = Ports_Table.NewRow();
                Row["PortName"] = "RS-485 Порт 2";
                Row["OptionName"] = labelAddr2.Text;
                Row["OptionValue"] = textBoxAddr2.Text;
                Ports_Table.Rows.Add(Row);

                Row = Ports_Table.NewRow();
                Row["PortName"] = "RS-485 Порт 2";
                Row["OptionName"] = labelBaudrate2.Text;
                Row["OptionValue"] = comboBoxBaudrate2.Text + " Бод";
                Ports_Table.Rows.Add(Row);

                Row = Device_Table.NewRow();
                Row["OptionName"] = labelWindow.Text;
                Row["OptionValue"] = textBoxWindow.Text;
                Device_Table.Rows.Add(Row);

                Row = Device_Table.NewRow();
                Row["OptionName"] = labelSensorType.Text;
                Row["OptionValue"] = textBoxSensorType.Text;
                Device_Table.Rows.Add(Row);

                Row = Device_Table.NewRow();
                Row["OptionName"] = labelDigitalIndicator.Text;
                Row["OptionValue"] = textBoxDigitalIndicator.Text;
                Device_Table.Rows.Add(Row);

                Row = Device_Table.NewRow();
                Row["OptionName"] = labelTwoChannelOption.Text;
                Row["OptionValue"] = textBoxTwoChannelOption.Text;
                Device_Table.Rows.Add(Row);

                Row = Device_Table.NewRow();
                Row["OptionName"] = labelOutputs.Text;
                Row["OptionValue"] = textBoxOutputs.Text;
                Device_Table.Rows.Add(Row);

                Row = Device_Table.NewRow();
                Row["OptionName"] = labelWorkmode.Text;
                Row["OptionValue"] = textBoxWorkmode.Text;
                Device_Table.Rows.Add(Row);
            }
            catch
            {
                MessageBox.Show("Ошибка сохранения. Внутренняя ошибка структуры данных");
            }

            // Writing happens only when the dialog returns OK. The filter list has a single entry,
            // so index 1 is the XML filter.
            if (SaveDlg.ShowDialog() == DialogResult.OK)
            {
                if (SaveDlg.FilterIndex == 1)
                {
                    // Writes only the data, not the schema, so the columns are untyped in the
                    // file.
                    DS_Options.WriteXml(SaveDlg.FileName, XmlWriteMode.IgnoreSchema);
                }
            }
        }
    }
}
