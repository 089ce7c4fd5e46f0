/*
 * Reads four system event archives from the device over the serial link held in an Obmen instance
 * and shows each record as one text line in the list. Each button handler follows the same path:
 * open the port, disable all four buttons, clear the list, request records 0 to N-1 of one archive
 * chapter with ACECP_ReadArchSystemLogs_Raw, check a CRC over the record body, unpack the packed
 * timestamps from byte 9 onward, add the line, then close the port and re-enable the buttons.
 * MakeFile_US800M_Diagn reads the same four chapters in one pass and writes the raw record bodies
 * to a binary file.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.IO.Ports;

namespace CountersControl
{
  public class frmSysLogs_US800M : System.Windows.Forms.Form
  {

    /// <summary>
    /// Serial link and protocol object used by every handler; only the second constructor sets it,
    /// and the handlers call it without a null check, so the form must be built with an Obmen
    /// instance.
    /// </summary>
    private Obmen ob;

    /// <summary>
    /// Leaves ob null, so the archive buttons need the Obmen constructor instead.
    /// </summary>
    public frmSysLogs_US800M()
    {
      InitializeComponent();
    }

    public frmSysLogs_US800M(Obmen obInstance)
    {
      InitializeComponent();

      ob = obInstance;
    }

    private ListBox listBoxSysLog;
    private ProgressBar progressBarLoad;
    private Button buttonSysLogChangeConfig;
    private Button buttonSysLogTurnsOnOff;
    private Button buttonSysLogDateTimeChanges;
    private Button buttonSysLogWorkModeChanges;

    /// <summary>
    /// Lists 500 configuration-change records; each holds a four-byte timestamp at bytes 9..12 and
    /// an eight-byte change mask at bytes 13..20, and the CRC check spans those 12 bytes starting
    /// at 9.
    /// </summary>
    private void buttonSysLogChangeConfig_Click(System.Object sender, System.EventArgs e)
    {
      UInt16 arC;
      byte d_MM, d_dd, d_yy, h_hh, m_mm, s_ss;
      string s;
      Byte[] buf = new Byte[128];

      // On a failed open the port is still closed before returning, and nothing on the form has
      // been changed yet.
      if (!ob.mySerialPortOpen() )
      {
        MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ob.mySerialPortClose();
        return;
      }

      // All four buttons are disabled because DoEvents inside the loop keeps processing clicks,
      // and another read could otherwise start on the same port mid-loop; Refresh paints the
      // disabled state before the blocking loop starts.
      buttonSysLogChangeConfig.Enabled = false;
      buttonSysLogTurnsOnOff.Enabled = false;
      buttonSysLogDateTimeChanges.Enabled = false;
      buttonSysLogWorkModeChanges.Enabled = false;
      this.Refresh();

      listBoxSysLog.Items.Clear();

      progressBarLoad.Minimum = 0;
      progressBarLoad.Maximum = 500;
      progressBarLoad.Visible = true;

      for (arC = 0; arC < 500; arC++)
      {
        Application.DoEvents();
        // The record index arC is passed with the argument before it fixed at 0; buf is reused for
        // every record, so its fields are decoded only when the read reports success.
        if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_CONFIG_CHANGES, 0, arC, ref buf))
        {
          // A CRC mismatch does not drop the record: the line is still decoded but starts with
          // asterisks so it stands out.
          if (CRC16.CheckCrc16(buf, 9, 12))
            s = "";
          else
            s = "******   ";

          // The timestamp is packed into four little-endian bytes 9..12: seconds 6 bits, minutes
          // 6, hours 5, day 5, month 4, year 6 bits counted from 2020.
          d_yy = Convert.ToByte(buf[12] >> 2);
          // Example: bytes 9..12 = 1E A3 4A 18 give year field 0x18>>2 = 6 (plus 2020), month 0 +
          // (0x4A>>6) = 1, day (0x4A&0x3E)>>1 = 5, hour 0 + 0xA = 10, minute (3<<2) + 0 = 12,
          // second 0x1E&0x3F = 30.
          d_MM = Convert.ToByte(Convert.ToByte((buf[12] & 0x03) << 2) + Convert.ToByte((buf[11] & 0xC0) >> 6));
          d_dd = Convert.ToByte((buf[11] & 0x3E) >> 1);
          h_hh = Convert.ToByte(Convert.ToByte((buf[11] & 0x01) << 4) + Convert.ToByte((buf[10] & 0xF0) >> 4));
          m_mm = Convert.ToByte(Convert.ToByte((buf[10] & 0x0F) << 2) + Convert.ToByte((buf[9] & 0xC0) >> 6));
          s_ss = Convert.ToByte(buf[9] & 0x3F);
          // The format arguments are reordered so the text reads day.month.year; a 6-bit year
          // field printed with the 2020 offset covers 2020 to 2083.
          s += String.Format("Время {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};  ", d_yy + 2020, d_MM, d_dd, h_hh, m_mm, s_ss);
          // Mask bytes are printed raw in hex, in buffer order 13 to 20.
          s += String.Format("Маска изменений {0:X2}.{1:X2}.{2:X2}.{3:X2}.{4:X2}.{5:X2}.{6:X2}.{7:X2};\n", buf[13], buf[14], buf[15], buf[16], buf[17], buf[18], buf[19], buf[20]);
        }
        else
          s = " ---;\n";

        // A failed read still adds a " ---" line, so a line's position in the list always equals
        // its record index.
        listBoxSysLog.Items.Add(s);
        // The bar follows the record index, one step per record.
        progressBarLoad.Value = arC;
        progressBarLoad.Refresh();
      }

      // The bar is hidden and reset so the next handler starts again from 0.
      progressBarLoad.Visible = false;
      progressBarLoad.Value = 0;

      // The port is closed before the buttons come back, so a new click always opens a fresh
      // session.
      ob.mySerialPortClose();

      buttonSysLogChangeConfig.Enabled = true;
      buttonSysLogTurnsOnOff.Enabled = true;
      buttonSysLogDateTimeChanges.Enabled = true;
      buttonSysLogWorkModeChanges.Enabled = true;
    }

    /// <summary>
    /// Lists 200 power records: bytes 9..12 hold the switch-on stamp and 13..16 the switch-off
    /// stamp, both packed like the configuration log's, and the CRC spans those 8 bytes; the line
    /// shows the off stamp first.
    /// </summary>
    private void buttonSysLogTurnsOnOff_Click(System.Object sender, System.EventArgs e)
    {
      UInt16 arC;
      byte d_MM, d_dd, d_yy, h_hh, m_mm, s_ss;
      string s;
      Byte[] buf = new Byte[128];

      if (!ob.mySerialPortOpen() )
      {
        MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ob.mySerialPortClose();
        return;
      }

      buttonSysLogChangeConfig.Enabled = false;
      buttonSysLogTurnsOnOff.Enabled = false;
      buttonSysLogDateTimeChanges.Enabled = false;
      buttonSysLogWorkModeChanges.Enabled = false;
      this.Refresh();

      listBoxSysLog.Items.Clear();

      progressBarLoad.Minimum = 0;
      progressBarLoad.Maximum = 200;
      progressBarLoad.Visible = true;

      for (arC = 0; arC < 200; arC++)
      {
        Application.DoEvents();
        if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_TURNS_ONOFF, 0, arC, ref buf))
        {
          if (CRC16.CheckCrc16(buf, 9, 8))
            s = "";
          else
            s = "******   ";

          // Выкл
          d_yy = Convert.ToByte(buf[16] >> 2);
          // Same bit layout as bytes 9..12 moved up by four: buf[16] carries the year and the high
          // month bits, buf[13] the low minute bits and the seconds.
          d_MM = Convert.ToByte(Convert.ToByte((buf[16] & 0x03) << 2) + Convert.ToByte((buf[15] & 0xC0) >> 6));
          d_dd = Convert.ToByte((buf[15] & 0x3E) >> 1);
          h_hh = Convert.ToByte(Convert.ToByte((buf[15] & 0x01) << 4) + Convert.ToByte((buf[14] & 0xF0) >> 4));
          m_mm = Convert.ToByte(Convert.ToByte((buf[14] & 0x0F) << 2) + Convert.ToByte((buf[13] & 0xC0) >> 6));
          s_ss = Convert.ToByte(buf[13] & 0x3F);
          s += String.Format("Выкл {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00}; ", d_yy + 2020, d_MM, d_dd, h_hh, m_mm, s_ss);

          // Время вкл
          d_yy = Convert.ToByte(buf[12] >> 2);
          // The date variables are reused, so the first stamp must be appended to s before they
          // are overwritten here.
          d_MM = Convert.ToByte(Convert.ToByte((buf[12] & 0x03) << 2) + Convert.ToByte((buf[11] & 0xC0) >> 6));
          d_dd = Convert.ToByte((buf[11] & 0x3E) >> 1);
          h_hh = Convert.ToByte(Convert.ToByte((buf[11] & 0x01) << 4) + Convert.ToByte((buf[10] & 0xF0) >> 4));
          m_mm = Convert.ToByte(Convert.ToByte((buf[10] & 0x0F) << 2) + Convert.ToByte((buf[9] & 0xC0) >> 6));
          s_ss = Convert.ToByte(buf[9] & 0x3F);
          s += String.Format("Вкл {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};\n", d_yy + 2020, d_MM, d_dd, h_hh, m_mm, s_ss);
        }
        else
          s = " ---;\n";

        listBoxSysLog.Items.Add(s);
        progressBarLoad.Value = arC;
        progressBarLoad.Refresh();
      }

      progressBarLoad.Visible = false;
      progressBarLoad.Value = 0;

      ob.mySerialPortClose();

      buttonSysLogChangeConfig.Enabled = true;
      buttonSysLogTurnsOnOff.Enabled = true;
      buttonSysLogDateTimeChanges.Enabled = true;
      buttonSysLogWorkModeChanges.Enabled = true;
    }

    /// <summary>
    /// Lists 200 clock-setting records: bytes 9..12 hold the time before the change and 13..16 the
    /// time after, with the CRC spanning those 8 bytes.
    /// </summary>
    private void buttonSysLogDateTimeChanges_Click(System.Object sender, System.EventArgs e)
    {
      UInt16 arC;
      byte d_MM, d_dd, d_yy, h_hh, m_mm, s_ss;
      string s;
      Byte[] buf = new Byte[128];

      if (!ob.mySerialPortOpen() )
      {
        MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ob.mySerialPortClose();
        return;
      }

      buttonSysLogChangeConfig.Enabled = false;
      buttonSysLogTurnsOnOff.Enabled = false;
      buttonSysLogDateTimeChanges.Enabled = false;
      buttonSysLogWorkModeChanges.Enabled = false;
      this.Refresh();

      listBoxSysLog.Items.Clear();

      progressBarLoad.Minimum = 0;
      progressBarLoad.Maximum = 200;
      progressBarLoad.Visible = true;

      for (arC = 0; arC < 200; arC++)
      {
        Application.DoEvents();
        if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_DATETIME_CHANGES, 0, arC, ref buf))
        {
          if (CRC16.CheckCrc16(buf, 9, 8))
            s = "";
          else
            s = "******   ";

          // До изменения
          d_yy = Convert.ToByte(buf[12] >> 2);
          d_MM = Convert.ToByte(Convert.ToByte((buf[12] & 0x03) << 2) + Convert.ToByte((buf[11] & 0xC0) >> 6));
          d_dd = Convert.ToByte((buf[11] & 0x3E) >> 1);
          h_hh = Convert.ToByte(Convert.ToByte((buf[11] & 0x01) << 4) + Convert.ToByte((buf[10] & 0xF0) >> 4));
          m_mm = Convert.ToByte(Convert.ToByte((buf[10] & 0x0F) << 2) + Convert.ToByte((buf[9] & 0xC0) >> 6));
          s_ss = Convert.ToByte(buf[9] & 0x3F);
          s += String.Format("До изменения {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00}; ", d_yy + 2020, d_MM, d_dd, h_hh, m_mm, s_ss);

          // После изменения
          d_yy = Convert.ToByte(buf[16] >> 2);
          // The second stamp uses bytes 13..16 with the same field layout as the first.
          d_MM = Convert.ToByte(Convert.ToByte((buf[16] & 0x03) << 2) + Convert.ToByte((buf[15] & 0xC0) >> 6));
          d_dd = Convert.ToByte((buf[15] & 0x3E) >> 1);
          h_hh = Convert.ToByte(Convert.ToByte((buf[15] & 0x01) << 4) + Convert.ToByte((buf[14] & 0xF0) >> 4));
          m_mm = Convert.ToByte(Convert.ToByte((buf[14] & 0x0F) << 2) + Convert.ToByte((buf[13] & 0xC0) >> 6));
          s_ss = Convert.ToByte(buf[13] & 0x3F);
          s += String.Format("После изменения {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};\n", d_yy + 2020, d_MM, d_dd, h_hh, m_mm, s_ss);
        }
        else
          s = " ---;\n";

        listBoxSysLog.Items.Add(s);
        progressBarLoad.Value = arC;
        progressBarLoad.Refresh();
      }

      progressBarLoad.Visible = false;
      progressBarLoad.Value = 0;

      ob.mySerialPortClose();

      buttonSysLogChangeConfig.Enabled = true;
      buttonSysLogTurnsOnOff.Enabled = true;
      buttonSysLogDateTimeChanges.Enabled = true;
      buttonSysLogWorkModeChanges.Enabled = true;
    }

    /// <summary>
    /// Lists 250 work-mode records: a stamp at bytes 9..12 and a 16-bit mode at 13..14; the CRC
    /// over 6 bytes from 9 covers both.
    /// </summary>
    private void buttonSysLogWorkModeChanges_Click(System.Object sender, System.EventArgs e)
    {
      UInt16 arC;
      UInt16 mode;
      byte d_MM, d_dd, d_yy, h_hh, m_mm, s_ss;
      string s;
      Byte[] buf = new Byte[128];

      if (!ob.mySerialPortOpen() )
      {
        MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ob.mySerialPortClose();
        return;
      }

      buttonSysLogChangeConfig.Enabled = false;
      buttonSysLogTurnsOnOff.Enabled = false;
      buttonSysLogDateTimeChanges.Enabled = false;
      buttonSysLogWorkModeChanges.Enabled = false;
      this.Refresh();

      listBoxSysLog.Items.Clear();

      progressBarLoad.Minimum = 0;
      progressBarLoad.Maximum = 250;
      progressBarLoad.Visible = true;

      for (arC = 0; arC < 250; arC++)
      {
        Application.DoEvents();
        if (ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_WORKMODE_CHANGES, 0, arC, ref buf))
        {
          if (CRC16.CheckCrc16(buf, 9, 6))
            s = "";
          else
            s = "******   ";
          s += "Режим: ";
          // BitConverter reads in the machine's byte order, little-endian on usual Windows hosts,
          // so buf[13] is the low byte; only 0 and 1 get names, and any other value prints as
          // "---".
          mode = BitConverter.ToUInt16(buf, 13);
          switch (mode)
          {
            case 0:
              s += "<Работа>  ";
              break;
            case 1:
              s += "<Сервис>  ";
              break;
            default:
              s += "---  ";
              break;
          }

          d_yy = Convert.ToByte(buf[12] >> 2);
          d_MM = Convert.ToByte(Convert.ToByte((buf[12] & 0x03) << 2) + Convert.ToByte((buf[11] & 0xC0) >> 6));
          d_dd = Convert.ToByte((buf[11] & 0x3E) >> 1);
          h_hh = Convert.ToByte(Convert.ToByte((buf[11] & 0x01) << 4) + Convert.ToByte((buf[10] & 0xF0) >> 4));
          m_mm = Convert.ToByte(Convert.ToByte((buf[10] & 0x0F) << 2) + Convert.ToByte((buf[9] & 0xC0) >> 6));
          s_ss = Convert.ToByte(buf[9] & 0x3F);
          s += String.Format("Время {2:00}.{1:00}.{0:0000} {3:00}:{4:00}:{5:00};", d_yy + 2020, d_MM, d_dd, h_hh, m_mm, s_ss);
        }
        else
          s = " ---;\n";

        listBoxSysLog.Items.Add(s);
        progressBarLoad.Value = arC;
        progressBarLoad.Refresh();
      }

      progressBarLoad.Visible = false;
      progressBarLoad.Value = 0;

      ob.mySerialPortClose();

      buttonSysLogChangeConfig.Enabled = true;
      buttonSysLogTurnsOnOff.Enabled = true;
      buttonSysLogDateTimeChanges.Enabled = true;
      buttonSysLogWorkModeChanges.Enabled = true;
    }

    /// <summary>
    /// Writes the raw bodies of all four archives to FileName: each section is an 8-byte constant
    /// header followed by a fixed-size slice, from byte 9, of every record. The slices are 14, 10,
    /// 8 and 8 bytes for 500, 200, 200 and 250 records, and the headers are 8, 10, 10 and 8 bytes,
    /// so the file ends at 1280 + 7008 + 2010 + 1610 + 2008 = 13916 bytes.
    /// </summary>
    private void MakeFile_US800M_Diagn(string FileName)
    {
      FileStream f;
      Byte[] bufwr = new Byte[256];
      UInt16 arC;

      try
      {
        // FileMode.Create replaces any existing file; an open failure shows the exception text and
        // returns before the port is used.
        f = File.Open(FileName, FileMode.Create);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Ошибка открытия файла :" + ex.ToString());
        return;
      }

      Array.Clear(bufwr, 0, bufwr.Length);
      // The sections start at offset 1280; nothing is written into the space before it here.
      f.Seek(1280L, SeekOrigin.Begin);

      // By this point the file has already been created, so on a port failure it is closed as it
      // stands.
      if (!ob.mySerialPortOpen() )
      {
        MessageBox.Show("Ошибка открытия порта", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ob.mySerialPortClose();
        f.Close();
        return;
      }

      progressBarLoad.Minimum = 0;
      // 1150 = 500 + 200 + 200 + 250, one step per record read below, so Value reaches exactly
      // Maximum.
      progressBarLoad.Maximum = 1150;
      progressBarLoad.Visible = true;

      //Счетчик изменений конфигурации
      Array.Copy(BitConverter.GetBytes(8756779510150519988L), 0, bufwr, 0, 8);
      // The header comes from BitConverter.GetBytes on a long, which yields 8 bytes in machine
      // order.
      f.Write(bufwr, 0, 8);
      Array.Clear(bufwr, 0, bufwr.Length);
      for (arC = 0; arC < 500; arC++)
      {
        progressBarLoad.Value += 1;
        Application.DoEvents();
        // The read's result is not checked here; the slice is written either way.
        ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_CONFIG_CHANGES, 0, arC, ref bufwr);
        f.Write(bufwr, 9, 14);
        // Clearing after each write means that bytes a read does not fill are written as zeros,
        // not as the previous record's.
        Array.Clear(bufwr, 0, bufwr.Length);
      }

      //Счетчик включений_выключений
      Array.Copy(BitConverter.GetBytes(8756779510150519988L), 0, bufwr, 0, 8);
      // Writes 10 bytes: the 8-byte constant plus two bytes that are zero because bufwr was
      // cleared before the copy.
      f.Write(bufwr, 0, 10);
      Array.Clear(bufwr, 0, bufwr.Length);
      for (arC = 0; arC < 200; arC++)
      {
        progressBarLoad.Value += 1;
        Application.DoEvents();
        ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_TURNS_ONOFF, 0, arC, ref bufwr);
        f.Write(bufwr, 9, 10);
        Array.Clear(bufwr, 0, bufwr.Length);
      }

      //Счетчик установки даты
      Array.Copy(BitConverter.GetBytes(8756779510150519988L), 0, bufwr, 0, 8);
      // Same 10-byte header layout as the power section: the constant plus two zero bytes.
      f.Write(bufwr, 0, 10);
      Array.Clear(bufwr, 0, bufwr.Length);
      for (arC = 0; arC < 200; arC++)
      {
        progressBarLoad.Value += 1;
        Application.DoEvents();
        ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_DATETIME_CHANGES, 0, arC, ref bufwr);
        f.Write(bufwr, 9, 8);
        Array.Clear(bufwr, 0, bufwr.Length);
      }

      //Счетчик изменений режима работы
      Array.Copy(BitConverter.GetBytes(8756779510150519988L), 0, bufwr, 0, 8);
      f.Write(bufwr, 0, 8);
      Array.Clear(bufwr, 0, bufwr.Length);
      for (arC = 0; arC < 250; arC++)
      {
        progressBarLoad.Value += 1;
        Application.DoEvents();
        ob.ACECP_ReadArchSystemLogs_Raw(Obmen.US800_ArchiveChapter_Values.ARCHIVE_CHAPTER_WORKMODE_CHANGES, 0, arC, ref bufwr);
        f.Write(bufwr, 9, 8);
        Array.Clear(bufwr, 0, bufwr.Length);
      }

      // The file is flushed and closed before the port, and the bar is reset only after both.
      f.Flush();
      f.Close();
      ob.mySerialPortClose();

      progressBarLoad.Visible = false;
      progressBarLoad.Value = 0;
    }

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Disposes components only on explicit disposal; base.Dispose then releases the form and its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a fixed-size window: four equal buttons across the top, each wired to its handler,
    /// the progress bar under them and the list filling the rest. SuspendLayout and
    /// ResumeLayout(false) hold off layout while the controls are added.
    /// </summary>
    private void InitializeComponent()
    {
      listBoxSysLog = new ListBox();
      progressBarLoad = new ProgressBar();
      buttonSysLogChangeConfig = new Button();
      buttonSysLogTurnsOnOff = new Button();
      buttonSysLogDateTimeChanges = new Button();
      buttonSysLogWorkModeChanges = new Button();
      this.SuspendLayout();

      listBoxSysLog.FormattingEnabled = true;
      listBoxSysLog.ItemHeight = 19;
      listBoxSysLog.Location = new Point(12, 82);
      listBoxSysLog.Name = "listBoxSysLog";
      listBoxSysLog.Size = new Size(657, 460);
      listBoxSysLog.TabIndex = 5;

      progressBarLoad.Location = new Point(12, 67);
      progressBarLoad.Name = "progressBarLoad";
      progressBarLoad.Size = new Size(657, 15);
      progressBarLoad.TabIndex = 4;

      buttonSysLogChangeConfig.FlatStyle = FlatStyle.System;
      buttonSysLogChangeConfig.Location = new Point(12, 8);
      buttonSysLogChangeConfig.Name = "buttonSysLogChangeConfig";
      buttonSysLogChangeConfig.Size = new Size(160, 55);
      buttonSysLogChangeConfig.TabIndex = 0;
      buttonSysLogChangeConfig.Text = "Журнал изменений настроек";
      buttonSysLogChangeConfig.UseVisualStyleBackColor = true;
      buttonSysLogChangeConfig.Click += this.buttonSysLogChangeConfig_Click;

      buttonSysLogTurnsOnOff.FlatStyle = FlatStyle.System;
      buttonSysLogTurnsOnOff.Location = new Point(177, 8);
      buttonSysLogTurnsOnOff.Name = "buttonSysLogTurnsOnOff";
      buttonSysLogTurnsOnOff.Size = new Size(160, 55);
      buttonSysLogTurnsOnOff.TabIndex = 1;
      buttonSysLogTurnsOnOff.Text = "Журнал включений прибора";
      buttonSysLogTurnsOnOff.UseVisualStyleBackColor = true;
      buttonSysLogTurnsOnOff.Click += this.buttonSysLogTurnsOnOff_Click;

      buttonSysLogDateTimeChanges.FlatStyle = FlatStyle.System;
      buttonSysLogDateTimeChanges.Location = new Point(343, 8);
      buttonSysLogDateTimeChanges.Name = "buttonSysLogDateTimeChanges";
      buttonSysLogDateTimeChanges.Size = new Size(160, 55);
      buttonSysLogDateTimeChanges.TabIndex = 2;
      buttonSysLogDateTimeChanges.Text = "Журнал изменений часов";
      buttonSysLogDateTimeChanges.UseVisualStyleBackColor = true;
      buttonSysLogDateTimeChanges.Click += this.buttonSysLogDateTimeChanges_Click;

      buttonSysLogWorkModeChanges.FlatStyle = FlatStyle.System;
      buttonSysLogWorkModeChanges.Location = new Point(509, 8);
      buttonSysLogWorkModeChanges.Name = "buttonSysLogWorkModeChanges";
      buttonSysLogWorkModeChanges.Size = new Size(160, 55);
      buttonSysLogWorkModeChanges.TabIndex = 3;
      buttonSysLogWorkModeChanges.Text = "Журнал изменений режима работы";
      buttonSysLogWorkModeChanges.UseVisualStyleBackColor = true;
      buttonSysLogWorkModeChanges.Click += this.buttonSysLogWorkModeChanges_Click;

      AutoScaleDimensions = new SizeF(9F, 19F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(683, 551);
      Controls.Add(buttonSysLogWorkModeChanges);
      Controls.Add(buttonSysLogDateTimeChanges);
      Controls.Add(buttonSysLogTurnsOnOff);
      Controls.Add(buttonSysLogChangeConfig);
      Controls.Add(progressBarLoad);
      Controls.Add(listBoxSysLog);
      Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      FormBorderStyle = FormBorderStyle.FixedSingle;
      Margin = new Padding(4);
      MaximizeBox = false;
      Name = "frmSysLogs_US800M";
      ShowIcon = false;
      Text = "Журналы";
      this.ResumeLayout(false);
    }
  }
}
