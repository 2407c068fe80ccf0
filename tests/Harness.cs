using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using ClientHost;
using CommonLib;
using CommonLib.IManager;
using DllSetupViewMan;
using Xunit;

// One WinForms thread at a time: the tests share the X display and the Language singleton.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DllSetupViewMan.Tests
{
    /// <summary>
    /// The Setup window joined as the example joins it: a ClientCore on a data file of its own, a
    /// SetupViewMan on the core's DataCenter, the ISetupInput handed to the core, StartService.
    /// Every request is recorded on its way to the core; RESTART_APPLICATION, which ends the
    /// program, is recorded only.
    /// </summary>
    sealed class Setup : IDisposable
    {
        public readonly string DataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        public readonly ClientCore Core;
        public readonly SetupViewMan View;
        public readonly SetupViewMan.ISetupInput Input;
        public readonly List<RequestObj> Requests = new List<RequestObj>();

        public Setup(Action<DataCenter> prepare = null)
        {
            if (prepare != null)
            {
                DataCenter saved = new DataCenter();
                prepare(saved);
                using (FileStream fs = File.Create(DataPath))
                {
                    new XmlSerializer(typeof(DataCenter)).Serialize(fs, saved);
                }
            }
            Core = new ClientCore(DataPath);
            View = new SetupViewMan(Core.m_DataCenter);
            Input = new SetupViewMan.ISetupInput(View, MAN_TYPE.Client);
            Core.AcceptInput(Input);
            DeleRequest toCore = View.m_DeleRequest;
            View.m_DeleRequest = (ref RequestObj req) =>
            {
                lock (Requests)
                {
                    Requests.Add(req);
                }
                return req.m_nCommand == REQ_TYPE.RESTART_APPLICATION ? 0 : toCore(ref req);
            };
            View.StartService();
            View.Show();
            Pump(() => Get<CustomComboBoxEx>("cbo_Language").SelectedIndex >= 0);
        }

        public T Get<T>(string field)
        {
            return (T)Field(View, field);
        }

        public object Call(string method, params object[] args)
        {
            return Invoke(View, method, args);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// What the core saved in its file.
        /// </summary>
        public DataCenter Saved()
        {
            using (FileStream fs = File.OpenRead(DataPath))
            {
                return (DataCenter)new XmlSerializer(typeof(DataCenter)).Deserialize(fs);
            }
        }

        public RequestObj[] Sent(REQ_TYPE command)
        {
            lock (Requests)
            {
                return Requests.Where(r => r.m_nCommand == command).ToArray();
            }
        }

        /// <summary>
        /// Waits until the core has answered every request so far and the answers are handled.
        /// </summary>
        public void Settle()
        {
            int nCount = -1;
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 400 || nCount != Requests.Count)
            {
                nCount = Requests.Count;
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            if (!View.IsDisposed)
            {
                View.Close();
                View.Dispose();
            }
            File.Delete(DataPath);
            // The language the core set from the file (or a test changed) is left as it started.
            Language.GetInstance().nLanguageType = LANGUAGE_TYPE.ENGLISH;
        }

        public static void Pump(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < 10000, "timed out waiting for the window");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static object Field(object obj, string name)
        {
            return FindField(obj, name).GetValue(obj);
        }

        public static void Field(object obj, string name, object value)
        {
            FindField(obj, name).SetValue(obj, value);
        }

        private static FieldInfo FindField(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return f;
                }
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        public static object Invoke(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length
                        && x.GetParameters().Select(p => p.ParameterType).Zip(args, (p, a) => a == null || p.IsInstanceOfType(a)).All(ok => ok));
                if (m != null)
                {
                    try
                    {
                        return m.Invoke(obj, args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                }
            }
            throw new MissingMethodException(obj.GetType().Name, name);
        }

        /// <summary>
        /// Runs act on the first open form that matches, once, while a modal loop runs.
        /// </summary>
        public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the next message box and returns a function giving its text.
        /// </summary>
        public static Func<string> NextMessage()
        {
            string text = null;
            WhenOpen(f => f is CommonMessageForms.OneBtnForm, f =>
            {
                text = ((CommonMessageForms.OneBtnForm)f).MessageText;
                f.Close();
            });
            return () => text;
        }
    }
}
