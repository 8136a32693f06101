// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo, .Smo.Agent and
// .Common), which do not run here: only the members that the program calls. SqlBackup and
// SqlRestore send the BACKUP / RESTORE statements over the ServerConnection's connection string,
// as SMO does; the SQL Server stand-in (stubs/SqlServer) carries them out.
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public string ConnectionString { get; set; }

        internal void Execute(string statement)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                new SqlCommand(statement, connection).ExecuteNonQuery();
            }
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public enum BackupActionType { Database, Files, Log }
    public enum RestoreActionType { Database, Files, OnlinePage, OnlineFiles, Log }
    public enum DeviceType { LogicalDevice, Tape, File, Pipe, VirtualDevice }

    public class Server
    {
        public Server(ServerConnection serverConnection) { ConnectionContext = serverConnection; }
        public ServerConnection ConnectionContext { get; private set; }
    }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType) { Name = name; DeviceType = deviceType; }
        public string Name { get; set; }
        public DeviceType DeviceType { get; set; }
    }

    public abstract class BackupRestoreBase
    {
        public string Database { get; set; }
        public List<BackupDeviceItem> Devices { get; } = new List<BackupDeviceItem>();

        /// <summary>
        /// Only the first device is used, always as a disk file whatever its DeviceType, whereas
        /// SMO uses every device listed.
        /// </summary>
        protected string Disk { get { return "N'" + Devices[0].Name.Replace("'", "''") + "'"; } }
    }

    public class Backup : BackupRestoreBase
    {
        public BackupActionType Action { get; set; }

        public void SqlBackup(Server srv)
        {
            // Action is ignored, so this always sends a full database backup, whereas SMO backs up
            // the log or files when Action asks for them.
            srv.ConnectionContext.Execute("BACKUP DATABASE [" + Database + "] TO DISK = " + Disk);
        }
    }

    public class Restore : BackupRestoreBase
    {
        public RestoreActionType Action { get; set; }
        public bool ReplaceDatabase { get; set; }

        public void SqlRestore(Server srv)
        {
            srv.ConnectionContext.Execute("RESTORE DATABASE [" + Database + "] FROM DISK = " + Disk + (ReplaceDatabase ? " WITH REPLACE" : ""));
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo.Agent
{
}
