using System;
using System.Windows.Forms;

namespace LangFlash
{
    static class Program
    {
        /// <summary>Loads the settings, creates the flash and main windows and runs on the main one.</summary>
        [STAThread]
        static void Main()
        {
            AppForms.Load();
            AppForms.Flash = new FormFlash();
            AppForms.Main = new FormMain();
            Application.Run(AppForms.Main);
        }
    }
}
