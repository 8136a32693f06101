using System.Linq;
using System.Windows.Forms;

namespace CampusAutomation.Tests
{
    /// <summary>
    /// The program as the tests use it: one main window, shown once as the program starts it (its
    /// Load leaves the pre-login state and opens the login screen), logged in as Admin through
    /// frmUserLogin, and the screens opened through its menu items.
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
                    LogIn("Admin", "admin");
                }
                return main;
            }
        }

        /// <summary>Logs in through the login screen (opened again when it is closed), as a user would.</summary>
        public static void LogIn(string userName, string password)
        {
            MDICampusAutomation window = main != null && !main.IsDisposed ? main : Main;
            MDICampusAutomation.MdiObt = window;
            frmUserLogin login = window.MdiChildren.OfType<frmUserLogin>().FirstOrDefault();
            if (login == null)
            {
                window.LoadLoginForm();
                login = window.MdiChildren.OfType<frmUserLogin>().Last();
            }
            Ui.Set(login, "txtUserName", userName);
            Ui.Set(login, "txtPassword", password);
            Ui.Click(login, "btnLogin");
        }

        /// <summary>
        /// Clicks the main window's menu item of that field name and returns the screen it shows (a
        /// handler that finds its screen open attaches a fresh copy that it never shows).
        /// </summary>
        public static T Open<T>(string menuItem) where T : Form
        {
            MDICampusAutomation window = Main;
            Ui.Click(window, menuItem);
            return window.MdiChildren.OfType<T>().Last(f => f.Visible);
        }
    }
}
