/*
 * Runs the stored procedures for working day rows: add, edit, view one by id, list all, list by
 * name, delete, count, and a status table. Each method opens the inherited sqlcon only when it is
 * closed and closes it in finally. Add and Edit bind the id, name, a Bit status and a description
 * from a WorkingDaysInfo, and WorkingDaysView maps four columns back by position. Add, Edit and
 * Delete pass errors on. The read and count methods swallow errors and return default objects,
 * empty tables or zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace CampusAutomation
{
    /// <summary>
    /// This class is SP of CampusAutomation WorkingDays module.
    /// it contains database routings.
    /// </summary>
    class WorkingDaysSP : DBConnection
    {
        /// <summary>
        /// Inserting new WorkingDays information
        /// </summary>
        /// <param name="workingdaysinfo"></param>
        public void WorkingDaysAdd(WorkingDaysInfo workingdaysinfo)
        {
            // Every database error is passed on to the caller; nothing is returned to confirm the
            // row was written.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("WorkingDaysAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@workingDaysId", SqlDbType.VarChar);
                param.Value = workingdaysinfo.WorkingDaysId;
                param = cmd.Parameters.Add("@workingDayName", SqlDbType.VarChar);
                param.Value = workingdaysinfo.WorkingDayName;
                // Status is sent as Bit, so true is stored as 1 and false as 0. WorkingDaysView
                // parses it back with bool.Parse.
                param = cmd.Parameters.Add("@status", SqlDbType.Bit);
                param.Value = workingdaysinfo.Status;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = workingdaysinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Updating Existing WorkingDays information
        /// </summary>
        /// <param name="workingdaysinfo"></param>
        public void WorkingDaysEdit(WorkingDaysInfo workingdaysinfo)
        {
            // As with the insert, a failed update is passed on, but the caller cannot tell whether
            // any row changed.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Edit binds the same four parameters as Add. A field added to one must be added
                // to the other and to the column reads in WorkingDaysView.
                SqlCommand cmd = new SqlCommand("WorkingDaysEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@workingDaysId", SqlDbType.VarChar);
                param.Value = workingdaysinfo.WorkingDaysId;
                param = cmd.Parameters.Add("@workingDayName", SqlDbType.VarChar);
                param.Value = workingdaysinfo.WorkingDayName;
                param = cmd.Parameters.Add("@status", SqlDbType.Bit);
                param.Value = workingdaysinfo.Status;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = workingdaysinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Showing all WorkingDays Information
        /// </summary>
        /// <returns></returns>
        public DataTable WorkingDaysViewAll()
        {
            // Errors are swallowed, so a failed call and an empty result both return an empty
            // table.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter myda = new SqlDataAdapter("WorkingDaysViewAll", sqlcon);
                myda.SelectCommand.CommandType = CommandType.StoredProcedure;
                myda.Fill(dt);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Showing WorkingDays Details according to WorkingDays Id
        /// </summary>
        /// <param name="workingDaysId"></param>
        /// <returns></returns>
        public WorkingDaysInfo WorkingDaysView(string workingDaysId) // For Adding Wroking Days Id as Parameter
        {
            // Errors are swallowed, so the object is returned even when the read fails partway.
            // For example, a NULL status makes bool.Parse throw after WorkingDaysId and
            // WorkingDayName are set, leaving Status and Description at their defaults.
            WorkingDaysInfo workingdaysinfo = new WorkingDaysInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("WorkingDaysView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@workingDaysId", SqlDbType.VarChar);
                param.Value = workingDaysId;
                SqlDataReader dr = cmd.ExecuteReader();
                // If several rows match, each pass overwrites the fields and the last row wins.
                // Columns are read by position 0 to 3: id, name, status, description.
                while (dr.Read())
                {
                    workingdaysinfo.WorkingDaysId = dr[0].ToString();
                    workingdaysinfo.WorkingDayName = dr[1].ToString();
                    workingdaysinfo.Status = bool.Parse(dr[2].ToString());
                    workingdaysinfo.Description = dr[3].ToString();
                }
                dr.Close();
            }
            catch (Exception exp)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return workingdaysinfo;
        }
        /// <summary>
        /// Show WorkingDays Information through WorkingDays Name
        /// </summary>
        /// <param name="workingDayName"></param>
        /// <returns></returns>
        public DataTable WorkingDaysViewByName(string workingDayName)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure is WorkingDaysViewName, and the name is bound to @workingDays
                // rather than @workingDayName as in Add and Edit.
                SqlDataAdapter da = new SqlDataAdapter("WorkingDaysViewName", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@workingDays", SqlDbType.VarChar);
                param.Value = workingDayName;
                da.Fill(dt);
            }
            catch (Exception exp)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Deleting WorkingDays Information
        /// </summary>
        public void WorkingDaysDelete()
        {
            // The call takes no id or other parameter, so which rows are removed is decided
            // entirely inside the procedure.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("WorkingDaysDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                // The bare throw keeps the stack trace, and finally closes the connection before
                // the exception reaches the caller.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Count WorkingDays Information
        /// </summary>
        /// <returns></returns>
        public decimal WorkingDaysCount()
        {
            // 0 is returned on any failure, so a count of 0 does not show whether the call worked.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("WorkingDaysCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // For example, a scalar of 5 parses to 5m. A NULL value or no row throws, and the
                // catch leaves count at 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// Checking WorkingDays Status from WorkingDays Information
        /// </summary>
        /// <returns></returns>
        public DataTable WorkingDaysStatus()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // WorkingDaysStatus runs with no parameters. Its errors are swallowed, so an empty
                // table can also mean the call failed.
                SqlDataAdapter da = new SqlDataAdapter("WorkingDaysStatus", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
            }
            catch (Exception exp)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
