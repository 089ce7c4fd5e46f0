/*
 * Reads four kinds of event log from a device through the shared Obmen link, shows one list-box
 * line per record, and saves or reloads that list as a text file. Each log button opens the port
 * and disables the four log buttons. It then requests record indices from 0 up to a fixed count
 * (500 for configuration changes, 200 for power on/off and clock changes, 250 for mode changes)
 * and decodes each record's packed timestamps into text. Finally it closes the port and re-enables
 * the buttons. A record that fails CheckCrc16 is still shown, prefixed with asterisks, and a
 * failed read becomes a " ---;" placeholder. Every list item ends with "\n", which export and
 * import depend on.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CountersControl
{
    public partial class frmSysLogs_US800_Axx : Form
    {
        /// <summary>
        /// Device link used by the four log handlers. Each handler opens the port before its loop
        /// and closes it after, so the port is not left open between clicks. Export and import
        /// never use it.
        /// </summary>
        Obmen ob;

        /// <summary>
        /// Leaves ob unset. The log buttons call into ob, so only export and import work on a form
        /// built this way.
        /// </summary>
        public frmSysLogs_US800_Axx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the Obmen instance that the log handlers read records through. The form keeps only
        /// this reference.
        /// </summary>
        public frmSysLogs_US800_Axx(Obmen obInstance)
        {
            InitializeComponent();
            this.ob = obInstance;
        }

        /// <summary>
        /// Reads 500 configuration-change records (indices 0 to 499) and lists each one as a
        /// timestamp plus an eight-byte change mask. The packed timestamp is in bytes 9 to 12 of
        /// the returned buffer and the mask is in bytes 13 to 20.
        /// </summary>
        private void buttonSysLogChangeConfig_Click(object sender, EventArgs e)
        {
            UInt16 i;
            Byte DateLogYears, DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds;
            string OutputString = "";
            byte[] DataArray = new byte[128];

            // If the port cannot be opened, the handler reports it, still calls mySerialPortClose,
            // and returns before touching any control, so the buttons and the list keep their
            // current state.
            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ob.mySerialPortClose();
                return;
            }

            // The four log buttons stay disabled for the whole loop because DoEvents below lets
            // clicks through. Without this, a second log read could start inside the first one on
            // the same port.
            this.buttonSysLogChangeConfig.Enabled = false;
            this.buttonSysLogTurnsOnOff.Enabled = false;
            this.buttonSysLogDateTimeChanges.Enabled = false;
            this.buttonSysLogWorkModeChanges.Enabled = false;

            // Repaints now so the disabled buttons are visible before the long loop starts.
            this.Refresh();
            listBoxSysLog.Items.Clear();

            // The bar spans 0 to 500 and is set to the loop index, so it shows how many records
            // have been requested so far.
            progressBarLoad.Minimum = 0;
            progressBarLoad.Maximum = 500;
            progressBarLoad.Visible = true;

            for (i = 0; i < 500; i++)
            {
                // Processes pending window messages on each pass, so the form repaints and stays
                // responsive while records are read one by one on the UI thread.
                Application.DoEvents();

                // Reads record i of this chapter into DataArray. The same 128-byte buffer is
                // passed by ref and reused for every record. When the call returns false, the
                // buffer is not decoded.
                if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_CONFIG_CHANGES, 0, i, ref DataArray))
                {
                    // OutputString is reassigned on both branches, which drops the previous
                    // record's text. A false result from CheckCrc16 with 9 and 12 only prefixes
                    // the line with asterisks; the record is still decoded and shown.
                    if (CRC16.CheckCrc16(DataArray, 9, 12))
                    {
                        OutputString = "";
                    }
                    else
                    {
                        OutputString = "******" + "   ";
                    }


                    // Bytes 9 to 12 hold one little-endian 32-bit packed timestamp: seconds in
                    // bits 0–5, minutes in 6–11, hours in 12–16, day in 17–21, month in 22–25 and
                    // the year field in 26–31. For example, bytes 5E AB DE 10 give year 4, month
                    // 3, day 15, hour 10, minute 45, second 30.
                    DateLogYears = Convert.ToByte(DataArray[12] >> 2);
                    DateLogMonths = Convert.ToByte(Convert.ToByte((DataArray[12] & 0x03) << 2) + Convert.ToByte((DataArray[11] & 0xC0) >> 6));
                    DateLogDays = Convert.ToByte((DataArray[11] & 0x3E) >> 1);

                    TimeLogHour = Convert.ToByte(Convert.ToByte((DataArray[11] & 0x01) << 4) + Convert.ToByte((DataArray[10] & 0xF0) >> 4));
                    TimeLogMinutes = Convert.ToByte(Convert.ToByte((DataArray[10] & 0x0F) << 2) + Convert.ToByte((DataArray[9] & 0xC0) >> 6));
                    TimeLogSeconds = Convert.ToByte(DataArray[9] & 0x3F);

                    // The arguments come in year, month, day order, but the format prints
                    // day.month.year. The year printed is the stored field plus 2020, so the
                    // example above shows 15.03.2024 10:45:30.
                    OutputString += String.Format("Время {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};  ",
                                    (2000 + DateLogYears + 20), DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds);

                    // Prints the eight mask bytes 13 to 20 as dot-separated hex pairs, for example
                    // 01.00.00.00.00.00.00.00.
                    OutputString += string.Format("Маска изменений {0:X2}.{1:X2}.{2:X2}.{3:X2}.{4:X2}.{5:X2}.{6:X2}.{7:X2};\n",
                        DataArray[13], DataArray[14], DataArray[15], DataArray[16], DataArray[17], DataArray[18], DataArray[19], DataArray[20]);
                }
                else
                {
                    // A failed read still adds a placeholder item, so the list holds one item per
                    // requested index and item n matches record n.
                    OutputString = " ---;\n";
                }
                listBoxSysLog.Items.Add(OutputString);

                progressBarLoad.Value = i;
                progressBarLoad.Refresh();
            }

            // Hides the bar and resets it to zero so the next read starts from an empty bar.
            progressBarLoad.Visible = false;
            progressBarLoad.Value = 0;

            // The port is closed only after the last request, so it stays open for the whole run.
            ob.mySerialPortClose();

            this.buttonSysLogChangeConfig.Enabled = true;
            this.buttonSysLogTurnsOnOff.Enabled = true;
            this.buttonSysLogDateTimeChanges.Enabled = true;
            this.buttonSysLogWorkModeChanges.Enabled = true;
        }

        /// <summary>
        /// Reads 200 power on/off records and lists each one as an off time followed by an on time.
        /// The off timestamp is decoded from bytes 13 to 16 and printed first. The on timestamp
        /// comes from bytes 9 to 12 and is printed second. Both use the same bit layout as the
        /// configuration log.
        /// </summary>
        private void buttonSysLogTurnsOnOff_Click(object sender, EventArgs e)
        {
            UInt16 i;
            Byte DateLogYears, DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds;
            string OutputString = "";
            byte[] DataArray = new byte[128];

            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ob.mySerialPortClose();
                return;
            }

            this.buttonSysLogChangeConfig.Enabled = false;
            this.buttonSysLogTurnsOnOff.Enabled = false;
            this.buttonSysLogDateTimeChanges.Enabled = false;
            this.buttonSysLogWorkModeChanges.Enabled = false;

            this.Refresh();
            listBoxSysLog.Items.Clear();

            progressBarLoad.Minimum = 0;
            progressBarLoad.Maximum = 200;
            progressBarLoad.Visible = true;

            for (i = 0; i < 200; i++)
            {
                Application.DoEvents();

                if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_TURNS_ONOFF, 0, i, ref DataArray))
                {
                    // CheckCrc16 is called here with 9 and 8 rather than 9 and 12. A false result
                    // still adds only the asterisk prefix.
                    if (CRC16.CheckCrc16(DataArray, 9, 8))
                    {
                        OutputString = "";
                    }
                    else
                    {
                        OutputString = "******" + "   ";
                    }

                    // Same bit layout as the decoding of bytes 9 to 12 below, with every byte
                    // offset shifted up by four.
                    DateLogYears = Convert.ToByte(DataArray[16] >> 2);
                    DateLogMonths = Convert.ToByte(Convert.ToByte((DataArray[16] & 0x03) << 2) + Convert.ToByte((DataArray[15] & 0xC0) >> 6));
                    DateLogDays = Convert.ToByte((DataArray[15] & 0x3E) >> 1);

                    TimeLogHour = Convert.ToByte(Convert.ToByte((DataArray[15] & 0x01) << 4) + Convert.ToByte((DataArray[14] & 0xF0) >> 4));
                    TimeLogMinutes = Convert.ToByte(Convert.ToByte((DataArray[14] & 0x0F) << 2) + Convert.ToByte((DataArray[13] & 0xC0) >> 6));
                    TimeLogSeconds = Convert.ToByte(DataArray[13] & 0x3F);

                    OutputString += String.Format("Выкл {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00}; ",
                                    (2000 + DateLogYears + 20), DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds);

                    // The date and time variables are reused for the second timestamp. This is
                    // possible because the first timestamp has already been formatted into
                    // OutputString.
                    DateLogYears = Convert.ToByte(DataArray[12] >> 2);
                    DateLogMonths = Convert.ToByte(Convert.ToByte((DataArray[12] & 0x03) << 2) + Convert.ToByte((DataArray[11] & 0xC0) >> 6));
                    DateLogDays = Convert.ToByte((DataArray[11] & 0x3E) >> 1);

                    TimeLogHour = Convert.ToByte(Convert.ToByte((DataArray[11] & 0x01) << 4) + Convert.ToByte((DataArray[10] & 0xF0) >> 4));
                    TimeLogMinutes = Convert.ToByte(Convert.ToByte((DataArray[10] & 0x0F) << 2) + Convert.ToByte((DataArray[9] & 0xC0) >> 6));
                    TimeLogSeconds = Convert.ToByte(DataArray[9] & 0x3F);

                    OutputString += String.Format("Вкл {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};\n",
                                    (2000 + DateLogYears + 20), DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds);
                }
                else
                {
                    OutputString = " ---;\n";
                }
                listBoxSysLog.Items.Add(OutputString);

                progressBarLoad.Value = i;
                progressBarLoad.Refresh();
            }

            progressBarLoad.Visible = false;
            progressBarLoad.Value = 0;

            ob.mySerialPortClose();

            this.buttonSysLogChangeConfig.Enabled = true;
            this.buttonSysLogTurnsOnOff.Enabled = true;
            this.buttonSysLogDateTimeChanges.Enabled = true;
            this.buttonSysLogWorkModeChanges.Enabled = true;
        }

        /// <summary>
        /// Reads 200 clock-change records and lists the time before and after each change. Unlike
        /// the power log, bytes 9 to 12 are printed first as the before value and bytes 13 to 16
        /// second as the after value.
        /// </summary>
        private void buttonSysLogDateTimeChanges_Click(object sender, EventArgs e)
        {
            UInt16 i;
            Byte DateLogYears, DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds;
            string OutputString = "";
            byte[] DataArray = new byte[128];

            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ob.mySerialPortClose();
                return;
            }

            this.buttonSysLogChangeConfig.Enabled = false;
            this.buttonSysLogTurnsOnOff.Enabled = false;
            this.buttonSysLogDateTimeChanges.Enabled = false;
            this.buttonSysLogWorkModeChanges.Enabled = false;

            this.Refresh();
            listBoxSysLog.Items.Clear();

            progressBarLoad.Minimum = 0;
            progressBarLoad.Maximum = 200;
            progressBarLoad.Visible = true;

            for (i = 0; i < 200; i++)
            {
                Application.DoEvents();

                if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_DATETIME_CHANGES, 0, i, ref DataArray))
                {
                    if (CRC16.CheckCrc16(DataArray, 9, 8))
                    {
                        OutputString = "";
                    }
                    else
                    {
                        OutputString = "******" + "   ";
                    }

                    DateLogYears = Convert.ToByte(DataArray[12] >> 2);
                    DateLogMonths = Convert.ToByte(Convert.ToByte((DataArray[12] & 0x03) << 2) + Convert.ToByte((DataArray[11] & 0xC0) >> 6));
                    DateLogDays = Convert.ToByte((DataArray[11] & 0x3E) >> 1);

                    TimeLogHour = Convert.ToByte(Convert.ToByte((DataArray[11] & 0x01) << 4) + Convert.ToByte((DataArray[10] & 0xF0) >> 4));
                    TimeLogMinutes = Convert.ToByte(Convert.ToByte((DataArray[10] & 0x0F) << 2) + Convert.ToByte((DataArray[9] & 0xC0) >> 6));
                    TimeLogSeconds = Convert.ToByte(DataArray[9] & 0x3F);

                    OutputString += String.Format("До изменения {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00}; ",
                                    (2000 + DateLogYears + 20), DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds);

                    DateLogYears = Convert.ToByte(DataArray[16] >> 2);
                    DateLogMonths = Convert.ToByte(Convert.ToByte((DataArray[16] & 0x03) << 2) + Convert.ToByte((DataArray[15] & 0xC0) >> 6));
                    DateLogDays = Convert.ToByte((DataArray[15] & 0x3E) >> 1);

                    TimeLogHour = Convert.ToByte(Convert.ToByte((DataArray[15] & 0x01) << 4) + Convert.ToByte((DataArray[14] & 0xF0) >> 4));
                    TimeLogMinutes = Convert.ToByte(Convert.ToByte((DataArray[14] & 0x0F) << 2) + Convert.ToByte((DataArray[13] & 0xC0) >> 6));
                    TimeLogSeconds = Convert.ToByte(DataArray[13] & 0x3F);

                    OutputString += String.Format("После изменения {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};\n",
                                    (2000 + DateLogYears + 20), DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds);
                }
                else
                {
                    OutputString = " ---;\n";
                }
                listBoxSysLog.Items.Add(OutputString);

                progressBarLoad.Value = i;
                progressBarLoad.Refresh();
            }

            progressBarLoad.Visible = false;
            progressBarLoad.Value = 0;

            ob.mySerialPortClose();

            this.buttonSysLogChangeConfig.Enabled = true;
            this.buttonSysLogTurnsOnOff.Enabled = true;
            this.buttonSysLogDateTimeChanges.Enabled = true;
            this.buttonSysLogWorkModeChanges.Enabled = true;
        }

        /// <summary>
        /// Reads 250 mode-change records and lists each mode with its timestamp. The mode is taken
        /// from bytes 13 and 14 and the timestamp from bytes 9 to 12.
        /// </summary>
        private void buttonSysLogWorkModeChanges_Click(object sender, EventArgs e)
        {
            UInt16 i;
            UInt16 DataLogMode;
            Byte DateLogYears, DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds;
            string OutputString = "";
            byte[] DataArray = new byte[128];

            if (!ob.mySerialPortOpen())
            {
                MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ob.mySerialPortClose();
                return;
            }

            this.buttonSysLogChangeConfig.Enabled = false;
            this.buttonSysLogTurnsOnOff.Enabled = false;
            this.buttonSysLogDateTimeChanges.Enabled = false;
            this.buttonSysLogWorkModeChanges.Enabled = false;

            this.Refresh();
            listBoxSysLog.Items.Clear();

            progressBarLoad.Minimum = 0;
            progressBarLoad.Maximum = 250;
            progressBarLoad.Visible = true;

            for (i = 0; i < 250; i++)
            {
                Application.DoEvents();

                if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_WORKMODE_CHANGES, 0, i, ref DataArray))
                {
                    // CheckCrc16 is called with 9 and 6 for this record type. A false result only
                    // adds the asterisk prefix.
                    if (CRC16.CheckCrc16(DataArray, 9, 6))
                    {
                        OutputString = "";
                    }
                    else
                    {
                        OutputString = "******" + "   ";
                    }

                    OutputString += "Режим: ";

                    // BitConverter reads the two bytes in the machine's byte order, which is
                    // little-endian on x86 and x64, so bytes 01 00 give 1.
                    DataLogMode = BitConverter.ToUInt16(DataArray, 13);

                    // Only 0 and 1 have names. Any other value prints "---", and the record is
                    // still shown with its time.
                    switch (DataLogMode)
                    {
                        case 0:
                            OutputString += "<Работа>  ";
                            break;

                        case 1:
                            OutputString += "<Сервис>  ";
                            break;

                        default:
                            OutputString += "---  ";
                            break;
                    }

                    // Same packed timestamp layout as in the configuration log.
                    DateLogYears = Convert.ToByte(DataArray[12] >> 2);
                    DateLogMonths = Convert.ToByte(Convert.ToByte((DataArray[12] & 0x03) << 2) + Convert.ToByte((DataArray[11] & 0xC0) >> 6));
                    DateLogDays = Convert.ToByte((DataArray[11] & 0x3E) >> 1);

                    TimeLogHour = Convert.ToByte(Convert.ToByte((DataArray[11] & 0x01) << 4) + Convert.ToByte((DataArray[10] & 0xF0) >> 4));
                    TimeLogMinutes = Convert.ToByte(Convert.ToByte((DataArray[10] & 0x0F) << 2) + Convert.ToByte((DataArray[9] & 0xC0) >> 6));
                    TimeLogSeconds = Convert.ToByte(DataArray[9] & 0x3F);

                    // As in the other three logs, the line ends with "\n": export relies on each
                    // item's own "\n" to separate entries.
                    OutputString += String.Format("Время {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};\n",
                                    (2000 + DateLogYears + 20), DateLogMonths, DateLogDays, TimeLogHour, TimeLogMinutes, TimeLogSeconds);
                }
                else
                {
                    OutputString = " ---;\n";
                }
                listBoxSysLog.Items.Add(OutputString);

                progressBarLoad.Value = i;
                progressBarLoad.Refresh();
            }

            progressBarLoad.Visible = false;
            progressBarLoad.Value = 0;

            ob.mySerialPortClose();

            this.buttonSysLogChangeConfig.Enabled = true;
            this.buttonSysLogTurnsOnOff.Enabled = true;
            this.buttonSysLogDateTimeChanges.Enabled = true;
            this.buttonSysLogWorkModeChanges.Enabled = true;
        }

        /// <summary>
        /// Saves the list to a text file, one record per line. The file holds exactly what the list
        /// shows, including asterisk marks and " ---;" placeholders, so import can reopen a saved
        /// read.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog();

            SFD.DefaultExt = ".txt";
            SFD.Filter = "txt files (*.txt)|*.txt";
            SFD.OverwritePrompt = true;

            // Nothing is written unless the user confirms the dialog with the only filter
            // selected. FilterIndex is one-based, so that filter is index 1.
            if ((SFD.ShowDialog() == DialogResult.OK) && (SFD.FilterIndex == 1))
            {
                try
                {
                    // Items are written with Write rather than WriteLine. Line breaks in the file
                    // come only from the "\n" at the end of each item. An error while writing
                    // closes the file and is shown to the user.
                    using (StreamWriter documents = new StreamWriter(SFD.FileName))
                    {
                        for (int i = 0; i < listBoxSysLog.Items.Count; i++)
                        {
                            documents.Write(listBoxSysLog.Items[i].ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ошибка записи в файл: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Replaces the list with the lines of a text file, such as one written by export; nothing
        /// is sent to or read from the device. A 500-item export ends every line with "\n" and
        /// reads back as exactly 500 items, because ReadAllLines returns no empty line after the
        /// final terminator.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();

            OFD.DefaultExt = ".txt";
            OFD.Filter = "txt files (*.txt)|*.txt";

            // Same condition as export: import proceeds only on OK with the single text filter
            // selected.
            if ((OFD.ShowDialog() == DialogResult.OK) && (OFD.FilterIndex == 1))
            {
                try
                {
                    // ReadAllLines strips the line terminators, so each imported item gets its "\n"
                    // back, as the items read from the device have it.
                    // The list is cleared only after the whole file has been read, so a failed
                    // read leaves the current list intact.
                    string[] lines = File.ReadAllLines(OFD.FileName);

                    listBoxSysLog.Items.Clear();

                    // Every line in the file becomes one item, including blank lines inside it.
                    foreach (string line in lines)
                        listBoxSysLog.Items.Add(line + "\n");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ошибка чтения файла: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
