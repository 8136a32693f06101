using System.Linq;
using System.Windows.Forms;

namespace CampusAutomation.Tests
{
    /// <summary>
    /// The program as the tests use it: one main window, shown once (so its Load runs), with the
    /// menus that a logged-in Admin gets, and the screens opened through its menu items.
    /// </summary>
    static class App
    {
        static MDICampusAutomation main;

        public static MDICampusAutomation Main
        {
            get
            {
                if (main == null || main.IsDisposed)
                {
                    main = new MDICampusAutomation();
                    main.Show();
                    Application.DoEvents();
                }
                UserInfo._userName = "Admin";
                UserInfo._userType = "Admin";
                main.EnableMenusForAdmin();
                return main;
            }
        }

        /// <summary>Clicks the main window's menu item of that field name and returns the screen it opened.</summary>
        public static T Open<T>(string menuItem) where T : Form
        {
            MDICampusAutomation window = Main;
            Ui.Click(window, menuItem);
            return window.MdiChildren.OfType<T>().Last();
        }
    }
}
