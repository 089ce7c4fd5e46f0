using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    /// <summary>
    /// The current-readings/settings windows of the ACECP devices (US800(2), US800M_AB, US800M, US800_Axx) and the
    /// overview, against the device stand-in (values: stubs/DeviceStandIn/devices.txt).
    /// </summary>
    public class MonitorTests
    {
        static readonly string Mar14 = new DateTime(2025, 3, 14).ToLongDateString();

        static void OnLine(Action<SerialLine, FormPort> body, params object[] nodes)
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, nodes);
                try { body(line, port); }
                finally { main.Close(); }
            }
        }

        /// <summary>Runs open, which shows window T with ShowDialog; runs check in it and closes it.</summary>
        static void Modal<T>(Action open, Action<T> check) where T : Form
        {
            Exception failed = null;
            new Dialogs().On<T>(w =>
            {
                try { check(w); } catch (Exception e) { failed = e; }
                w.Close();
            }).Run(open);
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
        }

        /// <summary>Opens the node's window from the node menu, as the user does.</summary>
        static void Monitor<T>(FormPort port, int tile, bool settingsMenu, Action<T> check) where T : Form
        {
            LinkTests.Focus(port, tile);
            Modal(() => { if (settingsMenu) port.myGetSetupParams(); else port.myGetNowParameters(); }, check);
        }

        /// <summary>Builds the window as FormPort does (db, focused node, port tile) and shows it modeless, so the
        /// dialogs it opens itself can be answered.</summary>
        static void InWindow<T>(FormPort port, int tile, Action<T> body) where T : Form
        {
            T w = (T)Activator.CreateInstance(typeof(T), Ui.Field<DataBase>(port, "myDataBase"), LinkTests.Focus(port, tile), Ui.Field<PortObj>(port, "my_port"));
            try
            {
                w.Show();
                Ui.Pump();
                body(w);
            }
            finally
            {
                w.Close();
                w.Dispose();
            }
        }

        static string Text(Form w, string box)
        {
            return Ui.Field<Control>(w, box).Text;
        }

        static void Until(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) Ui.Pump(1);
        }

        /// <summary>Waits (the window's own timer keeps polling meanwhile) until the box shows the value.</summary>
        static void Shows(Form w, string box, string expected, int ms = 5000)
        {
            Until(() => Text(w, box) == expected, ms);
            Assert.Equal(expected, Text(w, box));
        }

        static void Click(Form w, string button)
        {
            Ui.Field<Button>(w, button).PerformClick();
            Ui.Pump();
        }

        /// <summary>Asserts how many requests of function fn the stand-in answered with status 0 (it logs each
        /// just after answering, so this waits a little for the log).</summary>
        static void Answered(SerialLine line, string fn, int count)
        {
            Func<int> done = () => Regex.Matches(line.Log(), "fn " + fn + " .*-> status 0").Count;
            Until(() => done() == count, 1000);
            Assert.Equal(count, done());
        }

        /// <summary>Double-clicks a setting (its wired handler) and answers "Ввод значения параметра" with text and
        /// "Принять"; a refusal's message box is answered too. Returns the messages shown.</summary>
        static List<string> Edit(Form w, string handler, string text, bool refused = false)
        {
            Dialogs d = new Dialogs().On<frmParamInputUS800_AB>(f => f.BeginInvoke((Action)(() =>
            {
                Ui.Field<TextBox>(f, "textBoxParamValue").Text = text;
                Ui.Field<Button>(f, "buttonOK").PerformClick();
            })));
            if (refused) d.Message(DialogResult.OK);
            d.Run(() => Ui.Invoke(w, handler, null, null));
            return d.Messages;
        }

        /// <summary>The same with "Выбор значения параметра": picks the item.</summary>
        static void Choose(Form w, string handler, string item)
        {
            new Dialogs().On<frmParamListInputUS800_AB>(f => f.BeginInvoke((Action)(() =>
            {
                Ui.Field<ListBox>(f, "listBoxParamValue").SelectedItem = item;
                Ui.Field<Button>(f, "buttonOK").PerformClick();
            }))).Run(() => Ui.Invoke(w, handler, null, null));
        }

        /// <summary>Presses the export button, answers Mono's save-file window with a new path, returns the file's text.</summary>
        static string SaveAs(Form w, string button)
        {
            string path = Path.Combine(Path.GetTempPath(), "cc-monitor-" + Guid.NewGuid().ToString("N") + ".xml");
            new Dialogs().File(path).Run(() => Ui.Field<Button>(w, button).PerformClick());
            Assert.True(File.Exists(path), "no file written by " + button);
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Fact]
        public void EachMonitorOpensFromTheNodeMenuShowsTheDeviceSettingsAndPollingShowsTheMeasures()
        {
            OnLine((line, port) =>
            {
                // Shown reads the settings; the window's timer then brings measures, clock, device and port settings.
                Monitor<frmMonitor_US800_2019>(port, 0, false, w =>
                {
                    Shows(w, "textBoxConsumptionGain1", "100");
                    Shows(w, "textBoxConsumption1", 12.345f.ToString());
                    Assert.Equal(string.Format("{0:000000000000.0}", 123456.7), Text(w, "textBoxVolume1"));
                    Assert.Equal(8.5f.ToString(), Text(w, "textBoxConsumption2"));
                    Assert.Equal(Mar14, Text(w, "textBoxUSDate"));
                    Assert.Equal("1200мкс", Text(w, "textBoxWindow"));
                    Assert.Equal("4", Text(w, "textBoxAddr1"));
                });
                Monitor<frmMonitor_US800_2019_AB>(port, 1, false, w =>
                {
                    Shows(w, "textBoxInnerDiameter", 0.15.ToString());
                    Assert.Equal("9600", Text(w, "textBoxBaudrate"));
                    Shows(w, "textBoxConsumption1", string.Format("{0:####0.000}", 25.125f));
                    Assert.Equal(string.Format("{0:#########0.000}", 987654.321), Text(w, "textBoxVolume"));
                    Assert.Equal(string.Format("{0:#######0.00}", 10000.0), Text(w, "textBoxWorkTime1"));
                    Assert.Equal("Коэф. усиления 12", Text(w, "labelMCPVal"));
                });
                // The settings menu opens the same windows for these types.
                Monitor<frmMonitor_US800M>(port, 2, true, w =>
                {
                    Shows(w, "textBoxConsumptionGain1", "500");
                    Assert.Equal("Два канала", Text(w, "textBoxTwoChannelOption"));
                    Assert.Equal("16", Text(w, "textBoxAddr2"));
                    Shows(w, "textBoxConsumption1", 45.67f.ToString());
                    Assert.Equal("Ошибок нет", Text(w, "textBoxState1"));
                    Assert.Equal("Ош. Л2", Text(w, "textBoxState2"));
                    Assert.Equal(Mar14, Text(w, "textBoxUSDate"));
                });
                Monitor<frmMonitor_US800_Axx>(port, 3, true, w =>
                {
                    Shows(w, "textBoxConsumptionGain1", "200");
                    Assert.Equal("Луч 1", Text(w, "labelChannel1"));
                    Shows(w, "textBoxConsumption1", 30.25f.ToString());
                    Assert.Equal(60.75f.ToString(), Text(w, "textBoxSumConsumption"));
                    Assert.Equal("1500мкс", Text(w, "textBoxWindow"));
                });
            }, "US800(2)", 4, "US800M_AB", 5, "US800M", 6, "US800_Axx", 7);
        }

        [Fact]
        public void AbSettingEditedInItsDialogIsWrittenToTheDeviceAndABadValueIsRefused()
        {
            OnLine((line, port) =>
            {
                InWindow<frmMonitor_US800_2019_AB>(port, 0, w =>
                {
                    Shows(w, "textBoxInnerDiameter", 0.15.ToString());
                    Assert.Empty(Edit(w, "textBoxInnerDiameter_MouseDoubleClick", 0.2.ToString()));
                    Assert.Equal(0.2.ToString(), Text(w, "textBoxInnerDiameter"));
                    Choose(w, "textBoxWorkmode_MouseDoubleClick", "По модулю");
                    // A decimal list value, written as the list shows it (a decimal comma, the users' culture).
                    Choose(w, "textBoxAveragingTime1_MouseDoubleClick", "5,0");
                    Answered(line, "06", 3);

                    Assert.Equal(new[] { "Ошибка ввода параметра (требуется значение от 1 до 3000)" },
                        Edit(w, "textBoxWindow_MouseDoubleClick", "3500", true));
                    Assert.Equal(new[] { "Ошибка ввода параметра" }, Edit(w, "textBoxConsumptionGain_MouseDoubleClick", "abc", true));
                    Assert.Equal("1500", Text(w, "textBoxWindow"));
                    Assert.Equal("200", Text(w, "textBoxConsumptionGain"));
                    Answered(line, "06", 3);

                    // A baud box with no list entry (as the port config decode leaves it for a code it does not
                    // know): an address edit writes no port config, and the edit no longer crashes.
                    // The gain is shown by the first tick, which also reads the port config; the next read is ten ticks on.
                    Shows(w, "labelMCPVal", "Коэф. усиления 12");
                    Ui.Field<TextBox>(w, "textBoxBaudrate").Text = "";
                    Assert.Empty(Edit(w, "textBoxAddr_MouseDoubleClick", "9"));
                    Answered(line, "0A", 0);
                });
                InWindow<frmMonitor_US800_2019_AB>(port, 0, w =>
                {
                    Shows(w, "textBoxInnerDiameter", 0.2.ToString());
                    Assert.Equal("По модулю", Text(w, "textBoxWorkmode"));
                    Assert.Equal(5.0.ToString(), Text(w, "textBoxAveragingTime"));
                    Assert.Equal("1500", Text(w, "textBoxWindow"));
                    Assert.Equal("200", Text(w, "textBoxConsumptionGain"));
                });
            }, "US800M_AB", 5);
        }

        [Fact]
        public void AbAutocorrectionFlashAndCurrentOutputCommandsReachTheDevice()
        {
            OnLine((line, port) =>
            {
                InWindow<frmMonitor_US800_2019_AB>(port, 0, w =>
                {
                    // Autocorrection adds the shown ΔT (0.034 from timers0) to the zero offset (12.5 ns) and tells the device.
                    Shows(w, "textBoxDeltaT1", string.Format("{0:####0.000000}", 0.034f));
                    Assert.Equal(12.5.ToString("0.000"), Text(w, "textBoxTimeOffset1"));
                    Click(w, "buttonAutoCorrRay1");
                    Assert.Equal(46.5.ToString("0.000"), Text(w, "textBoxTimeOffset1"));
                    Answered(line, "12", 1);

                    // The stand-in keeps the output mode only; its log shows that the command went and was taken.
                    Ui.Field<ComboBox>(w, "comboBoxOutputsMode").SelectedItem = "Калибровка (ток) 20мА";
                    Answered(line, "13", 1);

                    Edit(w, "textBoxInnerDiameter_MouseDoubleClick", 0.2.ToString());
                    Click(w, "buttonSaveToFlash");
                    Edit(w, "textBoxInnerDiameter_MouseDoubleClick", 0.25.ToString());
                    Click(w, "buttonLoadFromFlash");
                    Answered(line, "12", 3);
                });
                InWindow<frmMonitor_US800_2019_AB>(port, 0, w => Shows(w, "textBoxInnerDiameter", 0.2.ToString()));
            }, "US800M_AB", 5);
        }

        [Fact]
        public void US800MClockSyncAutocorrectionAndFlashSaveAndLoad()
        {
            OnLine((line, port) =>
            {
                InWindow<frmMonitor_US800M>(port, 0, w =>
                {
                    Shows(w, "textBoxUSDate", Mar14);
                    Click(w, "buttonSyncDateTime");
                    Shows(w, "textBoxUSDate", DateTime.Now.ToLongDateString());

                    // One bit per ray: rays 3 and 4 of channel 1 are the rays 1 and 2 of channel 2.
                    foreach (string ray in new[] { "1_AutoCorrRay1", "1_AutoCorrRay3", "1_AutoCorrRay4", "2_AutoCorrRay1" })
                        Ui.Invoke(w, "buttonChannel" + ray + "_Click", null, EventArgs.Empty);
                    Answered(line, "12", 4);
                    Assert.Equal("1 4 8 4", string.Join(" ", Regex.Matches(line.Log(), "auto-correction, rays (\\d+)").Cast<Match>().Select(m => m.Groups[1].Value)));

                    // The flash buttons are enabled only while the settings in RAM differ from flash.
                    Edit(w, "textBoxWindow1_MouseDoubleClick", "1800");
                    Click(w, "buttonSaveToFlash");
                    Assert.False(Ui.Field<Button>(w, "buttonLoadFromFlash").Enabled);
                    Edit(w, "textBoxWindow1_MouseDoubleClick", "1900");
                    Until(() => Ui.Field<Button>(w, "buttonLoadFromFlash").Enabled, 7000);
                    Assert.True(Ui.Field<Button>(w, "buttonLoadFromFlash").Enabled);
                    Click(w, "buttonLoadFromFlash");
                    Assert.False(Ui.Field<Button>(w, "buttonSaveToFlash").Enabled);
                });
                InWindow<frmMonitor_US800M>(port, 0, w => Shows(w, "textBoxWindow1", "1800"));
            }, "US800M", 6);
        }

        /// <summary>The signal level used to be written as 0 (the dialog's SingleValue was taken).</summary>
        [Fact]
        public void US800MSignalLevelEnteredInTheDialogIsWrittenAsEntered()
        {
            OnLine((line, port) =>
            {
                InWindow<frmMonitor_US800M>(port, 0, w =>
                {
                    Shows(w, "textBoxVoltage1", "2500");
                    Assert.Empty(Edit(w, "textBoxVoltage1_MouseDoubleClick", "1234"));
                    Assert.Equal("1234", Text(w, "textBoxVoltage1"));
                });
                InWindow<frmMonitor_US800M>(port, 0, w => Shows(w, "textBoxVoltage1", "1234"));
            }, "US800M", 6);
        }

        /// <summary>Channel 2's signal level used to be packed from channel 1's box (textBoxVoltage1).</summary>
        [Fact]
        public void US800MSignalLevelOfChannel2IsWrittenToChannel2()
        {
            OnLine((line, port) =>
            {
                InWindow<frmMonitor_US800M>(port, 0, w =>
                {
                    Shows(w, "textBoxVoltage2", "2000");
                    Edit(w, "textBoxVoltage2_MouseDoubleClick", "1500");
                });
                InWindow<frmMonitor_US800M>(port, 0, w =>
                {
                    Shows(w, "textBoxVoltage1", "2500");
                    Assert.Equal("1500", Text(w, "textBoxVoltage2"));
                });
            }, "US800M", 6);
        }

        /// <summary>US800(2) and US800_Axx: clock sync, and device/port settings edited, applied or discarded. Leaving
        /// edit mode re-reads the device (Axx used the US800(2) id there; the stand-in answers a device
        /// config read whatever id it is given, so that slip showed no difference here).</summary>
        [Fact]
        public void ClockSyncAndDeviceSettingsAppliedOrDiscardedIn2019AndAxxWindows()
        {
            OnLine((line, port) =>
            {
                Action<Form, string, string> check = (w, window, address) =>
                {
                    Shows(w, "textBoxWindow", window);
                    Assert.Equal(Mar14, Text(w, "textBoxUSDate"));
                    Click(w, "buttonSyncDateTime");
                    Shows(w, "textBoxUSDate", DateTime.Now.ToLongDateString());

                    Click(w, "buttonChangeOptions");
                    Assert.False(Ui.Field<TextBox>(w, "textBoxWindow").ReadOnly);
                    Ui.Field<TextBox>(w, "textBoxWindow").Text = "3500мкс";
                    Ui.Field<ComboBox>(w, "comboBoxSensorType").SelectedIndex = 2;
                    Ui.Field<TextBox>(w, "textBoxAddr1").Text = "0";
                    Click(w, "buttonApplyChanges");
                    Assert.Equal("3000мкс", Text(w, "textBoxWindow"));
                    Assert.Equal("ПЭП К 3-4", Text(w, "textBoxSensorType"));
                    Assert.Equal(address, Text(w, "textBoxAddr1"));
                    Assert.True(Ui.Field<TextBox>(w, "textBoxWindow").ReadOnly);

                    Click(w, "buttonChangeOptions");
                    Ui.Field<TextBox>(w, "textBoxWindow").Text = "2500мкс";
                    Click(w, "buttonDiscardChanges");
                    Assert.Equal("3000мкс", Text(w, "textBoxWindow"));
                };
                InWindow<frmMonitor_US800_2019>(port, 0, w => check(w, "1200мкс", "4"));
                InWindow<frmMonitor_US800_Axx>(port, 1, w => check(w, "1500мкс", "7"));
            }, "US800(2)", 4, "US800_Axx", 7);
        }

        /// <summary>"Изменить" pressed before the window's first port read leaves the baud combos
        /// empty; an address typed then and applied crashed the click. Now that port is left as it is.</summary>
        [Fact]
        public void PortSettingsAppliedWithNoBaudChosenAreNotWrittenIn2019AndAxxWindows()
        {
            OnLine((line, port) =>
            {
                Action<Form, string> check = (w, address) =>
                {
                    Click(w, "buttonChangeOptions");
                    Assert.Equal(-1, Ui.Field<ComboBox>(w, "comboBoxBaudrate1").SelectedIndex);
                    Ui.Field<TextBox>(w, "textBoxAddr1").Text = "9";
                    Click(w, "buttonApplyChanges");
                    Assert.Equal(address, Text(w, "textBoxAddr1"));
                    Assert.Equal("9600", Text(w, "comboBoxBaudrate1"));
                };
                InWindow<frmMonitor_US800_2019>(port, 0, w => check(w, "4"));
                InWindow<frmMonitor_US800_Axx>(port, 1, w => check(w, "7"));
                Answered(line, "0A", 0);
            }, "US800(2)", 4, "US800_Axx", 7);
        }

        [Fact]
        public void SettingsExportsAndAbDiagnosticsAreWrittenToXml()
        {
            OnLine((line, port) =>
            {
                InWindow<frmMonitor_US800_2019>(port, 0, w =>
                {
                    Shows(w, "textBoxWindow", "1200мкс");
                    string xml = SaveAs(w, "buttonExportOptions");
                    Assert.Contains("<OptionValue>100</OptionValue>", xml);
                    Assert.Contains("<OptionValue>1200мкс</OptionValue>", xml);
                });
                InWindow<frmMonitor_US800_Axx>(port, 1, w =>
                {
                    Shows(w, "textBoxWindow", "1500мкс");
                    string xml = SaveAs(w, "buttonExportOptions");
                    Assert.Contains("<OptionValue>200</OptionValue>", xml);
                    Assert.Contains("<OptionValue>Реверсивный</OptionValue>", xml);
                });
                InWindow<frmMonitor_US800_2019_AB>(port, 2, w =>
                {
                    Shows(w, "textBoxInnerDiameter", 0.15.ToString());
                    DataSet diag = new DataSet();
                    diag.ReadXml(new StringReader(SaveAs(w, "buttonDiagnInfo")));
                    Assert.Equal(100, diag.Tables[0].Rows.Count);
                    Assert.Equal("123456", diag.Tables[0].Rows[99]["SysTick"]);
                    // A float column: XML writes it in the invariant format.
                    Assert.Equal("25.1", diag.Tables[0].Rows[0]["ChnAvgConsumption"]);
                });
            }, "US800(2)", 4, "US800_Axx", 7, "US800M_AB", 5);
        }

        [Fact]
        public void OverviewMeasuresOnceAndOnAPeriodAndReadsAndSyncsTheClock()
        {
            OnLine((line, port) =>
            {
                LinkTests.Focus(port, 0);
                Modal<frmRep_US800_Axx>(() => Ui.Invoke(port, "краткийОбзорToolStripMenuItem_Click", null, EventArgs.Empty), w =>
                {
                    Click(w, "buttonRead");
                    Assert.Equal(30.25f.ToString(), Text(w, "textBoxRepConsumption1"));
                    Assert.Equal(60.75f.ToString(), Text(w, "textBoxRepSumConsumption"));
                    Assert.Equal((98765 * 0.01).ToString(), Text(w, "textBoxRepWorkTime1"));
                    Assert.Equal("Луч 1", Text(w, "labelMeasuresChannel1"));

                    // Period mode reads on the timer; a period below timeread + 100 ms is raised to it.
                    Ui.Field<Control>(w, "textBoxRepConsumption2").Text = "";
                    Ui.Field<RadioButton>(w, "radioButtonPeriod").Checked = true;
                    Shows(w, "textBoxRepConsumption2", 30.5f.ToString());
                    Ui.Field<MaskedTextBox>(w, "maskedTextBoxPeriod").Text = "50";
                    Ui.Invoke(w, "maskedTextBoxPeriod_Validated", null, EventArgs.Empty);
                    Assert.Equal("400", Text(w, "maskedTextBoxPeriod"));
                    Ui.Field<RadioButton>(w, "radioButtonSingle").Checked = true;
                    Ui.Field<Control>(w, "textBoxRepConsumption2").Text = "";
                    Ui.Pump(100);
                    Assert.Equal("", Text(w, "textBoxRepConsumption2"));

                    Click(w, "buttonRepReadDateTime");
                    Assert.Equal(Mar14, Text(w, "textBoxRepUSDate"));
                    Click(w, "buttonRepSyncDateTime");
                    Click(w, "buttonRepReadDateTime");
                    Assert.Equal(DateTime.Now.ToLongDateString(), Text(w, "textBoxRepUSDate"));
                });
            }, "US800_Axx", 7);
        }
    }
}
