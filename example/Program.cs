using System;
using System.IO;
using System.Windows.Forms;

using ClientHost;
using CommonLib;
using DllSetupViewMan;

namespace SetupExample
{
    /// <summary>
    /// Does what the client program does with the plug-in: creates the Setup window on the core's
    /// DataCenter, connects it to the core and starts it. The data file is the first argument, or
    /// DataCenter.xml beside the program.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ClientCore core = new ClientCore(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataCenter.xml"));
            SetupViewMan view = new SetupViewMan(core.m_DataCenter);
            core.AcceptInput(new SetupViewMan.ISetupInput(view, MAN_TYPE.Client));
            view.StartService();
            Application.Run(view);
        }
    }
}
