using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    public class SysLogTests
    {
        private static readonly string[] LogButtons =
            { "buttonSysLogChangeConfig", "buttonSysLogTurnsOnOff", "buttonSysLogDateTimeChanges", "buttonSysLogWorkModeChanges" };

        /// <summary>
        /// Copies the list box rows as strings so later clicks or clears on the window do not
        /// change what was captured.
        /// </summary>
        private static List<string> Items(Form logs)
        {
            List<string> list = new List<string>();
            foreach (object item in Ui.Field<ListBox>(logs, "listBoxSysLog").Items) list.Add(item.ToString());
            return list;
        }

        /// <summary>Opens the node's system log window from the port's menu, reads the four chapters, then runs more.</summary>
        private static List<List<string>> ReadChapters<T>(FormPort port, Action<T> more) where T : Form
        {
            List<List<string>> chapters = new List<List<string>>();
            Exception failed = null;
            // The window is modal, so all work on it happens in this callback while Run is blocked
            // on the menu handler.
            new Dialogs().On<T>(f =>
            {
                foreach (string button in LogButtons)
                {
                    Ui.Field<Button>(f, button).PerformClick();
                    chapters.Add(Items(f));
                    // Each chapter button must be enabled again once its read has finished.
                    Assert.True(Ui.Field<Button>(f, button).Enabled);
                }
                // A failure in the window is reported once the window is closed, not left open in it.
                try { if (more != null) more(f); }
                catch (Exception e) { failed = e; }
                f.Close();
            }).Run(() => Ui.Invoke(port, "системныйЖурналToolStripMenuItem_Click", null, EventArgs.Empty));
            // The exception is rethrown only after the window has closed and Run has returned.
            // ExceptionDispatchInfo keeps its original stack trace.
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
            return chapters;
        }

        private static int Flagged(List<string> chapter)
        {
            // Lines starting with six asterisks are the ones the window marks as bad records.
            return chapter.FindAll(s => s.StartsWith("******")).Count;
        }

        [Fact]
        public void TheUS800MLogWindowShowsTheFourChaptersAndFlagsABadRecord()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, "US800M", 6);
                LinkTests.Focus(port, 0);
                List<List<string>> c = ReadChapters<frmSysLogs_US800M>(port, null);

                // Chapter lengths are 500, 200, 200 and 250. Rows past the records the device
                // holds read " ---;". Here that is 4, 3, 2 and 2 records, so the first blank rows
                // are at 4, 3, 2 and 2.
                Assert.Equal(new[] { 500, 200, 200, 250 }, c.ConvertAll(x => x.Count));
                Assert.Equal("Время 01.03.2025 09:15:00;  Маска изменений 00.00.00.00.00.00.00.01;\n", c[0][0]);
                // Row 2 is the flagged one, the same record whose CRC fails in the support-file
                // test for this node type.
                Assert.Equal("******   Время 10.03.2025 11:45:10;  Маска изменений 00.00.00.00.00.0A.00.00;\n", c[0][2]);
                Assert.Equal(" ---;\n", c[0][4]);
                Assert.Equal("Выкл 27.02.2025 17:45:10; Вкл 20.02.2025 08:00:00;\n", c[1][0]);
                Assert.Equal(" ---;\n", c[1][3]);
                Assert.Equal("До изменения 10.03.2025 11:40:00; После изменения 10.03.2025 11:40:05;\n", c[2][1]);
                Assert.Equal(" ---;\n", c[2][2]);
                Assert.Equal("Режим: <Сервис>  Время 05.03.2025 14:00:00;", c[3][0].TrimEnd('\n'));
                Assert.Equal("Режим: <Работа>  Время 05.03.2025 14:05:00;", c[3][1].TrimEnd('\n'));
                Assert.Equal(" ---;\n", c[3][2]);
                Assert.Equal(new[] { 1, 0, 0, 0 }, c.ConvertAll(Flagged));
                main.Close();
            }
        }

        [Fact]
        public void TheUS800AxxLogWindowShowsTheChaptersAndExportsAndImportsText()
        {
            string file = Path.Combine(Path.GetTempPath(), "cc-log-" + Guid.NewGuid().ToString("N") + ".txt");
            // The second file takes the imported list; the third is in a folder where no file can be made.
            string again = file.Replace(".txt", "-again.txt"), refused = "/sys/" + Path.GetFileName(file);
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, "US800_Axx", 7);
                LinkTests.Focus(port, 0);
                List<string> shown = null, imported = null;
                // Built outside the window callback so its Messages can be read once ReadChapters
                // has returned. It answers the save window with the path that cannot be written,
                // then answers the error box with OK.
                Dialogs notWritten = new Dialogs().File(refused).Message(DialogResult.OK);
                List<List<string>> c = ReadChapters<frmSysLogs_US800_Axx>(port, f =>
                {
                    shown = Items(f);
                    new Dialogs().File(file).Run(() => Ui.Field<Button>(f, "buttonExport").PerformClick());
                    // Clearing the list first ensures that imported holds only what import read
                    // back from the file.
                    Ui.Field<ListBox>(f, "listBoxSysLog").Items.Clear();
                    new Dialogs().File(file).Run(() => Ui.Field<Button>(f, "buttonImport").PerformClick());
                    imported = Items(f);
                    new Dialogs().File(again).Run(() => Ui.Field<Button>(f, "buttonExport").PerformClick());
                    notWritten.Run(() => Ui.Field<Button>(f, "buttonExport").PerformClick());
                });

                Assert.Equal(new[] { 500, 200, 200, 250 }, c.ConvertAll(x => x.Count));
                Assert.Equal("Время 11.02.2025 12:00:00;  Маска изменений 00.00.00.00.00.00.00.10;\n", c[0][0]);
                Assert.StartsWith("******   Время 12.02.2025 08:30:00;", c[0][1]);
                Assert.Equal("Выкл 11.02.2025 11:59:00; Вкл 10.02.2025 10:00:00;\n", c[1][0]);
                Assert.Equal("До изменения 11.02.2025 12:01:00; После изменения 11.02.2025 12:03:00;\n", c[2][0]);
                Assert.Equal("Режим: <Работа>  Время 11.02.2025 12:20:00;", c[3][1].TrimEnd('\n'));
                Assert.Equal(new[] { " ---;\n", " ---;\n", " ---;\n", " ---;\n" }, new[] { c[0][2], c[1][1], c[2][1], c[3][2] });
                Assert.Equal(new[] { 1, 0, 0, 0 }, c.ConvertAll(Flagged));

                // Export writes the shown work-mode list to the file, import reads it back one record per line,
                // and the imported list exports to the same file again.
                // Fails while the work-mode line has no "\n" (frmSysLogs_US800_Axx.cs:386): export runs records together.
                Assert.StartsWith("Режим: <Сервис>  Время 11.02.2025 12:02:00;\n", File.ReadAllText(file));
                Assert.Equal(shown, imported);
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
                // A file that cannot be written is told to the user.
                Assert.StartsWith("Ошибка записи в файл", notWritten.Messages[0]);
                main.Close();
            }
            File.Delete(file);
            File.Delete(again);
        }

        [Fact]
        public void TheSupportFileHoldsTheFourMarkedLogSections()
        {
            string file = Path.Combine(Path.GetTempPath(), "cc-support-" + Guid.NewGuid().ToString("N"));
            // Starts true, so the final assert also fails if the window callback never ran.
            bool logWindowHolds = true;
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "USB->RS-485", out main, "US800M", 6);
                UzelObj uzel = LinkTests.Focus(port, 0);
                new Dialogs().File(file).Run(() =>
                    Ui.Invoke(port, "собратьФайлДляТехподдержкиToolStripMenuItem_Click", null, EventArgs.Empty));
                Assert.Equal("", uzel.myTestText);
                // After the menu's dump, the exchange object must not keep the serial port open.
                Assert.False(SerialLine.Holds(Ui.Field<Obmen>(port, "ob")));

                // The log window's own dump writes the same file and releases the port as well.
                new Dialogs().On<frmSysLogs_US800M>(f =>
                {
                    Ui.Invoke(f, "MakeFile_US800M_Diagn", file + "-window");
                    logWindowHolds = SerialLine.Holds(Ui.Field<Obmen>(f, "ob"));
                    f.Close();
                }).Run(() => Ui.Invoke(port, "системныйЖурналToolStripMenuItem_Click", null, EventArgs.Empty));
                main.Close();
            }

            byte[] b = File.ReadAllBytes(file);
            // Both dumps must produce identical bytes.
            Assert.Equal(b, File.ReadAllBytes(file + "-window"));
            Assert.False(logWindowHolds);
            File.Delete(file);
            File.Delete(file + "-window");
            // The section marker is the eight bytes of this constant, in the machine's byte order.
            byte[] marker = BitConverter.GetBytes(8756779510150519988);
            // Section start (marker), marker length, record size in the file, record size on the device (data + CRC),
            // records written, records the device holds, the one with a bad CRC.
            int[][] sections = { new[] { 1280, 8, 14, 14, 500, 4, 2 }, new[] { 8288, 10, 10, 10, 200, 3, -1 },
                                 new[] { 10298, 10, 8, 10, 200, 2, -1 }, new[] { 11908, 8, 8, 8, 250, 2, -1 } };
            // Sections are laid out back to back. 1280 + 8 + 500·14 = 8288, 8288 + 10 + 200·10 =
            // 10298, 10298 + 10 + 200·8 = 11908, and 11908 + 8 + 250·8 = 13916 is the file length.
            Assert.Equal(13916, b.Length);
            // Everything before the first section is zero.
            Assert.All(new ArraySegment<byte>(b, 0, 1280), x => Assert.Equal(0, x));
            foreach (int[] s in sections)
            {
                // Only the first eight bytes of a section start are compared, even where the
                // stated marker length is 10.
                Assert.Equal(marker, new ArraySegment<byte>(b, s[0], 8));
                for (int i = 0; i < s[4]; i++)
                {
                    byte[] rec = new byte[s[2]];
                    // The record's offset is the section start plus the marker length plus i whole
                    // records.
                    Array.Copy(b, s[0] + s[1] + i * s[2], rec, 0, s[2]);
                    string where = "section at " + s[0] + ", record " + i;
                    // Slots past the records the device holds must be all zero. A CRC is checked
                    // only where the file record has the device's full size. It is computed over
                    // the size minus two and must pass for every record except the one at index
                    // s[6], where −1 means none.
                    if (i >= s[5]) Assert.All(rec, x => Assert.Equal(0, x));
                    else if (s[2] == s[3]) Assert.True(CRC16.CheckCrc16(rec, s[2] - 2) == (i != s[6]), where);
                    else Assert.True(Array.Exists(rec, x => x != 0), where); // clock changes are kept without their CRC
                }
            }
            // The first settings-change record carries the device's change mask 00..01.
            Assert.Equal(1, b[1280 + 8 + 11]);
        }
    }
}
