/*
 * Walks the modem commands of a port window (dial, list active connections, hang up, hang up all,
 * restart modem and closing the window) and checks the exact text written to the SerialLine for
 * each. Sent snapshots the line's log before an action and returns only what was added, and Menu
 * wraps it with the expected message boxes. Two nodes share one MODEM port; the second gets a
 * blank GSM number so dialling it fails. Before each disconnect step, the first node is dialled
 * again.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace CountersControl.Tests
{
    public class ModemTests
    {
        /// <summary>What the modem was sent while the action ran, lines joined by "|".</summary>
        private static string Sent(SerialLine line, Action action)
        {
            int before = line.Log().Length;
            action();
            // The short wait gives the line time to log what was written before the log is read.
            System.Threading.Thread.Sleep(100);
            // Only text after the earlier length counts; CR is dropped and LF becomes "|", so
            // "ATH\r\nATD\r\n" reads "ATH|ATD|".
            return line.Log().Substring(before).Replace("\r", "").Replace("\n", "|");
        }

        /// <summary>Runs a port-window menu handler, expecting these message boxes, and returns what the modem was sent.</summary>
        private static string Menu(SerialLine line, FormPort port, string handler, params string[] messages)
        {
            Dialogs dialogs = new Dialogs();
            // One OK answer is queued per expected message box.
            foreach (string m in messages) dialogs.Message(DialogResult.OK);
            string sent = Sent(line, () => dialogs.Run(() => Ui.Invoke(port, handler, null, EventArgs.Empty)));
            // The shown messages must match the expected texts exactly, in order and number,
            // including none.
            Assert.Equal(messages, dialogs.Messages);
            return sent;
        }

        private const string Dial = "выполнитьСоединениеToolStripMenuItem_Click";
        private const string List = "списокАктивныхСоединенийToolStripMenuItem_Click";

        [Fact]
        public void NodesAreDialledListedAndHungUpOverTheModem()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 main;
                FormPort port = LinkTests.OpenPortWithNodes(line, "MODEM", out main, "US800M", 6, "US800_Axx", 7);
                UzelObj other = LinkTests.Focus(port, 1);
                // Rows.Find needs the Uzels table's primary key; blanking this node's number makes
                // the dial below send a bare ATD and fail.
                main.myDataBase.DataSet1.Uzels.Rows.Find(other.my_iduzelrow)["GSM_Number"] = "";
                Assert.Equal("ATH|ATD|", Menu(line, port, Dial));
                Assert.Equal("Ошибка соединения", other.myTestText);

                UzelObj uzel = LinkTests.Focus(port, 0);
                // Node 0 keeps its number, so the dial string carries it and the tile shows it.
                Assert.Equal("ATH|ATD+70000000001|", Menu(line, port, Dial));
                Assert.Equal("Соединен с +70000000001", uzel.myTestText);
                Assert.Equal("AT+CLCC|", Menu(line, port, List, "Активные соединения:\n1: +70000000001\n"));

                // Hanging up sends +++ then ATH and clears the text on both tiles.
                Assert.Equal("+++|ATH|", Menu(line, port, "разорватьСоединениеToolStripMenuItem_Click"));
                Assert.Equal("", uzel.myTestText);
                Assert.Equal("", other.myTestText);
                Menu(line, port, List, "Активных соединений нет");

                Menu(line, port, Dial);
                Assert.Equal("+++|ATH|", Menu(line, port, "разорватьВсеСоединенияToolStripMenuItem_Click"));
                Assert.Equal("", uzel.myTestText);
                Menu(line, port, List, "Активных соединений нет");

                Menu(line, port, Dial);
                Assert.Equal("AT+CFUN=1,1|", Menu(line, port, "перезагрузитьМодемToolStripMenuItem_Click"));
                Assert.Equal("", uzel.myTestText);
                Menu(line, port, List, "Активных соединений нет");

                // Closing the port window hangs up a call still up.
                Menu(line, port, Dial);
                // With no message boxes expected, closing the window sends the same hang-up and
                // removes the port window from the main window's children.
                Assert.Equal("+++|ATH|", Sent(line, () => new Dialogs().Run(() => port.Close())));
                Assert.Null(Ui.Child<FormPort>(main));
                main.Close();
            }
        }
    }
}
