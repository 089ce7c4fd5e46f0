/*
 * Handles operator actions on the US800M monitor form. Double-clicks on parameter boxes pass a
 * zero-based channel index (0 or 1), or no channel for device-wide settings, to the shared editors
 * EditChannelParam and EditDeviceListParam. Auto-correction buttons send a ray bitmask through
 * obUS800. The flash buttons first check the protection jumper. They then raise
 * ChannelConfigRead_Block around a load or store command, compare the RAM and ROM configurations,
 * and enable or disable both flash buttons from the result.
 */
using System;
using System.Windows.Forms;


using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;    // использование системного реестра
using Microsoft.VisualBasic;

namespace CountersControl
{
    public partial class frmMonitor_US800M : Form
    {

        private void textBoxCableLength_Channel2_Ray2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Index 1 addresses the second channel; the voltage boxes below use 0 for the first.
            EditChannelParam(1, ref textBoxCableLength_Channel2_Ray2, "Длина кабеля, м");
        }
        private void textBoxCorrectionCoeff_Channel2_Ray2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditChannelParam(1, ref textBoxCorrectionCoeff_Channel2_Ray2, "Коэфф. коррекции");
        }
        private void buttonChannel1_AutoCorrRay1_Click(object sender, EventArgs e)
        {
            // The argument selects the rays for automatic correction, one bit per ray of the device
            // (1, 2, 4, 8); rays 3 and 4 are the rays of the second channel.
            obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_EXECUTE_AUTO_COR, 1);
        }
        private void buttonChannel1_AutoCorrRay2_Click(object sender, EventArgs e)
        {
            obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_EXECUTE_AUTO_COR, 2);
        }
        private void buttonChannel1_AutoCorrRay3_Click(object sender, EventArgs e)
        {
            obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_EXECUTE_AUTO_COR, 4);
        }
        private void buttonChannel1_AutoCorrRay4_Click(object sender, EventArgs e)
        {
            obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_EXECUTE_AUTO_COR, 8);
        }
        private void buttonChannel2_AutoCorrRay1_Click(object sender, EventArgs e)
        {
            obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_EXECUTE_AUTO_COR, 4);
        }
        private void buttonChannel2_AutoCorrRay2_Click(object sender, EventArgs e)
        {
            obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_EXECUTE_AUTO_COR, 8);
        }
        private void textBoxDigitalIndicator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // EditDeviceListParam takes no channel index, so this value belongs to the device as a
            // whole.
            EditDeviceListParam(ref textBoxDigitalIndicator, "Цифровой индикатор");
        }
        private void textBoxTwoChannelOption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditDeviceListParam(ref textBoxTwoChannelOption, "Количество каналов");
        }
        // Чтение настроек из flash-памяти
        private void buttonLoadFromFlash_Click(object sender, EventArgs e)
        {
            // Filled by ACECP_VerifyRAMROMConfigs; only byte 4 is read afterwards.
            byte[] retBuf = new byte[256];
            // Without the jumper the handler stops here, so no command is sent and the flag and
            // buttons stay as they were.
            if (!CheckOptionsProtectJumper())
            {
                MessageBox.Show("Не установлена перемычка замены настроек");
                return;
            }
            // The flag stays raised only while the load command runs and is lowered right after
            // it, whatever the command returned.
            ChannelConfigRead_Block = true;
            // A failed attempt is repeated once with the same 1000 timeout. The result of the
            // second attempt is not checked, so the code goes on to verification either way.
            if (!obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_LOAD_CONFIGURE_FROM_INF_MEMORY, 0x00, 1000))
                obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_LOAD_CONFIGURE_FROM_INF_MEMORY, 0x00, 1000);
            ChannelConfigRead_Block = false;
            if (obUS800.ACECP_VerifyRAMROMConfigs(ref retBuf))
            {
                // A zero in byte 4 disables both flash buttons; any other value enables them.
                if (retBuf[4] == 0)
                {
                    buttonSaveToFlash.Enabled = false;
                    buttonLoadFromFlash.Enabled = false;
                }
                else
                {
                    buttonSaveToFlash.Enabled = true;
                    buttonLoadFromFlash.Enabled = true;
                }
            }
            else
            {
                // If verification itself fails, both buttons are left enabled so the operator can
                // try again.
                buttonSaveToFlash.Enabled = true;
                buttonLoadFromFlash.Enabled = true;
            }
        }
        // Запись настроек во flash-память
        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            byte[] retBuf = new byte[256];
            if (!CheckOptionsProtectJumper())
            {
                MessageBox.Show("Не установлена перемычка замены настроек");
                return;
            }
            ChannelConfigRead_Block = true;
            // Same single retry as for loading, with the store command in place of the load
            // command.
            if (!obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_STORE_CONFIGURE_TO_INF_MEMORY, 0x00, 1000))
                obUS800.ACECP_ExecCmd(Obmen.ACECP_ExecCmd_Values.ACECP_ECCMD_STORE_CONFIGURE_TO_INF_MEMORY, 0x00, 1000);
            ChannelConfigRead_Block = false;
            if (obUS800.ACECP_VerifyRAMROMConfigs(ref retBuf))
            {
                // The button state is decided exactly as in the load handler.
                if (retBuf[4] == 0)
                {
                    buttonSaveToFlash.Enabled = false;
                    buttonLoadFromFlash.Enabled = false;
                }
                else
                {
                    buttonSaveToFlash.Enabled = true;
                    buttonLoadFromFlash.Enabled = true;
                }
            }
            else
            {
                buttonSaveToFlash.Enabled = true;
                buttonLoadFromFlash.Enabled = true;
            }
            // Only saving refreshes OptionsStringLoaded, presumably so it matches the settings
            // just stored; loading leaves it as it was.
            ProduceOptionsString(ref OptionsStringLoaded);
        }
        private void textBoxVoltage1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditChannelParam(0, ref textBoxVoltage1, "Уровень сигнала");

        }
        private void textBoxVoltage2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditChannelParam(1, ref textBoxVoltage2, "Уровень сигнала");
        }
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal is the components container released; the base Form is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
