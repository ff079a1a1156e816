using System;
using System.Windows.Forms;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;

namespace PLCEx.App
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!Base.Init(args))
            {
                return;
            }
            MainForm form = new MainForm();
            Base.Run();
            Application.Run(form);
            if (ToolPort.IPAdd != null)
            {
                ToolPort.CloseListen();
            }
        }
    }
}
