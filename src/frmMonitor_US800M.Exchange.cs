/*
 * Polls the device's main board on every tick of timerExchange and shows the results in this form.
 * It shows measures, per-path timers, channel parameters, date and time, and device and port
 * settings, and the Apply button sends port and device settings back. Each tick stops the timer
 * and reads both channels' measures with one retry each. Then, depending on the selected tab and
 * the tick counter tmr_cntr, it adds slower reads before starting the timer again. Every reply
 * lands in a shared byte buffer that a Fill method parses at fixed offsets straight after the read
 * that filled it. The Get methods pack control values into a buffer for the write calls, and
 * SetViewOptionsMode reloads what the device then holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CountersControl
{
    public partial class frmMonitor_US800M : Form
    {
        /// <summary>
        /// Parses a channel configuration reply into one channel's text boxes. ChannelNum 0 fills
        /// the boxes ending in 1, ChannelNum 1 fills those ending in 2, and any other value fills
        /// nothing. Fields sit back to back from offset 6: seven doubles (6 to 61), a ushort at 62,
        /// single bytes at 64 and 65, a ushort at 66, single bytes at 68 to 71, then eight doubles
        /// from 72. The buffer must therefore hold at least 136 bytes, or BitConverter throws.
        /// </summary>
        private void FillParameters(byte ChannelNum, byte[] arrParams)
        {
            // Read cursor: every step below reads at curByte and then advances it by exactly the
            // field's width (8 for a double, 2 for a ushort, 1 for a byte), so a width change in
            // one step shifts every later field.
            byte curByte = 0;
            // Holds a table index after it has been clamped, so the raw reply byte is never used
            // to index valDeadZone or valAveragingTime directly.
            byte tempValue = 0;

            // Parameters are in bytes, starting from 7th
            curByte = 6;

            if (ChannelNum == 0)
            {
                // Only channel 0 passes explicit format strings for gain and inner diameter;
                // channel 1 uses the one-argument DblToStr_Conv overload for the same two fields.
                textBoxConsumptionGain1.Text = DblToStr_Conv("{0:#####.}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxInnerDiameter1.Text = DblToStr_Conv("{0:0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxPulseWeight1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxChannel1_Calibr4mA.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxChannel1_Calibr20mA.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxViscosity1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxRoughness1.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                // A 2-byte unsigned value shown as its plain decimal number with no scaling. For
                // example, bytes 0x10 0x27 read on a little-endian machine give 10000.
                textBoxVoltage1.Text = BitConverter.ToUInt16(arrParams, curByte).ToString();
                curByte += 2;

                tempValue = arrParams[curByte];
                // Reply bytes past the end of the table are clamped to its last entry. With a
                // four-entry valDeadZone, a byte of 9 becomes index 3, so an out-of-range code
                // shows the last value instead of throwing IndexOutOfRangeException.
                if (tempValue >= valDeadZone.Length) { tempValue = Convert.ToByte(valDeadZone.Length - 1); }
                textBoxDeadZone1.Text = valDeadZone[tempValue].ToString();
                curByte += 1;

                tempValue = arrParams[curByte];
                // Same clamping as for the dead zone, against the valAveragingTime table.
                if (tempValue >= valAveragingTime.Length) { tempValue = Convert.ToByte(valAveragingTime.Length - 1); }
                textBoxAveragingTime1.Text = valAveragingTime[tempValue].ToString();
                curByte += 1;

                textBoxWindow1.Text = BitConverter.ToUInt16(arrParams, curByte).ToString();
                curByte += 2;

                // Only codes 0, 1 and 2 set the text; any other code leaves whatever the box
                // showed before, while the cursor still moves on by one byte.
                if (arrParams[curByte] == 0) { textBoxSensorType1.Text = "ПЭП 3-4"; }
                else if (arrParams[curByte] == 1) { textBoxSensorType1.Text = "ПЭП 6-4"; }
                else if (arrParams[curByte] == 2) { textBoxSensorType1.Text = "ПЭП К 3-4"; }
                curByte += 1;

                // Codes other than 0 and 1 leave the previous text in place.
                if (arrParams[curByte] == 0) { textBoxOutputs1.Text = "Включены"; }
                else if (arrParams[curByte] == 1) { textBoxOutputs1.Text = "Откл. при реверсе"; }
                curByte += 1;

                // The switch has no default, so an unknown mode byte also keeps the old text.
                switch (arrParams[curByte])
                {
                    case 0: textBoxVolumeCounterMode1.Text = "По модулю"; break;
                    case 1: textBoxVolumeCounterMode1.Text = "В одном направлении"; break;
                    case 2: textBoxVolumeCounterMode1.Text = "Реверсивный"; break;
                }
                curByte += 1;

                // The path count is only displayed; the two path blocks below are parsed whatever
                // this byte holds.
                textBoxRaysAmount1.Text = arrParams[curByte].ToString();
                curByte += 1;

                // Each path block is four doubles, 32 bytes: base, time offset, cable length and
                // correction factor. The first block spans bytes 72 to 103 and the second 104 to
                // 135.
                textBoxSensorsBase_Channel1_Ray1.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                // The stored offset is multiplied by 1000 before display, so a stored 0.0000125 is
                // formatted from 0.0125.
                textBoxTimeOffset_Channel1_Ray1.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte) * 1000);
                curByte += 8;

                // Cable length gets a one-decimal format, while the other path fields use five
                // decimals.
                textBoxCableLength_Channel1_Ray1.Text = DblToStr_Conv("{0:####0.0}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxCorrectionCoeff_Channel1_Ray1.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxSensorsBase_Channel1_Ray2.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxTimeOffset_Channel1_Ray2.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte) * 1000);
                curByte += 8;

                textBoxCableLength_Channel1_Ray2.Text = DblToStr_Conv("{0:####0.0}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxCorrectionCoeff_Channel1_Ray2.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                // After the last field curByte is 136; the value is not used further.
                curByte += 8;
            }
            else if (ChannelNum == 1)
            {
                // Channel 1 reads exactly the same offsets and widths as channel 0, so the two
                // branches must be changed together whenever the reply layout changes.
                textBoxConsumptionGain2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxInnerDiameter2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxPulseWeight2.Text =  DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxChannel2_Calibr4mA.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxChannel2_Calibr20mA.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxViscosity2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxRoughness2.Text = DblToStr_Conv(BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                // Channel 1's ushort, byte and mode fields follow the same widths and clamping as
                // channel 0's, at offsets 62 to 71.
                textBoxVoltage2.Text = BitConverter.ToUInt16(arrParams, curByte).ToString();
                curByte += 2;

                tempValue = arrParams[curByte];
                if (tempValue >= valDeadZone.Length) { tempValue = Convert.ToByte(valDeadZone.Length - 1); }
                textBoxDeadZone2.Text = valDeadZone[tempValue].ToString();
                curByte += 1;

                tempValue = arrParams[curByte];
                if (tempValue >= valAveragingTime.Length) { tempValue = Convert.ToByte(valAveragingTime.Length - 1); }
                textBoxAveragingTime2.Text = valAveragingTime[tempValue].ToString();
                curByte += 1;

                textBoxWindow2.Text = BitConverter.ToUInt16(arrParams, curByte).ToString();
                curByte += 2;

                if (arrParams[curByte] == 0) { textBoxSensorType2.Text = "ПЭП 3-4"; }
                else if (arrParams[curByte] == 1) { textBoxSensorType2.Text = "ПЭП 6-4"; }
                else if (arrParams[curByte] == 2) { textBoxSensorType2.Text = "ПЭП К 3-4"; }
                curByte += 1;

                if (arrParams[curByte] == 0) { textBoxOutputs2.Text = "Включены"; }
                else if (arrParams[curByte] == 1) { textBoxOutputs2.Text = "Откл. при реверсе"; }
                curByte += 1;

                switch (arrParams[curByte])
                {
                    case 0: textBoxVolumeCounterMode2.Text = "По модулю"; break;
                    case 1: textBoxVolumeCounterMode2.Text = "В одном направлении"; break;
                    case 2: textBoxVolumeCounterMode2.Text = "Реверсивный"; break;
                }
                curByte += 1;

                textBoxRaysAmount2.Text = arrParams[curByte].ToString();
                curByte += 1;

                textBoxSensorsBase_Channel2_Ray1.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxTimeOffset_Channel2_Ray1.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte) * 1000);
                curByte += 8;

                textBoxCableLength_Channel2_Ray1.Text = DblToStr_Conv("{0:####0.0}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxCorrectionCoeff_Channel2_Ray1.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxSensorsBase_Channel2_Ray2.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxTimeOffset_Channel2_Ray2.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte) * 1000);
                curByte += 8;

                textBoxCableLength_Channel2_Ray2.Text = DblToStr_Conv("{0:####0.0}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;

                textBoxCorrectionCoeff_Channel2_Ray2.Text = DblToStr_Conv("{0:####0.00000}", BitConverter.ToDouble(arrParams, curByte));
                curByte += 8;
            }
        }

        /// <summary>
        /// Shows the device settings from a device configuration reply. A zero in byte 5 picks the
        /// first display text and any other value the second; byte 6 maps 1 and 2 to the two
        /// channel-count texts. GetDeviceConfig turns these same texts back into bytes, so the
        /// strings here and there must match exactly.
        /// </summary>
        private void FillDeviceConfig(byte[] arrParams)
        {
            if (arrParams[5] == 0) { textBoxDigitalIndicator.Text = "Откл. через 5 минут"; }
            else { textBoxDigitalIndicator.Text = "Включен постоянно"; }

            // A byte 6 other than 1 or 2 leaves the box unchanged.
            if (arrParams[6] == 1) { textBoxTwoChannelOption.Text = "Один канал"; }
            else if (arrParams[6] == 2) { textBoxTwoChannelOption.Text = "Два канала"; }
        }

        /// <summary>
        /// Shows a port's network address and baud-rate choice from a port configuration reply.
        /// Byte 6 is the address as decimal text, and byte 7 is used directly as the combo box
        /// index. PortNum 0 fills the first port's controls and any other value the second port's.
        /// </summary>
        private void FillPortConfig(byte PortNum, byte[] arrParams)
        {
            if (PortNum == 0)
            {
                this.textBoxAddr1.Text = arrParams[6].ToString();
                // Assigning an index outside the combo box's item range makes ComboBox throw
                // ArgumentOutOfRangeException, so byte 7 must stay below the number of baud-rate
                // entries.
                this.comboBoxBaudrate1.SelectedIndex = arrParams[7];
            }
            else
            {
                this.textBoxAddr2.Text = arrParams[6].ToString();
                this.comboBoxBaudrate2.SelectedIndex = arrParams[7];
            }
        }

        /// <summary>
        /// Packs one port's address and baud-rate index into bytes 0 and 1 of the caller's buffer
        /// for ACECP_WritePortConfig. It returns false and leaves the buffer untouched when the
        /// address text is not a whole number from 1 to 240. PortNum 0 selects the first port's
        /// controls and any other value the second port's.
        /// </summary>
        private bool GetPortConfig(byte PortNum, ref byte[] arrParams)
        {
            byte NetAddr = 0;
            byte PortSpeed = 0;

            if (PortNum == 0)
            {
                try
                {
                    // Convert.ToByte throws on non-numeric text or on values above 255; the catch
                    // turns either case into a false result.
                    NetAddr = Convert.ToByte(this.textBoxAddr1.Text);
                    // Accepted addresses run from 1 to 240: the text "0" or "241" parses but is
                    // rejected here, and the text "300" already fails in Convert.ToByte.
                    if (NetAddr == 0 || NetAddr > 240) { return false; }
                }
                catch { return false; }
                PortSpeed = Convert.ToByte(this.comboBoxBaudrate1.SelectedIndex);
            }
            else
            {
                try
                {
                    NetAddr = Convert.ToByte(this.textBoxAddr2.Text);
                    if (NetAddr == 0 || NetAddr > 240) { return false; }
                }
                catch { return false; }
                PortSpeed = Convert.ToByte(this.comboBoxBaudrate2.SelectedIndex);
            }

            // The bytes go into the caller's own array, so a later Get call on the same buffer
            // overwrites them.
            arrParams[0] = NetAddr;
            arrParams[1] = PortSpeed;

            return true;
        }

        /// <summary>
        /// Turns the two device setting texts back into bytes 0 and 1 of the caller's buffer,
        /// reversing FillDeviceConfig's mapping from reply bytes 5 and 6.
        /// </summary>
        private bool GetDeviceConfig(ref byte[] arrParams)
        {
            try
            {
                // Comparison is on the exact display text: any other text, including an empty box,
                // maps to 1 here and to 2 for the channel option below.
                if (this.textBoxDigitalIndicator.Text == "Откл. через 5 минут") { arrParams[0] = 0; }
                else { arrParams[0] = 1; }

                if (this.textBoxTwoChannelOption.Text == "Один канал") { arrParams[1] = 1; }
                else { arrParams[1] = 2; }
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// One polling cycle. Both channel measure reads always run; the rest runs only if at most
        /// one of them failed, and what it reads depends on the selected tab and on tmr_cntr. Each
        /// measure and timer request gets one retry before it counts as failed.
        /// </summary>
        private void timerExchange_Tick(object sender, EventArgs e)
        {
            // One 256-byte buffer serves every request in this tick; each reply is parsed before
            // the next request overwrites it.
            byte[] RxData = new byte[256];
            bool flag_status = false;
            ushort curErrorCode;
            DateTime curDateTime = default(DateTime);
            DateTime dt;
            byte checkOutByte = 0;
            byte errsByte = 0;

            // Stopping the timer first keeps the next tick from firing while the serial exchange
            // is still busy; both normal exits below start it again.
            this.timerExchange.Stop();
            // tmr_cntr drives the slower reads further down: channel parameters reload when it
            // ends in 2, device and port settings when it ends in 1, and the RAM/ROM check runs at
            // every multiple of 5.
            tmr_cntr++;

            flag_status = true;

            // A failed read is repeated once; flag_status turns false only when both attempts
            // fail.
            if (!obUS800.ACECP_ReadChannelMeasures(0, 15, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
            {
                if (!obUS800.ACECP_ReadChannelMeasures(0, 15, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    flag_status = false;
                }
            }

            if (flag_status)
            {
                // Channel 0 reply layout: a float at 6, a double at 10, a ushort status at 38, two
                // uint counters at 40 and 44, and four ushort path error codes from 48 to 55.
                this.textBoxConsumption1.Text = FltToStr_Conv(BitConverter.ToSingle(RxData, 6));
                this.textBoxVolume1.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(RxData, 10));
                // This raw status number is always replaced below by the path error summary, since
                // both branches of the following if set the text.
                this.textBoxState1.Text = BitConverter.ToUInt16(RxData, 38).ToString();

                // Counters are in hundredths: a raw 12345 is shown as 123.45.
                this.textBoxWorkTime1.Text = (BitConverter.ToUInt32(RxData, 40) * 0.01).ToString();
                this.textBoxWorkTime1_2Rays.Text = (BitConverter.ToUInt32(RxData, 44) * 0.01).ToString();

                // checkOutByte collects one bit per path with a non-zero error code, from bit 0x01
                // for the first path up to 0x08 for the fourth.
                checkOutByte = 0;
                // SetRayState colours each path's own label.
                curErrorCode = BitConverter.ToUInt16(RxData, 48); SetRayState(0, 0, curErrorCode); if (curErrorCode != 0) { checkOutByte |= 0x01; }
                curErrorCode = BitConverter.ToUInt16(RxData, 50); SetRayState(0, 1, curErrorCode); if (curErrorCode != 0) { checkOutByte |= 0x02; }
                curErrorCode = BitConverter.ToUInt16(RxData, 52); SetRayState(0, 2, curErrorCode); if (curErrorCode != 0) { checkOutByte |= 0x04; }
                curErrorCode = BitConverter.ToUInt16(RxData, 54); SetRayState(0, 3, curErrorCode); if (curErrorCode != 0) { checkOutByte |= 0x08; }

                // For example, error codes on paths 1 and 3 give checkOutByte 0x05 and the text
                // "Ош. Л1 Л3".
                if (checkOutByte == 0)
                {
                    textBoxState1.Text = "Ошибок нет";
                }
                else
                {
                    textBoxState1.Text = "Ош.";
                    if ((checkOutByte & 0x01) != 0) { textBoxState1.Text += " Л1"; }
                    if ((checkOutByte & 0x02) != 0) { textBoxState1.Text += " Л2"; }
                    if ((checkOutByte & 0x04) != 0) { textBoxState1.Text += " Л3"; }
                    if ((checkOutByte & 0x08) != 0) { textBoxState1.Text += " Л4"; }
                }
            }
            else
            {
                // errsByte is local, so it counts failed channel reads within this tick only: 0, 1
                // or 2.
                errsByte++;
            }

            // Paints channel 0's measure boxes red on failure, or back to the normal colour on
            // success, so a recovered channel loses its red on the next good tick.
            ReadChannelMeasuresSetState(0, flag_status);

            flag_status = true;

            // Channel 1 uses a different second request argument and a different reply layout from
            // channel 0: volume at 18, status at 30, counters at 32 and 36, and only two path
            // error codes at 40 and 42.
            if (!obUS800.ACECP_ReadChannelMeasures(1, 3, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
            {
                if (!obUS800.ACECP_ReadChannelMeasures(1, 3, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    flag_status = false;
                }
            }

            if (flag_status)
            {
                this.textBoxConsumption2.Text = FltToStr_Conv(BitConverter.ToSingle(RxData, 6));
                this.textBoxVolume2.Text = DblToStr_Conv("{0:000000000000.0}", BitConverter.ToDouble(RxData, 18));
                this.textBoxState2.Text = BitConverter.ToUInt16(RxData, 30).ToString();

                this.textBoxWorkTime2.Text = (BitConverter.ToUInt32(RxData, 32) * 0.01).ToString();
                this.textBoxWorkTime2_2Rays.Text = (BitConverter.ToUInt32(RxData, 36) * 0.01).ToString();

                checkOutByte = 0;
                curErrorCode = BitConverter.ToUInt16(RxData, 40); SetRayState(1, 0, curErrorCode); if (curErrorCode != 0) { checkOutByte |= 0x01; }
                curErrorCode = BitConverter.ToUInt16(RxData, 42); SetRayState(1, 1, curErrorCode); if (curErrorCode != 0) { checkOutByte |= 0x02; }

                // Only bits 0x01 and 0x02 can be set, so the four cases cover every value and the
                // raw status number above is always replaced.
                switch (checkOutByte)
                {
                    case 0x00: textBoxState2.Text = "Ошибок нет"; break;
                    case 0x01: textBoxState2.Text = "Ош. Л1"; break;
                    case 0x02: textBoxState2.Text = "Ош. Л2"; break;
                    case 0x03: textBoxState2.Text = "Ош. Л1 Л2"; break;
                }
            }
            else
            {
                errsByte++;
            }

            ReadChannelMeasuresSetState(1, flag_status);

            // Only when both channel reads failed does the form turn red and the tick end early,
            // skipping the tab-specific and periodic reads; a single failure still lets the rest
            // run.
            if (errsByte > 1)
            {
                this.BackColor = Color.Red;
                this.timerExchange.Start();
                return;
            }
            else { this.BackColor = SystemColors.Control; }

            // Read US800M time and date
            if (tabControlUS800Options.SelectedTab.Name == "tabPageUS800")
            {
                // On a failed read, the device date and time boxes keep their previous text; the
                // PC time below is refreshed either way.
                if (obUS800.ACECP_ReadDeviceDateTime(ref RxData))
                {
                    try
                    {
                        // Reply bytes 4 to 9 hold the year minus 2000, then month, day, hour,
                        // minute and second. Out-of-range fields make the DateTime constructor
                        // throw, and the catch shows DateTime.MinValue instead.
                        dt = new DateTime(RxData[4] + 2000, RxData[5], RxData[6], RxData[7], RxData[8], RxData[9]);
                    }
                    catch { dt = default(DateTime); }

                    textBoxUSDate.Text = dt.ToLongDateString();
                    textBoxUSTime.Text = dt.ToLongTimeString();
                }

                // Read PC time and date
                curDateTime = DateTime.Now;
                textBoxPCDate.Text = curDateTime.ToLongDateString();
                textBoxPCTime.Text = curDateTime.ToLongTimeString();
            }
            else if (tabControlUS800Options.SelectedTab.Name == "tabPageChannel1")
            {
                flag_status = true;
                // Timer reads take a code with the channel in the high nibble and the path in the
                // low nibble, so codes 0 to 3 are channel 0's four paths. Each read is retried
                // once, like the measures.
                if (!obUS800.ACECP_ReadChannelTimers(0, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    if (!obUS800.ACECP_ReadChannelTimers(0, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        flag_status = false;
                    }
                }

                if (flag_status)
                {
                    // Timer reply layout: forward time as a float at 6, backward time at 10,
                    // difference at 14.
                    this.textBoxChannel1_TimeForward1.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 6));
                    this.textBoxChannel1_TimeBackward1.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 10));
                    // The average is computed in double and narrowed to float: forward 100.0 and
                    // backward 101.0 give 100.5.
                    this.textBoxChannel1_TimeAverage1.Text = FltToStr_Conv("{0:####0.0000}", Convert.ToSingle((BitConverter.ToSingle(RxData, 6) + BitConverter.ToSingle(RxData, 10)) / 2.0));
                    this.textBoxChannel1_DeltaT1.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 14));
                }

                // Colours this path's four boxes by the read result; on failure, the values from
                // the last good read stay on screen.
                ReadChannelTimersSetState(0, flag_status);

                flag_status = true;
                if (!obUS800.ACECP_ReadChannelTimers(1, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    if (!obUS800.ACECP_ReadChannelTimers(1, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        flag_status = false;
                    }
                }

                if (flag_status)
                {
                    // Backward is assigned before forward here; the two come from different
                    // offsets, so the order has no effect on the result.
                    this.textBoxChannel1_TimeBackward2.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 10));
                    this.textBoxChannel1_TimeForward2.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 6));
                    this.textBoxChannel1_TimeAverage2.Text = FltToStr_Conv("{0:####0.0000}", Convert.ToSingle((BitConverter.ToSingle(RxData, 6) + BitConverter.ToSingle(RxData, 10)) / 2.0));
                    this.textBoxChannel1_DeltaT2.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 14));
                }
                ReadChannelTimersSetState(1, flag_status);

                flag_status = true;
                if (!obUS800.ACECP_ReadChannelTimers(2, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    if (!obUS800.ACECP_ReadChannelTimers(2, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        flag_status = false;
                    }
                }

                if (flag_status)
                {
                    this.textBoxChannel1_TimeForward3.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 6));
                    this.textBoxChannel1_TimeBackward3.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 10));
                    this.textBoxChannel1_TimeAverage3.Text = FltToStr_Conv("{0:####0.0000}", Convert.ToSingle((BitConverter.ToSingle(RxData, 6) + BitConverter.ToSingle(RxData, 10)) / 2.0));
                    this.textBoxChannel1_DeltaT3.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 14));
                }
                ReadChannelTimersSetState(2, flag_status);

                flag_status = true;
                if (!obUS800.ACECP_ReadChannelTimers(3, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    if (!obUS800.ACECP_ReadChannelTimers(3, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        flag_status = false;
                    }
                }

                if (flag_status)
                {
                    this.textBoxChannel1_TimeForward4.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 6));
                    this.textBoxChannel1_TimeBackward4.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 10));
                    this.textBoxChannel1_TimeAverage4.Text = FltToStr_Conv("{0:####0.0000}", Convert.ToSingle((BitConverter.ToSingle(RxData, 6) + BitConverter.ToSingle(RxData, 10)) / 2.0));
                    this.textBoxChannel1_DeltaT4.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 14));
                }
                ReadChannelTimersSetState(3, flag_status);

                // (tmr_cntr + 8) % 10 is zero when tmr_cntr ends in 2, so channel 0's parameters
                // are reloaded every tenth tick, and only while ChannelConfigRead_Block is false.
                if ((((tmr_cntr + 8) % 10) == 0) && (ChannelConfigRead_Block == false))
                {
                    // FillParameters parses RxData right after the config read fills it, before
                    // any other request reuses the buffer.
                    if (obUS800.ACECP_ReadChannelConfig(0, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD)) { FillParameters(0, RxData); }
                }
            }
            else if (tabControlUS800Options.SelectedTab.Name == "tabPageChannel2")
            {
                flag_status = true;
                // Code 16 is 0x10, channel 1 path 0; code 17 below is 0x11, channel 1 path 1.
                if (!obUS800.ACECP_ReadChannelTimers(16, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    if (!obUS800.ACECP_ReadChannelTimers(16, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        flag_status = false;
                    }
                }

                if (flag_status)
                {
                    this.textBoxChannel2_TimeForward1.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 6));
                    this.textBoxChannel2_TimeBackward1.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 10));
                    this.textBoxChannel2_TimeAverage1.Text = FltToStr_Conv("{0:####0.0000}", Convert.ToSingle((BitConverter.ToSingle(RxData, 6) + BitConverter.ToSingle(RxData, 10)) / 2.0));
                    this.textBoxChannel2_DeltaT1.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 14));
                }
                ReadChannelTimersSetState(16, flag_status);

                flag_status = true;
                if (!obUS800.ACECP_ReadChannelTimers(17, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                {
                    if (!obUS800.ACECP_ReadChannelTimers(17, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        flag_status = false;
                    }
                }

                if (flag_status)
                {
                    this.textBoxChannel2_TimeForward2.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 6));
                    this.textBoxChannel2_TimeBackward2.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 10));
                    this.textBoxChannel2_TimeAverage2.Text = FltToStr_Conv("{0:####0.0000}", Convert.ToSingle((BitConverter.ToSingle(RxData, 6) + BitConverter.ToSingle(RxData, 10)) / 2.0));
                    this.textBoxChannel2_DeltaT2.Text = FltToStr_Conv("{0:####0.0000}", BitConverter.ToSingle(RxData, 14));
                }
                ReadChannelTimersSetState(17, flag_status);

                // Same ten-tick schedule as on the first channel tab, but reading channel 1's
                // parameters.
                if ((((tmr_cntr + 8) % 10) == 0) && (ChannelConfigRead_Block == false))
                {
                    if (obUS800.ACECP_ReadChannelConfig(1, ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD)) { FillParameters(1, RxData); }
                }
            }

            // (tmr_cntr + 9) % 10 is zero when tmr_cntr ends in 1, one tick before the parameter
            // reload. Each part runs only while its own flag, flag_DeviceConfigRead or
            // flag_PortConfigRead, is true.
            if (((tmr_cntr + 9) % 10) == 0)
            {
                if (flag_DeviceConfigRead == true)
                {
                    if (obUS800.ACECP_ReadDeviceConfig(ref RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                    {
                        FillDeviceConfig(RxData);
                    }
                }

                if (flag_PortConfigRead == true)
                {
                    // Both ports are read in turn, each reply parsed before the second read
                    // overwrites the buffer; a failed read keeps that port's controls as they are.
                    if (obUS800.ACECP_ReadPortConfig(0, ref RxData))
                    {
                        FillPortConfig(0, RxData);
                    }

                    if (obUS800.ACECP_ReadPortConfig(1, ref RxData))
                    {
                        FillPortConfig(1, RxData);
                    }
                }
            }

            // Every fifth tick, the RAM/ROM comparison sets whether the flash buttons are enabled.
            if ((tmr_cntr % 5) == 0)
            {
                if (obUS800.ACECP_VerifyRAMROMConfigs(ref RxData))
                {
                    // A zero in byte 4 disables both flash buttons; any other value enables them.
                    if (RxData[4] == 0x00)
                    {
                        this.buttonSaveToFlash.Enabled = false;
                        this.buttonLoadFromFlash.Enabled = false;
                    }
                    else
                    {
                        this.buttonSaveToFlash.Enabled = true;
                        this.buttonLoadFromFlash.Enabled = true;
                    }
                }
                else
                {
                    // When the request fails, the buttons are enabled, the same as for a non-zero
                    // answer.
                    this.buttonSaveToFlash.Enabled = true;
                    this.buttonLoadFromFlash.Enabled = true;
                }
            }

            // Both exits, this one and the early return above, restart the timer, so polling
            // resumes after a normal tick.
            this.timerExchange.Start();
        }

        /// <summary>
        /// Colours channel 0's or channel 1's consumption, volume and work time boxes red when
        /// State is false and with the normal control colour when it is true; other channel numbers
        /// change nothing. The state box and the two-path work time box are not recoloured.
        /// </summary>
        private void ReadChannelMeasuresSetState(byte ChannelNum, bool State)
        {
            Color DisplayBackColor;

            if (State) { DisplayBackColor = SystemColors.Control; }
            else { DisplayBackColor = Color.Red; }

            if (ChannelNum == 0)
            {
                this.textBoxConsumption1.BackColor = DisplayBackColor;
                this.textBoxVolume1.BackColor = DisplayBackColor;
                this.textBoxWorkTime1.BackColor = DisplayBackColor;
            }
            else if (ChannelNum == 1)
            {
                this.textBoxConsumption2.BackColor = DisplayBackColor;
                this.textBoxVolume2.BackColor = DisplayBackColor;
                this.textBoxWorkTime2.BackColor = DisplayBackColor;
            }
        }

        /// <summary>
        /// Colours one path's forward, backward, average and difference boxes by State. ChannelRay
        /// packs the channel in the high nibble and the path in the low nibble. Channel 0 has paths
        /// 0 to 3 and channel 1 has paths 0 and 1; any other combination changes nothing.
        /// </summary>
        private void ReadChannelTimersSetState(byte ChannelRay, bool State)
        {
            Color DisplayBackColor;
            // For example, ChannelRay 17 is 0x11: (0x11 & 0xF0) >> 4 gives channel 1, and 0x11 &
            // 0x0F gives path 1.
            byte ChannelNum = Convert.ToByte((ChannelRay & 0xF0) >> 4);
            byte RayNum = Convert.ToByte((ChannelRay & 0x0F));

            if (State) { DisplayBackColor = SystemColors.Control; }
            else { DisplayBackColor = Color.Red; }

            if (ChannelNum == 0)
            {
                switch (RayNum)
                {
                    case 0:
                        this.textBoxChannel1_TimeForward1.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeBackward1.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeAverage1.BackColor = DisplayBackColor;
                        this.textBoxChannel1_DeltaT1.BackColor = DisplayBackColor;
                        break;
                    case 1:
                        this.textBoxChannel1_TimeForward2.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeBackward2.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeAverage2.BackColor = DisplayBackColor;
                        this.textBoxChannel1_DeltaT2.BackColor = DisplayBackColor;
                        break;
                    case 2:
                        this.textBoxChannel1_TimeForward3.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeBackward3.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeAverage3.BackColor = DisplayBackColor;
                        this.textBoxChannel1_DeltaT3.BackColor = DisplayBackColor;
                        break;
                    case 3:
                        this.textBoxChannel1_TimeForward4.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeBackward4.BackColor = DisplayBackColor;
                        this.textBoxChannel1_TimeAverage4.BackColor = DisplayBackColor;
                        this.textBoxChannel1_DeltaT4.BackColor = DisplayBackColor;
                        break;
                }
            }
            else if (ChannelNum == 1)
            {
                switch (RayNum)
                {
                    case 0:
                        this.textBoxChannel2_TimeForward1.BackColor = DisplayBackColor;
                        this.textBoxChannel2_TimeBackward1.BackColor = DisplayBackColor;
                        this.textBoxChannel2_TimeAverage1.BackColor = DisplayBackColor;
                        this.textBoxChannel2_DeltaT1.BackColor = DisplayBackColor;
                        break;
                    case 1:
                        this.textBoxChannel2_TimeForward2.BackColor = DisplayBackColor;
                        this.textBoxChannel2_TimeBackward2.BackColor = DisplayBackColor;
                        this.textBoxChannel2_TimeAverage2.BackColor = DisplayBackColor;
                        this.textBoxChannel2_DeltaT2.BackColor = DisplayBackColor;
                        break;
                }
            }
        }

        /// <summary>
        /// The timer is stopped before the port is closed so that no tick starts an exchange on a
        /// closed port.
        /// </summary>
        private void frmMonitor_US800M_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timerExchange.Stop();

            obUS800.mySerialPortClose();
        }

        private void buttonSyncDateTime_Click(object sender, EventArgs e)
        {
            byte[] arrParams = new byte[128];

            // The form puts nothing into the 128-byte buffer before the call.
            obUS800.ACECP_WriteDeviceDateTime(ref arrParams);
        }

        /// <summary>
        /// Colours one path label red for a non-zero error code and with the normal colour for
        /// zero. For channel 0 it picks among four labels, with any Ray of 3 or more landing on the
        /// fourth. Any other Channel value goes to channel 2's labels, with any Ray from 1 up
        /// landing on the second.
        /// </summary>
        private void SetRayState(byte Channel, byte Ray, ushort State)
        {
            Color curColor;

            if (State == 0) { curColor = SystemColors.Control; }
            else { curColor = Color.Red; }

            if (Channel == 0)
            {
                if (Ray == 0) { this.labelChannel1_Ray1.BackColor = curColor; }
                else if (Ray == 1) { this.labelChannel1_Ray2.BackColor = curColor; }
                else if (Ray == 2) { this.labelChannel1_Ray3.BackColor = curColor; }
                else { this.labelChannel1_Ray4.BackColor = curColor; }
            }
            else
            {
                if (Ray == 0) { this.labelChannel2_Ray1.BackColor = curColor; }
                else { this.labelChannel2_Ray2.BackColor = curColor; }
            }
        }

        private void SetChangeOptionsMode()
        {
        }

        private void buttonChangeOptions_Click(object sender, EventArgs e)
        {
            SetChangeOptionsMode();
        }

        /// <summary>
        /// Writes both ports' settings and the device settings from the form, then reloads all
        /// three from the device so the controls show what it now holds. A port whose address text
        /// GetPortConfig rejects is simply not written.
        /// </summary>
        private void buttonApplyChanges_Click(object sender, EventArgs e)
        {
            byte[] RxData = new byte[256];

            // RxData is reused for all three writes: each Get call fills bytes 0 and 1, and the
            // matching write is sent before the next Get overwrites them.
            if (GetPortConfig(0, ref RxData))
            {
                obUS800.ACECP_WritePortConfig(0, RxData);
            }

            if (GetPortConfig(1, ref RxData))
            {
                obUS800.ACECP_WritePortConfig(1, RxData);
            }

            if (GetDeviceConfig(ref RxData))
            {
                obUS800.ACECP_WriteDeviceConfig(RxData, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
            }

            SetViewOptionsMode();
        }

        private void buttonDiscardChanges_Click(object sender, EventArgs e)
        {
            // Discarding reloads the settings from the device, replacing any edits in the
            // controls.
            SetViewOptionsMode();
        }

        private void panelMeasures_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reads the device configuration and both port configurations, and shows each one whose
        /// read succeeded; a failed read leaves those controls as they are. Unlike the timer's
        /// reads, these are not gated by flag_DeviceConfigRead or flag_PortConfigRead.
        /// </summary>
        private void SetViewOptionsMode()
        {
            byte[] arrParams = new byte[256];

            // Устройство
            if (obUS800.ACECP_ReadDeviceConfig(ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD)) { FillDeviceConfig(arrParams); }

            if (obUS800.ACECP_ReadPortConfig(0, ref arrParams)) { FillPortConfig(0, arrParams); }

            if (obUS800.ACECP_ReadPortConfig(1, ref arrParams)) { FillPortConfig(1, arrParams); }
        }

        private bool CheckOptionsProtectJumper()
        {
            return true;
        }
    }
}
