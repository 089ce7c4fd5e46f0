/*
 * Builds the byte record of one measuring channel's settings from the form's text boxes, and sends
 * edited channel or device settings to the device. Double-clicking a field calls one of four edit
 * methods. Each raises ChannelConfigRead_Block, opens a shared input dialog and copies the
 * accepted value into the text box. It then rebuilds the whole record from every text box, through
 * GetChannelConfig or GetDeviceConfig, and writes it, retrying once on failure. Because the record
 * comes from the text boxes and not from device state, the box must be updated before the rebuild.
 * The dialogs' fields are cleared afterwards because each dialog instance is shared by all
 * handlers.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CountersControl
{
    public partial class frmMonitor_US800M : Form
    {
        #region **************************** ЧТЕНИЕ\ЗАПИСЬ КОНФИГА КАНАЛОВ **************************

        /* Процедура готовит массив параметров ПР в ответ на запрос */
        bool GetChannelConfig(byte ChannelNum, ref byte[] arrParams)
        {
            // Fills arrParams in place with a 130-byte record for channel 0 or 1 and returns true.
            // If any parse fails it returns false, leaving the buffer partly written. For any
            // other ChannelNum nothing is written and the result is still true. The caller
            // supplies the buffer (the edit methods pass 256 bytes), and no bounds check is made
            // here.
            double dbl;
            UInt16 uint16Val;
            // i is the write offset into arrParams. Only one channel block runs per call, so it
            // starts at 0 in either block, and a byte is wide enough for the final offset of 130.
            byte i = 0;
            byte j;
            // RaysUsed is copied into the record as typed; it does not decide how many ray blocks
            // follow, since two are packed in every case.
            byte RaysUsed;

            dbl = 0;
            uint16Val = 0;

            // Channel 0 reads the text boxes whose names end in 1 or carry Channel1.
            if (ChannelNum == 0)
            {
            //Первый канал
                try
                {
                    //Коэффициент расхода Кр
                    dbl = Convert.ToDouble(textBoxConsumptionGain1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Диаметр трубопровода
                    dbl = Convert.ToDouble(textBoxInnerDiameter1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Вес импульса
                    dbl = Convert.ToDouble(textBoxPulseWeight1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Калибровка 4 мА
                    dbl = Convert.ToDouble(textBoxChannel1_Calibr4mA.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Калибровка 20 мА
                    dbl = Convert.ToDouble(textBoxChannel1_Calibr20mA.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Кинематическая вязкость
                    dbl = Convert.ToDouble(textBoxViscosity1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Шероховатость
                    dbl = Convert.ToDouble(textBoxRoughness1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Напряжение, подаваемое на ПЭП
                    uint16Val = Convert.ToUInt16(textBoxVoltage1.Text);
                    // Convert.ToUInt16 throws for negative text or text above 65535. Values from
                    // 4096 to 65535 are clamped to 4095 and the box is rewritten so that screen
                    // and record agree; for example, 5000 becomes 4095.
                    if (uint16Val > 4095)
                    {
                        uint16Val = 4095;
                        textBoxVoltage1.Text = "4095";
                    }
                    // The voltage takes offsets 56 and 57.
                    Array.Copy(BitConverter.GetBytes(uint16Val), 0, arrParams, i, 2);
                    i += 2;

                    //Отсечка низкой скорости
                    dbl = Convert.ToDouble(textBoxDeadZone1.Text);
                    // The dead-zone setting is sent as an index into valDeadZone, not as the
                    // number itself. The for initializer presets the byte to 1, and the first
                    // element exactly equal (double ==) to the parsed value overwrites it with its
                    // index. For example, if the third element matches, offset 58 gets 2; a value
                    // with no exact match leaves 1.
                    for (arrParams[i] = 1, j = 0; j < valDeadZone.Length; j++)
                    {
                        if (valDeadZone[j] == dbl)
                        {
                            arrParams[i] = j;
                            break;
                        }
                    }
                    i++;

                    //Время усреднения
                    dbl = Convert.ToDouble(textBoxAveragingTime1.Text);
                    // Same index lookup, against valAveragingTime, written at offset 59 with the
                    // same default of 1.
                    for (arrParams[i] = 1, j = 0; j < valAveragingTime.Length; j++)
                    {
                        if (valAveragingTime[j] == dbl)
                        {
                            arrParams[i] = j;
                            break;
                        }
                    }
                    i++;

                    //Окно приема
                    uint16Val = Convert.ToUInt16(textBoxWindow1.Text);
                    // The window is clamped to 3000 the same way as the voltage and is stored at
                    // offsets 60 and 61.
                    if (uint16Val > 3000)
                    {
                        uint16Val = 3000;
                        textBoxWindow1.Text = "3000";
                    }
                    Array.Copy(BitConverter.GetBytes(uint16Val), 0, arrParams, i, 2);
                    i += 2;

                    //ПЭП К
                    if (textBoxSensorType1.Text == "ПЭП 6-4")
                        arrParams[i] = 1;
                    else if (textBoxSensorType1.Text == "ПЭП К 3-4")
                        arrParams[i] = 2;
                    else
                        arrParams[i] = 0;
                    // The sensor-type byte just set at offset 62 comes from an exact caption
                    // match: 1 and 2 for the two listed captions, and 0 for any other text,
                    // including an empty box.
                    i++;

                    //Выходы ЭБ
                    if (textBoxOutputs1.Text == "Откл. при реверсе")
                        arrParams[i] = 1;
                    else
                        arrParams[i] = 0;
                    // Outputs byte at offset 63: 1 only for the exact caption, otherwise 0.
                    i++;

                    //Режим работы
                    if (textBoxVolumeCounterMode1.Text == "В одном направлении")
                        arrParams[i] = 1;
                    else if (textBoxVolumeCounterMode1.Text == "Реверсивный")
                        arrParams[i] = 2;
                    else
                        arrParams[i] = 0;
                    // Mode byte at offset 64: 1 and 2 for the two listed captions, otherwise 0.
                    // All three mappings compare whole strings, so they must track the texts the
                    // list dialog puts in the boxes.
                    i++;

                    //Количество лучей ПЭП
                    RaysUsed = Convert.ToByte(textBoxRaysAmount1.Text);
                    // Convert.ToByte throws for text outside 0 to 255, which returns false; the
                    // count is stored at offset 65.
                    arrParams[i] = RaysUsed;
                    i++;

                    //База датчиков
                    dbl = Convert.ToDouble(textBoxSensorsBase_Channel1_Ray1.Text);
                    // Ray 1 block: base, zero offset, cable length and correction coefficient, as
                    // four doubles at offsets 66 through 97.
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Смещение нуля
                    dbl = Convert.ToDouble(textBoxTimeOffset_Channel1_Ray1.Text) / 1000;
                    // The zero offset is divided by 1000 before packing, so a box showing 250 (its
                    // edit caption says nanoseconds) is sent as 0.25.
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Длина кабеля
                    dbl = Convert.ToDouble(textBoxCableLength_Channel1_Ray1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Коэффициент коррекции
                    dbl = Convert.ToDouble(textBoxCorrectionCoeff_Channel1_Ray1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //База датчиков
                    dbl = Convert.ToDouble(textBoxSensorsBase_Channel1_Ray2.Text);
                    // The ray 2 block follows at offsets 98 through 129, in the same field order
                    // as ray 1, and ends the record at 130.
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Смещение нуля
                    dbl = Convert.ToDouble(textBoxTimeOffset_Channel1_Ray2.Text) / 1000;
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Длина кабеля
                    dbl = Convert.ToDouble(textBoxCableLength_Channel1_Ray2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Коэффициент коррекции
                    dbl = Convert.ToDouble(textBoxCorrectionCoeff_Channel1_Ray2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;
                }
                catch
                {
                    // Any parse or conversion exception lands here. Bytes already copied stay in
                    // the buffer, and the edit methods skip the write on false.
                    return false;
                }
            }
            // Channel 1 repeats the channel 0 layout byte for byte, using the boxes whose names
            // end in 2 or carry Channel2. A change to one block's order or encoding has to be
            // mirrored in the other, or the two channels send differently shaped records.
            if (ChannelNum == 1)
            {
            //Второй канал
                try
                {
                    //Коэффициент расхода Кр
                    dbl = Convert.ToDouble(textBoxConsumptionGain2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Диаметр трубопровода
                    dbl = Convert.ToDouble(textBoxInnerDiameter2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Вес импульса
                    dbl = Convert.ToDouble(textBoxPulseWeight2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Калибровка 4 мА
                    dbl = Convert.ToDouble(textBoxChannel2_Calibr4mA.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Калибровка 20 мА
                    dbl = Convert.ToDouble(textBoxChannel2_Calibr20mA.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Кинематическая вязкость
                    dbl = Convert.ToDouble(textBoxViscosity2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Шероховатость
                    dbl = Convert.ToDouble(textBoxRoughness2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Напряжение, подаваемое на ПЭП
                    uint16Val = Convert.ToUInt16(textBoxVoltage2.Text);
                    if (uint16Val > 4095)
                    {
                        uint16Val = 4095;
                        textBoxVoltage2.Text = "4095";
                    }
                    Array.Copy(BitConverter.GetBytes(uint16Val), 0, arrParams, i, 2);
                    i += 2;

                    //Отсечка низкой скорости
                    dbl = Convert.ToDouble(textBoxDeadZone2.Text);
                    for (arrParams[i] = 1, j = 0; j < valDeadZone.Length; j++)
                    {
                        if (valDeadZone[j] == dbl)
                        {
                            arrParams[i] = j;
                            break;
                        }
                    }
                    i++;

                    //Время усреднения
                    dbl = Convert.ToDouble(textBoxAveragingTime2.Text);
                    for (arrParams[i] = 1, j = 0; j < valAveragingTime.Length; j++)
                    {
                        if (valAveragingTime[j] == dbl)
                        {
                            arrParams[i] = j;
                            break;
                        }
                    }
                    i++;

                    //Окно приема
                    uint16Val = Convert.ToUInt16(textBoxWindow2.Text);
                    if (uint16Val > 3000)
                    {
                        uint16Val = 3000;
                        textBoxWindow2.Text = "3000";
                    }
                    Array.Copy(BitConverter.GetBytes(uint16Val), 0, arrParams, i, 2);
                    i += 2;

                    //ПЭП К
                    if (textBoxSensorType2.Text == "ПЭП 6-4")
                        arrParams[i] = 1;
                    else if (textBoxSensorType2.Text == "ПЭП К 3-4")
                        arrParams[i] = 2;
                    else
                        arrParams[i] = 0;
                    i++;

                    //Выходы ЭБ
                    if (textBoxOutputs2.Text == "Откл. при реверсе")
                        arrParams[i] = 1;
                    else
                        arrParams[i] = 0;
                    i++;

                    //Режим работы
                    if (textBoxVolumeCounterMode2.Text == "В одном направлении")
                        arrParams[i] = 1;
                    else if (textBoxVolumeCounterMode2.Text == "Реверсивный")
                        arrParams[i] = 2;
                    else
                        arrParams[i] = 0;
                    i++;

                    //Количество лучей ПЭП
                    RaysUsed = Convert.ToByte(textBoxRaysAmount2.Text);
                    arrParams[i] = RaysUsed;
                    i++;

                    //База датчиков
                    dbl = Convert.ToDouble(textBoxSensorsBase_Channel2_Ray1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Смещение нуля
                    dbl = Convert.ToDouble(textBoxTimeOffset_Channel2_Ray1.Text) / 1000;
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Длина кабеля
                    dbl = Convert.ToDouble(textBoxCableLength_Channel2_Ray1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Коэффициент коррекции
                    dbl = Convert.ToDouble(textBoxCorrectionCoeff_Channel2_Ray1.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //База датчиков
                    dbl = Convert.ToDouble(textBoxSensorsBase_Channel2_Ray2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Смещение нуля
                    dbl = Convert.ToDouble(textBoxTimeOffset_Channel2_Ray2.Text) / 1000;
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Длина кабеля
                    dbl = Convert.ToDouble(textBoxCableLength_Channel2_Ray2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;

                    //Коэффициент коррекции
                    dbl = Convert.ToDouble(textBoxCorrectionCoeff_Channel2_Ray2.Text);
                    Array.Copy(BitConverter.GetBytes(dbl), 0, arrParams, i, 8);
                    i += 8;
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region ***************************** ОКНА РЕДАКТИРОВАНИЯ ПАРАМЕТРОВ ПР ***********************************
        /// <summary>
        /// Edits one numeric channel setting. It checks the settings jumper and shows frmParamInput
        /// with the current text. On OK it writes the accepted value into txtbox, then rebuilds and
        /// sends the whole channel record. txtbox comes by ref from the handlers, but only its Text
        /// is changed.
        /// </summary>
        private void EditChannelParam(byte ChannelNum, ref TextBox txtbox, string paramname)
        {
            byte[] arrParams = new byte[256];

            // The jumper check returns before the read-block flag is raised, so this early exit
            // leaves the flag as it was.
            if (!CheckOptionsProtectJumper())
            {
                MessageBox.Show("Не установлена перемычка замены настроек");
                return;
            }

            // The flag stays true from before the dialog until after the write, and is cleared at
            // the end of the method.
            ChannelConfigRead_Block = true;

            frmParamInput.ParamName = paramname;
            // Channel edits tell the dialog the main CPU board device ID.
            frmParamInput.DevID = Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD;
            // The dialog opens with the box's current text.
            frmParamInput.TextBoxVal = txtbox.Text;
            if (frmParamInput.ShowDialog() == DialogResult.OK)
            {
                UInt16 uint16Val;
                float singleval;

                // The window and the signal level are taken as integers, and every other setting is
                // taken from the dialog's float value. The branch depends on these captions matching
                // exactly the text passed by the click handlers.
                if ((paramname == "Окно, мкс") || (paramname == "Уровень сигнала"))
                {
                    uint16Val = frmParamInput.UInt16Value;
                    txtbox.Text = uint16Val.ToString();
                }
                else
                {
                    // Float settings pass through float and float.ToString, so the box, and then
                    // the double GetChannelConfig sends, keeps about seven significant digits. For
                    // example, 0.123456789012 comes back as 0.1234568.
                    singleval = frmParamInput.SingleValue;
                    txtbox.Text = singleval.ToString();
                }

                // The record is rebuilt from all the boxes after txtbox was updated, so the new
                // value is included. If any box fails to parse, nothing is sent, though the box
                // keeps the new text. The write is tried at most twice, and the second result is
                // not checked.
                if (GetChannelConfig(ChannelNum, ref arrParams))
                    //Запись конфигурации прибора
                    if (!obUS800.ACECP_WriteChannelConfig(ChannelNum, ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                        //Повтор записи конфигурации прибора, если с первого раза не записалась
                        obUS800.ACECP_WriteChannelConfig(ChannelNum, ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
            }

            // frmParamInput is one instance shared by all numeric edits, so its value and caption
            // are cleared before the next handler uses it. This runs whether or not the dialog was
            // accepted.
            frmParamInput.SingleValue = 0;
            frmParamInput.ParamName = "";
            ChannelConfigRead_Block = false;
        }

        /// <summary>
        /// Edits a channel setting picked from a list through frmParamListInput, then rebuilds and
        /// sends the channel record. On channel 0, the caption "Вес младшего разряда" sends the
        /// device record instead. The jumper check and read-block flag work as in EditChannelParam.
        /// </summary>
        private void EditChannelListParam(byte ChannelNum, ref TextBox txtbox, string paramname)
        {
            byte[] arrParams = new byte[256];
            byte byteVal, RaysUsed;

            if (!CheckOptionsProtectJumper())
            {
                MessageBox.Show("Не установлена перемычка замены настроек");
                return;
            }

            ChannelConfigRead_Block = true;

            frmParamListInput.ParamName = paramname;
            frmParamListInput.DevID = Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD;
            frmParamListInput.TextBoxVal = txtbox.Text;

            // The rays count is read before the dialog opens, so the old value is still known
            // after a new one is picked. Unreadable text counts as 2, which rules out the ray copy
            // below.
            if (ChannelNum == 0)
            {
            /* ПЕРВЫЙ КАНАЛ */
                try { RaysUsed = Convert.ToByte(textBoxRaysAmount1.Text); }
                catch { RaysUsed = 2; }

                if (frmParamListInput.ShowDialog() == DialogResult.OK)
                {
                    byteVal = frmParamListInput.ByteValue;

                    // This caption writes the device record built by GetDeviceConfig. Channel 1
                    // has no such branch, so the same caption there takes the channel path.
                    if (paramname == "Вес младшего разряда")
                    {
                        txtbox.Text = frmParamListInput.TextBoxVal;

                        //Получить конфигурацию
                        if (GetDeviceConfig(ref arrParams))
                            //Запись конфигурации прибора
                            if (!obUS800.ACECP_WriteDeviceConfig(arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                                //Повтор записи конфигурации прибора, если с первого раза не записалась
                                obUS800.ACECP_WriteDeviceConfig(arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
                    }
                    else
                    {
                        // Going from 1 ray to 2 copies ray 1's cable length, coefficient and base
                        // into the ray 2 boxes, and resets ray 2's zero offset to a formatted
                        // zero, before the record is rebuilt. The newly used ray is therefore sent
                        // with ray 1's geometry. For example, with RaysUsed 1 and a pick of 2, the
                        // ray 2 base becomes the ray 1 base.
                        if (paramname == "Количество лучей" && RaysUsed == 1 && byteVal == 2)
                        {
                            textBoxCableLength_Channel1_Ray2.Text = textBoxCableLength_Channel1_Ray1.Text;
                            textBoxCorrectionCoeff_Channel1_Ray2.Text = textBoxCorrectionCoeff_Channel1_Ray1.Text;
                            textBoxSensorsBase_Channel1_Ray2.Text = textBoxSensorsBase_Channel1_Ray1.Text;
                            textBoxTimeOffset_Channel1_Ray2.Text = DblToStr_Conv("{0:0.000}", 0);
                        }

                        // The chosen item's text, not byteVal, goes into the box. GetChannelConfig
                        // re-encodes it by index lookup or caption match, so dialog texts must
                        // match those tables and captions.
                        txtbox.Text = frmParamListInput.TextBoxVal;

                        //Получить конфигурацию
                        if (GetChannelConfig(ChannelNum, ref arrParams))
                            //Запись конфигурации прибора
                            if (!obUS800.ACECP_WriteChannelConfig(ChannelNum, ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                                //Повтор записи конфигурации прибора, если с первого раза не записалась
                                obUS800.ACECP_WriteChannelConfig(ChannelNum, ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
                    }
                }
            }
            else if (ChannelNum == 1)
            {
            /* ВТОРОЙ КАНАЛ */
                try { RaysUsed = Convert.ToByte(textBoxRaysAmount2.Text); }
                catch { RaysUsed = 2; }

                // Channel 1 follows the same steps as channel 0, with the Channel2 boxes.
                if (frmParamListInput.ShowDialog() == DialogResult.OK)
                {
                    byteVal = frmParamListInput.ByteValue;

                    if (paramname == "Количество лучей" && RaysUsed == 1 && byteVal == 2)
                    {
                        textBoxCableLength_Channel2_Ray2.Text = textBoxCableLength_Channel2_Ray1.Text;
                        textBoxCorrectionCoeff_Channel2_Ray2.Text = textBoxCorrectionCoeff_Channel2_Ray1.Text;
                        textBoxSensorsBase_Channel2_Ray2.Text = textBoxSensorsBase_Channel2_Ray1.Text;
                        textBoxTimeOffset_Channel2_Ray2.Text = DblToStr_Conv("{0:0.000}", 0);
                    }

                    txtbox.Text = frmParamListInput.TextBoxVal;

                    //Получить конфигурацию
                    if (GetChannelConfig(ChannelNum, ref arrParams))
                        //Запись конфигурации прибора
                        if (!obUS800.ACECP_WriteChannelConfig(ChannelNum, ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                            //Повтор записи конфигурации прибора, если с первого раза не записалась
                            obUS800.ACECP_WriteChannelConfig(ChannelNum, ref arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
                }
            }

            // The shared dialog's state is cleared for every ChannelNum, including values that
            // opened no dialog.
            frmParamListInput.SingleValue = 0;
            frmParamListInput.ByteValue = 0;
            frmParamListInput.ParamName = "";
            ChannelConfigRead_Block = false;
        }

        #endregion

        #region ***************************** ОКНА РЕДАКТИРОВАНИЯ ПАРАМЕТРОВ УСТРОЙСТВА ***********************************
        /// <summary>
        /// Edits a device-wide numeric setting. It has no jumper check; after OK it rebuilds the
        /// device record with GetDeviceConfig and writes it, retrying once.
        /// </summary>
        private void EditDeviceParam(ref TextBox txtbox, string paramname)
        {
            byte[] arrParams = new byte[256];

            ChannelConfigRead_Block = true;

            frmParamInput.ParamName = paramname;
            frmParamInput.TextBoxVal = txtbox.Text;
            if (frmParamInput.ShowDialog() == DialogResult.OK)
            {
                UInt16 uint16Val;

                // Only these two captions copy the dialog's integer into the box. For any other
                // caption the box keeps its previous text, and the device record is rebuilt from
                // it.
                if (paramname == "Цифровой индикатор" || paramname == "Количество каналов")
                {
                    uint16Val = frmParamInput.UInt16Value;
                    txtbox.Text = uint16Val.ToString();
                }

                //Получить конфигурацию
                if (GetDeviceConfig(ref arrParams))
                //Запись конфигурации прибора
                {
                    if (!obUS800.ACECP_WriteDeviceConfig(arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                        //Повтор записи конфигурации прибора, если с первого раза не записалась
                        obUS800.ACECP_WriteDeviceConfig(arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
                }
            }

            // Clears the shared numeric dialog as EditChannelParam does, so a later channel edit
            // does not see this caption.
            frmParamInput.SingleValue = 0;
            frmParamInput.ParamName = "";
            ChannelConfigRead_Block = false;
        }

        /// <summary>
        /// List-based device edit: on OK the chosen text goes into the box, and the device record
        /// is rebuilt from the boxes by GetDeviceConfig and written, retrying once.
        /// </summary>
        private void EditDeviceListParam(ref TextBox txtbox, string paramname)
        {
            byte[] arrParams = new byte[256];

            ChannelConfigRead_Block = true;

            frmParamListInput.ParamName = paramname;
            frmParamListInput.TextBoxVal = txtbox.Text;

            if (frmParamListInput.ShowDialog() == DialogResult.OK)
            {
                byte byteVal = frmParamListInput.ByteValue;
                txtbox.Text = frmParamListInput.TextBoxVal;

                //Получить конфигурацию
                if (GetDeviceConfig(ref arrParams))
                //Запись конфигурации прибора
                {
                    if (!obUS800.ACECP_WriteDeviceConfig(arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD))
                        //Повтор записи конфигурации прибора, если с первого раза не записалась
                        obUS800.ACECP_WriteDeviceConfig(arrParams, Obmen.ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD);
                }
            }

            // Same reset of the shared list dialog as in EditChannelListParam.
            frmParamListInput.SingleValue = 0;
            frmParamListInput.ByteValue = 0;
            frmParamListInput.ParamName = "";
            ChannelConfigRead_Block = false;
        }

        #endregion

        #region ************************************ ОБРАБОТЧИКИ КЛИКОВ НА ПАРАМЕТРЫ КАНАЛОВ ******************
        /// <summary>
        /// Channel 0 handlers each pass their own box by ref together with a caption. The caption
        /// selects the integer or float path in EditChannelParam and labels the dialog, so it must
        /// match those strings exactly.
        /// </summary>
        private void textBoxInnerDiameter1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxInnerDiameter1, "Внутренний диаметр, м"); }
        private void textBoxConsumptionGain1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxConsumptionGain1, "Шкала, м3/ч"); }
        private void textBoxViscosity1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxViscosity1, "Вязкость, м2/с"); }
        private void textBoxRoughness1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxRoughness1, "Шероховатость"); }
        /// <summary>
        /// This caption is one of the two that EditChannelParam reads as an integer.
        /// </summary>
        private void textBoxWindow1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxWindow1, "Окно, мкс"); }
        /// <summary>
        /// List-valued settings go through EditChannelListParam; GetChannelConfig later turns their
        /// texts into bytes.
        /// </summary>
        private void textBoxDeadZone1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(0, ref textBoxDeadZone1, "Отсечка, %"); }
        private void textBoxAveragingTime1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(0, ref textBoxAveragingTime1, "Время усреднения, с"); }
        private void textBoxPulseWeight1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxPulseWeight1, "Вес импульса"); }
        private void textBoxSensorType1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(0, ref textBoxSensorType1, "Тип датчика"); }
        private void textBoxOutputs1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(0, ref textBoxOutputs1, "Выходы ЭБ"); }
        private void textBoxVolumeCounterMode1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(0, ref textBoxVolumeCounterMode1, "Режим работы"); }
        /// <summary>
        /// The rays caption is what triggers the ray 2 copy in EditChannelListParam when the count
        /// goes from 1 to 2.
        /// </summary>
        private void textBoxRaysAmount1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(0, ref textBoxRaysAmount1, "Количество лучей"); }
        private void textBoxVolumeUnit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Per-ray edits reuse the same captions for each ray, so the dialog cannot tell which ray
        /// is being edited.
        /// </summary>
        private void textBoxSensorsBase_Channel1_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxSensorsBase_Channel1_Ray1, "База датчиков, м"); }
        private void textBoxTimeOffset_Channel1_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxTimeOffset_Channel1_Ray1, "Смещение нуля, нс"); }
        private void textBoxCableLength_Channel1_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCableLength_Channel1_Ray1, "Длина кабеля, м"); }
        private void textBoxCorrectionCoeff_Channel1_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCorrectionCoeff_Channel1_Ray1, "Коэфф. коррекции"); }
        private void textBoxSensorsBase_Channel1_Ray2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxSensorsBase_Channel1_Ray2, "База датчиков, м"); }
        private void textBoxTimeOffset_Channel1_Ray2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxTimeOffset_Channel1_Ray2, "Смещение нуля, нс"); }
        private void textBoxCableLength_Channel1_Ray2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCableLength_Channel1_Ray2, "Длина кабеля, м"); }
        private void textBoxCorrectionCoeff_Channel1_Ray2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCorrectionCoeff_Channel1_Ray2, "Коэфф. коррекции"); }
        /// <summary>
        /// The ray 3 and ray 4 boxes update their own text. The record GetChannelConfig builds
        /// holds only ray 1 and ray 2 values, so these edits resend the channel record built from
        /// the other boxes.
        /// </summary>
        private void textBoxSensorsBase_Channel1_Ray3_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxSensorsBase_Channel1_Ray3, "База датчиков, м"); }
        private void textBoxTimeOffset_Channel1_Ray3_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxTimeOffset_Channel1_Ray3, "Смещение нуля, нс"); }
        private void textBoxCableLength_Channel1_Ray3_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCableLength_Channel1_Ray3, "Длина кабеля, м"); }
        private void textBoxCorrectionCoeff_Channel1_Ray3_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCorrectionCoeff_Channel1_Ray3, "Коэфф. коррекции"); }
        private void textBoxSensorsBase_Channel1_Ray4_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxSensorsBase_Channel1_Ray4, "База датчиков, м"); }
        private void textBoxTimeOffset_Channel1_Ray4_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxTimeOffset_Channel1_Ray4, "Смещение нуля, нс"); }
        private void textBoxCableLength_Channel1_Ray4_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCableLength_Channel1_Ray4, "Длина кабеля, м"); }
        private void textBoxCorrectionCoeff_Channel1_Ray4_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(0, ref textBoxCorrectionCoeff_Channel1_Ray4, "Коэфф. коррекции"); }
        
        /// <summary>
        /// Passes a 128-byte buffer by ref to ACECP_WriteDeviceDateTime. Nothing from the form is
        /// put in it here, and the result is not checked.
        /// </summary>
        private void buttonSyncDateTime_Click_1(object sender, EventArgs e)
        {
            byte[] arrParams = new byte[128];

            //Записать системные код, время и дату
            obUS800.ACECP_WriteDeviceDateTime(ref arrParams);
        }

        #endregion

        #region ************************************ ОБРАБОТЧИКИ КЛИКОВ НА ПАРАМЕТРЫ КАНАЛОВ ******************
        /// <summary>
        /// Channel 1 handlers mirror the channel 0 set, with ChannelNum 1 and the boxes whose names
        /// end in 2.
        /// </summary>
        private void textBoxInnerDiameter2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxInnerDiameter2, "Внутренний диаметр, м"); }
        private void textBoxConsumptionGain2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxConsumptionGain2, "Шкала, м3/ч"); }
        private void textBoxViscosity2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxViscosity2, "Вязкость, м2/с"); }
        private void textBoxRoughness2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxRoughness2, "Шероховатость"); }
        /// <summary>
        /// Also read as an integer, because the caption matches the one on the channel 0 window.
        /// </summary>
        private void textBoxWindow2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxWindow2, "Окно, мкс"); }
        private void textBoxDeadZone2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(1, ref textBoxDeadZone2, "Отсечка, %"); }
        private void textBoxAveragingTime2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(1, ref textBoxAveragingTime2, "Время усреднения, с"); }
        private void textBoxPulseWeight2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxPulseWeight2, "Вес импульса"); }
        private void textBoxSensorType2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(1, ref textBoxSensorType2, "Тип датчика"); }
        private void textBoxOutputs2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(1, ref textBoxOutputs2, "Выходы ЭБ"); }
        private void textBoxVolumeCounterMode2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(1, ref textBoxVolumeCounterMode2, "Режим работы"); }
        private void textBoxRaysAmount2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelListParam(1, ref textBoxRaysAmount2, "Количество лучей"); }
        private void textBoxVolumeUnit2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// The channel 1 ray handlers cover the boxes of rays 1 and 2, the two ray blocks
        /// GetChannelConfig packs.
        /// </summary>
        private void textBoxSensorsBase_Channel2_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxSensorsBase_Channel2_Ray1, "База датчиков, м"); }
        private void textBoxTimeOffset_Channel2_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxTimeOffset_Channel2_Ray1, "Смещение нуля, нс"); }
        private void textBoxCableLength_Channel2_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxCableLength_Channel2_Ray1, "Длина кабеля, м"); }
        private void textBoxCorrectionCoeff_Channel2_Ray1_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxCorrectionCoeff_Channel2_Ray1, "Коэфф. коррекции"); }
        private void textBoxSensorsBase_Channel2_Ray2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxSensorsBase_Channel2_Ray2, "База датчиков, м"); }
        private void textBoxTimeOffset_Channel2_Ray2_MouseDoubleClick(object sender, MouseEventArgs e) { EditChannelParam(1, ref textBoxTimeOffset_Channel2_Ray2, "Смещение нуля, нс"); }
        #endregion
    }
}
