using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarvoLor.Tests
{
    /// <summary>
    /// One running program per test run: the Personal folder (test.runsettings points HOME at a
    /// folder of the tests' own) holds a fresh copy of myGarvoLor_files, and Form1 is created as
    /// Program creates it, on a UI thread of its own. Tests reach the program through Ui.
    /// </summary>
    public static class App
    {
        static readonly object gate = new object();
        static Form1 main;
        static Exception failed;

        public static string Home
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal); }
        }

        public static Form1 Main
        {
            get { Start(); return main; }
        }

        static void Start()
        {
            lock (gate)
            {
                if (main != null || failed != null)
                {
                    if (failed != null)
                        throw failed;
                    return;
                }
                if (Directory.Exists(Home))
                    Directory.Delete(Home, true);
                CopyFolder(Path.Combine(Repo, "myGarvoLor_files"), Path.Combine(Home, "myGarvoLor_files"));
                Environment.CurrentDirectory = Home;
                var ready = new ManualResetEvent(false);
                Form1 form = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                        form = new Form1();
                    }
                    catch (Exception e)
                    {
                        failed = e;
                        ready.Set();
                        return;
                    }
                    form.Shown += delegate { ready.Set(); };
                    Application.Run(form);
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                if (!ready.WaitOne(60000))
                    failed = new TimeoutException("Form1 did not open");
                if (failed != null)
                    throw failed;
                main = form;
            }
        }

        public static string Repo
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "myGarvoLor_files")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return dir;
            }
        }

        /// <summary>Runs f on the UI thread, then lets the UI thread finish what it posted.</summary>
        public static T Ui<T>(Func<T> f)
        {
            T result = (T)Main.Invoke(f);
            Main.Invoke(new MethodInvoker(Application.DoEvents));
            return result;
        }

        public static void Ui(Action a)
        {
            Ui<object>(() => { a(); return null; });
        }

        /// <summary>On the UI thread, calls an event handler of owner (e.g. "btnOK_Click") as its control would.</summary>
        public static void Handler(object owner, string name)
        {
            Ui(() => Call(owner, name, owner, EventArgs.Empty));
        }

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        static int answering;

        /// <summary>
        /// Answers the next message boxes the program shows, one button each, from a thread of its
        /// own, and gives their texts (null for a box that did not come within 10 s, or before the
        /// next call of Answer).
        /// </summary>
        public static Task<string[]> Answer(params DialogResult[] buttons)
        {
            int call = Interlocked.Increment(ref answering);
            return Task.Run(() =>
            {
                var answered = new List<Form>();
                for (int tries = 0; answered.Count < buttons.Length && tries < 200 && answering == call; tries++)
                {
                    Thread.Sleep(50);
                    Main.Invoke(new MethodInvoker(() =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !answered.Contains(f));
                        if (box == null)
                            return;
                        box.DialogResult = buttons[answered.Count];
                        answered.Add(box);
                    }));
                }
                return buttons.Select((b, i) => i < answered.Count ? (string)Field(answered[i], "msgbox_text") : null).ToArray();
            });
        }

        static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from))
                CopyFolder(d, Path.Combine(to, Path.GetFileName(d)));
        }
    }
}
