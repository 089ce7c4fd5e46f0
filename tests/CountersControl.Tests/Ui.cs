using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CountersControl.Tests
{
    /// <summary>
    /// Test helpers: a fresh database folder for each test, and answers to the modal windows the program opens.
    /// </summary>
    public static class Ui
    {
        /// <summary>Points |DataDirectory| at a new empty folder, so the program creates a new database there.</summary>
        public static string NewDataDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cc-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            return dir;
        }

        /// <summary>A node row written the way FormPort writes one, through the Uzels adapter's Insert.</summary>
        public static void InsertUzel(DataBase db, int idport, string type, byte address, string name)
        {
            db.adapteruzels.Insert(idport, type, address, 9600, 300, "", "", name, 0, 0, 1.5f, 2.5f, 4321, 0, "", "20",
                "", DateTime.Today, "", DateTime.Today, "", DateTime.Today, "", DateTime.Today,
                "", DateTime.Today, "", DateTime.Today, "", DateTime.Today, "", new DateTime(2026, 5, 4), 1, "Гкал", "т", "", 100, "+70000000001");
        }

        public static void Pump(int times = 5)
        {
            for (int i = 0; i < times; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Starts the main window the way Program does and lets it load.</summary>
        public static Form1 StartMain()
        {
            Form1 main = new Form1();
            main.Show();
            Pump(20);
            return main;
        }

        public static T Child<T>(Form1 main) where T : Form
        {
            foreach (Form f in main.MdiChildren)
            {
                if (f is T) return (T)f;
            }
            return null;
        }

        public static T Field<T>(object owner, string name)
        {
            Type t = owner.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null) t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static TreeView Tree(Form1 main)
        {
            return Field<TreeView>(Child<FormListOfPorts>(main).myDBTreeView1, "treeView1");
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    /// <summary>
    /// Answers, in order, the modal windows opened while <see cref="Run"/> runs an action; message boxes are
    /// answered too, and their texts kept in <see cref="Messages"/>.
    /// </summary>
    public sealed class Dialogs
    {
        private readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();

        public Dialogs On<T>(Action<T> answer) where T : Form
        {
            answers.Enqueue(f =>
            {
                if (!(f is T)) return false;
                answer((T)f);
                return true;
            });
            return this;
        }

        public Dialogs Message(DialogResult result)
        {
            answers.Enqueue(f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                Messages.Add(Ui.Field<string>(f, "msgbox_text"));
                f.DialogResult = result;
                return true;
            });
            return this;
        }

        /// <summary>Answers Mono's open or save file window with the path.</summary>
        public Dialogs File(string path)
        {
            return On<Form>(f =>
            {
                FileDialog owner = Ui.Field<FileDialog>(f, "owner");
                Ui.Field<ComboBox>(owner, "fileNameComboBox").Text = path;
                Ui.Field<Button>(owner, "openSaveButton").PerformClick();
            });
        }

        public void Run(Action action)
        {
            // Windows open before the action (an outer dialog being answered) are not this run's to answer.
            List<Form> before = new List<Form>(EnumerateOpenForms());
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateOpenForms()))
                {
                    if (!f.Visible || !f.Modal || before.Contains(f)) continue;
                    timer.Stop();
                    if (answers.Count > 0 && answers.Peek()(f))
                    {
                        answers.Dequeue();
                    }
                    else
                    {
                        Unexpected.Add(f.GetType().Name + ": " + (f.GetType().Name == "MessageBoxForm" ? Ui.Field<string>(f, "msgbox_text") : f.Text));
                        f.DialogResult = DialogResult.Cancel;
                    }
                    timer.Start();
                    break;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Ui.Pump();
            Assert.Empty(Unexpected);
            Assert.Empty(answers);
        }

        private static IEnumerable<Form> EnumerateOpenForms()
        {
            List<Form> list = new List<Form>();
            foreach (Form f in Application.OpenForms) list.Add(f);
            list.Reverse();
            return list;
        }
    }
}
