using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Base of every SP class: each object holds its own connection to the database file in the
    /// Data folder under the startup folder, the same database that TakeBackUp and RestoreDatabase
    /// address by that path.
    /// </summary>
    class DBConnection
    {
        protected SqlConnection sqlcon = new SqlConnection("Data Source=.\\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + "\\Data\\DBCampusAutomation.mdf;Integrated Security=True;Connect Timeout=30;User Instance=True");
    }
}
