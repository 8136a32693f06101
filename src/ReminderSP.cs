/*
 * Reads and writes reminder records through named stored procedures on the sqlcon connection
 * inherited from DBConnection. Each method opens that connection only if it is closed, runs one
 * procedure and closes it in finally, so every call leaves it closed even when the caller had
 * opened it. Add, edit and delete take a ReminderInfo or an id. The reads return a DataTable, a
 * single ReminderInfo or a decimal count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
    /// <summary>
    /// The write methods pass exceptions on to the caller; every read method swallows them, so a failed read returns
    /// an empty DataTable, a default ReminderInfo or a count of 0.
    /// </summary>
    class ReminderSP:DBConnection
    {
        /// <summary>
        /// Passes all four ReminderInfo fields as named parameters; the reminder id comes from the
        /// caller, as this code does not generate one.
        /// </summary>
        public void ReminderAdd(ReminderInfo reminderinfo)
        {
            try
            {
                // Only the Closed state triggers Open; a connection already open is reused as it
                // is, then closed in finally.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlCommand sqlcmd = new SqlCommand("ReminderAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // This fresh parameter is never added; each Add call below replaces it, so param
                // only serves as a handle for setting each Value.
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@reminderId", SqlDbType.VarChar);
                param.Value = reminderinfo.ReminderId;
                param = sqlcmd.Parameters.Add("@reminderDate", SqlDbType.DateTime);
                param.Value = reminderinfo.ReminderDate;
                param = sqlcmd.Parameters.Add("@reminderDescription", SqlDbType.VarChar);
                param.Value = reminderinfo.ReminderDescription;
                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = reminderinfo.Description;
                
                // The affected-row count is discarded, so the caller gets no signal of how many
                // rows were written.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            { throw; }
            finally { sqlcon.Close(); }
        }

        /// <summary>
        /// Sends the same four parameters as ReminderAdd; with the row count discarded, an edit
        /// that matches no row still returns normally.
        /// </summary>
        public void ReminderEdit(ReminderInfo reminderinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlCommand sqlcmd = new SqlCommand("ReminderEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@reminderId", SqlDbType.VarChar);
                param.Value = reminderinfo.ReminderId;
                param = sqlcmd.Parameters.Add("@reminderDate", SqlDbType.DateTime);
                param.Value = reminderinfo.ReminderDate;
                param = sqlcmd.Parameters.Add("@reminderDescription", SqlDbType.VarChar);
                param.Value = reminderinfo.ReminderDescription;
                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = reminderinfo.Description;
                
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            { throw; }
            finally { sqlcon.Close(); }
        }

        public DataTable ReminderViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                { sqlcon.Open(); }
                // The adapter's select text is the procedure name, so CommandType must be set to
                // StoredProcedure before Fill runs.
                SqlDataAdapter sqlda = new SqlDataAdapter("ReminderViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception)
            { }
            finally { sqlcon.Close(); }
            return dt;
        }

        /// <summary>
        /// Reads columns by position, so the procedure must return id, date, reminder description
        /// and description in that order. When no row comes back, the object keeps whatever new
        /// ReminderInfo set; when several do, the last one wins.
        /// </summary>
        public ReminderInfo ReminderView(string reminderId)
        {
            ReminderInfo reminderinfo = new ReminderInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlCommand sqlcmd = new SqlCommand("ReminderView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@reminderId", SqlDbType.VarChar);
                param.Value = reminderId;
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    reminderinfo.ReminderId = sqldr[0].ToString();
                    // The date goes through its string form and back. A NULL date gives an empty
                    // string, so Parse throws after the id is already set; the catch then returns
                    // an object with the id filled but the later fields unset.
                    reminderinfo.ReminderDate = DateTime.Parse(sqldr[1].ToString());
                    reminderinfo.ReminderDescription = sqldr[2].ToString();
                    reminderinfo.Description = sqldr[3].ToString();
                }
                sqldr.Close();
            }
            catch (Exception)
            { }
            finally { sqlcon.Close(); }
            return reminderinfo;
        }

        public void ReminderDelete(string ReminderId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlCommand sqlcmd = new SqlCommand("ReminderDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@reminderId", SqlDbType.VarChar);
                param.Value = ReminderId;
                sqlcmd.ExecuteNonQuery();
                
            }
            catch (Exception)
            { throw; }
            finally { sqlcon.Close(); }
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, which is turned into text and
        /// parsed. For example, 12 becomes "12" and then 12m.
        /// </summary>
        public decimal ReminderCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlCommand sqlcmd = new SqlCommand("ReminderCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // If the procedure returns no row, ExecuteScalar gives null and ToString throws.
                // The catch then leaves count at its starting 0, which looks the same as an empty
                // table.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            { }
            finally { sqlcon.Close(); }
            return count;
        }

        /// <summary>
        /// Sends both bounds as DateTime parameters, time of day included. Whether each end is
        /// inclusive is decided by the procedure, not here.
        /// </summary>
        public DataTable ReminderSearch(DateTime dtFrm, DateTime dtTo)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlDataAdapter sqlda = new SqlDataAdapter("ReminderSearch", sqlcon);
                SqlParameter param = new SqlParameter();
                param = sqlda.SelectCommand.Parameters.Add("@dtFrm", SqlDbType.DateTime);
                param.Value = dtFrm;
                param = sqlda.SelectCommand.Parameters.Add("@dtTo", SqlDbType.DateTime);
                param.Value = dtTo;
                // CommandType is set after the parameters are added; only its position before Fill
                // matters.
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception)
            { }
            finally { sqlcon.Close(); }
            return dt;
        }

        public DataTable ReminderViewByReminderDate(DateTime reminderDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlDataAdapter sqlda = new SqlDataAdapter("ReminderViewByReminderDate", sqlcon);
                SqlParameter param = new SqlParameter();
                param = sqlda.SelectCommand.Parameters.Add("@reminderDate", SqlDbType.DateTime);
                param.Value = reminderDate;
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception)
            { }
            finally { sqlcon.Close(); }
            return dt;
        }

        public DataTable ReminderSearchBetweenDates(DateTime dtpFromDate, DateTime dtpTodate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                { sqlcon.Open(); }
                SqlDataAdapter sqlda = new SqlDataAdapter("ReminderSearchBetweenDates", sqlcon);
                SqlParameter param = new SqlParameter();
                param = sqlda.SelectCommand.Parameters.Add("@dtFrm", SqlDbType.DateTime);
                param.Value = dtpFromDate;
                param = sqlda.SelectCommand.Parameters.Add("@dtTo", SqlDbType.DateTime);
                param.Value = dtpTodate;
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception)
            { }
            finally { sqlcon.Close(); }
            return dt;
        }
    }
}
