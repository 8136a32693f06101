/*
 * Moves hostel allocation records between HostelAllocationInfo objects, DataTables and SQL Server
 * stored procedures, each procedure named the same as the method that calls it. Add and Edit map
 * the info object's six properties onto named parameters, and HostelAllocationView maps the first
 * six result columns back into a new info object by position. The list methods hand the
 * procedure's result set to the caller as a DataTable, while the count and check methods read a
 * single scalar and convert it. A method opens the shared connection only when it finds it closed,
 * so a connection left open by an earlier call is reused rather than reopened.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace CampusAutomation
{
    /// <summary>
    /// Data access for hostel allocations. Each method opens the sqlcon inherited from DBConnection
    /// if it is closed, runs one stored procedure and closes the connection again. Calls on one
    /// instance share that connection, so they have to run one at a time. Add, Edit, Delete,
    /// ChangeStatus and the three check methods pass failures on to the caller; the other methods
    /// catch and discard every exception and return the default value.
    /// </summary>
    class HostelAllocationSP : DBConnection
    {
        /// <summary>
        /// Sends the six HostelAllocationInfo values as named parameters to the HostelAllocationAdd
        /// procedure, with no checks on them before the call.
        /// </summary>
        public void HostelAllocationAdd(HostelAllocationInfo hostelallocationinfo)
        {
            try
            {
                // Opening an SqlConnection that is already open throws InvalidOperationException,
                // so the state is tested first.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("HostelAllocationAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // No size is given for the VarChar parameters, so ADO.NET takes each parameter's
                // size from the value assigned to it.
                param = sqlcom.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.HostelAllocationId;
                param = sqlcom.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.StudentId;
                param = sqlcom.Parameters.Add("@staffId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.StaffId;
                param = sqlcom.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.HostelRoomId;
                // An unset AllocationDate is DateTime.MinValue, which is below the SQL datetime
                // range. The call then fails, and that failure is passed on to the caller.
                param = sqlcom.Parameters.Add("@allocationDate", SqlDbType.DateTime);
                param.Value = hostelallocationinfo.AllocationDate;
                param = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.Description;
                // Nothing reports how many rows were written; a failed insert throws to the
                // caller.
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exception)
            {
                // A bare throw rethrows with the original stack trace, and the finally block still
                // closes the connection as the exception leaves.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same six parameters, with the same names and types, as HostelAllocationAdd, so
        /// a change to the info class's fields has to be made in both methods.
        /// </summary>
        public void HostelAllocationEdit(HostelAllocationInfo hostelallocationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("HostelAllocationEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.HostelAllocationId;
                param = sqlcom.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.StudentId;
                param = sqlcom.Parameters.Add("@staffId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.StaffId;
                param = sqlcom.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.HostelRoomId;
                param = sqlcom.Parameters.Add("@allocationDate", SqlDbType.DateTime);
                param.Value = hostelallocationinfo.AllocationDate;
                param = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelallocationinfo.Description;
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public DataTable HostelAllocationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if(sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("HostelAllocationViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves an already open connection open, so the finally block below is what
                // closes it.
                sqlda.Fill(dt);
            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            // Failures are discarded, so an empty table can mean either no rows or a failed call,
            // and the caller cannot tell the two apart.
            return dt;
        }
        /// <summary>
        /// Reads columns by position, so the procedure must return them in this order: allocation
        /// id, student, staff, room, date, description.
        /// </summary>
        public HostelAllocationInfo HostelAllocationView(string hostelAllocationId)
        {
            // Created up front so the method always returns an object; if no row matches or the
            // call fails, the caller gets its defaults of null strings and DateTime.MinValue.
            HostelAllocationInfo hostelallocationinfo = new HostelAllocationInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("HostelAllocationView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelAllocationId;
                SqlDataReader sqldtr = sqlcom.ExecuteReader();
                // Each row read overwrites the same object, so if the procedure returns several
                // rows, the last one wins.
                while (sqldtr.Read())
                {
                    hostelallocationinfo.HostelAllocationId = sqldtr[0].ToString();
                    hostelallocationinfo.StudentId = sqldtr[1].ToString();
                    hostelallocationinfo.StaffId = sqldtr[2].ToString();
                    hostelallocationinfo.HostelRoomId = sqldtr[3].ToString();
                    // The date goes through its string form and DateTime.Parse, which uses the
                    // current culture. If parsing fails, the exception is discarded and the object
                    // keeps the four ids set above while Description stays unset.
                    hostelallocationinfo.AllocationDate = DateTime.Parse(sqldtr[4].ToString());
                    hostelallocationinfo.Description = sqldtr[5].ToString();
                }
                // While a reader is open the connection cannot run another command, so it is
                // closed once all rows have been read.
                sqldtr.Close();             

            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return hostelallocationinfo;
        }
        /// <summary>
        /// Nothing reports whether a row matched, so deleting an unknown id completes without error
        /// unless the procedure itself raises one.
        /// </summary>
        public void HostelAllocationDelete(string HostelAllocationId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("HostelAllocationDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = HostelAllocationId;
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns the scalar from HostelAllocationCount as a decimal, or 0 when the call fails.
        /// </summary>
        public decimal HostelAllocationCount()
        {
            decimal totalCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("HostelAllocationCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                // A result of 12 reads as "12" and parses to 12. If the procedure returns no rows,
                // ExecuteScalar yields null and ToString throws; that exception is discarded, and
                // the method returns 0.
                totalCount = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return totalCount;
        }
        /// <summary>
        /// Returns the procedure's result as a bool. A failed call throws to the caller.
        /// </summary>
        public bool HostelAllocationCheckExistency(string pHostelId)
        {
            // A failing call never returns this false, because every exception is rethrown; on
            // success it is replaced by the parsed scalar.
            bool check = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcom = new SqlCommand("HostelAllocationCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;

                // bool.Parse accepts only "True" or "False" (any case, surrounding spaces
                // allowed), which is how a SQL bit reads back. An integer 1 or 0 would throw, and
                // the exception would reach the caller.
                check = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (System.Exception exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return check;
        }
        /// <summary>
        /// Follows the same pattern as HostelAllocationCheckExistency, keyed by hostel block id.
        /// A failed call throws to the caller.
        /// </summary>
        public bool HostelBlockAllocationCheckExistency(string pHostelBlockId)
        {
            bool check = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcom = new SqlCommand("HostelBlockAllocationCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                param.Value = pHostelBlockId;

                // If the procedure returns no rows, ExecuteScalar yields null and ToString throws
                // a NullReferenceException, which reaches the caller like any other failure.
                check = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (System.Exception exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return check;
        }
        /// <summary>
        /// Follows the same pattern as HostelAllocationCheckExistency, keyed by hostel room id.
        /// A failed call throws to the caller.
        /// </summary>
        public bool HostelRoomAllocationCheckExistency(string pHostelRoomId)
        {
            bool check = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcom = new SqlCommand("HostelRoomAllocationCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                param.Value = pHostelRoomId;

                // A NULL in the result does not read back as "True" or "False" either, so
                // bool.Parse throws, and the caller gets a FormatException.
                check = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (System.Exception exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return check;
        }
        /// <summary>
        /// The bool goes to the procedure as a SQL bit, true as 1 and false as 0; failures reach
        /// the caller.
        /// </summary>
        public void HostelAllocationChangeStatus(string pHostelAllocationId, bool pStatus)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("HostelAllocationChangeStatus", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = pHostelAllocationId;
                param = sqlcom.Parameters.Add("@status", SqlDbType.Bit);
                param.Value = pStatus;
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Follows the HostelAllocationViewAll pattern against the StudentHostelAllocationViewAll
        /// procedure; failures are discarded and the table is returned as it stands.
        /// </summary>
        public DataTable StudentHostelAllocationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StudentHostelAllocationViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Filters by hostel id. An id that matches nothing and a failure before any row is loaded
        /// both return an empty table.
        /// </summary>
        public DataTable StudentHostelAllocationViewByHostelId(string pHostelId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StudentHostelAllocationViewByHostelId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // The parameter has to go on SelectCommand, because that is the command Fill runs.
                param = sqlda.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;
                sqlda.Fill(dt);
            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Staff counterpart of StudentHostelAllocationViewAll, with its rows coming from a
        /// separate procedure and the same empty-table result on failure.
        /// </summary>
        public DataTable StaffHostelAllocationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffHostelAllocationViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable StaffHostelAllocationViewByHostelId(string pHostelId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffHostelAllocationViewByHostelId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlda.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;
                sqlda.Fill(dt);
            }
            catch (System.Exception exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }


        /// <summary>
        /// Deletes by student id rather than by allocation id. Any failure is discarded, so the
        /// caller cannot tell whether anything was removed.
        /// </summary>
        public void StudentHostelAllocationDeleteBYStudentId(string StudentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("StudentHostelAllocationDeleteBYStudentId", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = StudentId;
                sqlcom.ExecuteNonQuery();
                sqlcon.Close();
            }
            catch (System.Exception exception)
            {

            }
        }
    }
}
