using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    static class Program
    {
        /// <summary>
        /// The program's start: the main window, which opens with all its menus.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDICampusAutomation());
        }
    }
}
