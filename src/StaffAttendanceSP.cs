/*
 * Wraps the staff attendance stored procedures in the same pattern: each method opens the
 * inherited sqlcon if it is closed, runs one procedure with named parameters and closes the
 * connection in finally. Add, edit, delete and delete-by-date pass failures to the caller. Every
 * read, including the single-record view, the count and the working-day total, swallows failures
 * and returns an empty table, a partly filled object or zero. The all-staff report and the
 * working-day total send their dates as sortable text, while the individual report and the by-date
 * calls send DateTime values.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields; all database access goes through the connection inherited from
    /// DBConnection.
    /// </summary>
    class StaffAttendanceSP : DBConnection
    {
        /// <summary>
        /// Inserts one attendance row. The five parameters go to the procedure by name, so their
        /// order here does not matter, but each name must match the procedure's declaration. If any
        /// step throws, the exception is passed on to the caller after the connection is closed.
        /// </summary>
        public void StaffAttendanceAdd(StaffAttendanceInfo staffattendanceinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@attendanceId", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.AttendanceId;
                param = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.StaffId;
                param = sqlcmd.Parameters.Add("@leaveType", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.LeaveType;
                param = sqlcmd.Parameters.Add("@attendanceDate", SqlDbType.DateTime);
                param.Value = staffattendanceinfo.AttendanceDate;
                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.Description;
                // The affected-row count is discarded, so only an exception shows that the row was
                // not added.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five named parameters as StaffAttendanceAdd to StaffAttendanceEdit, so
        /// both lists must change together. The affected-row count is not read, and errors reach
        /// the caller after the connection closes.
        /// </summary>
        public void StaffAttendanceEdit(StaffAttendanceInfo staffattendanceinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@attendanceId", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.AttendanceId;
                param = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.StaffId;
                param = sqlcmd.Parameters.Add("@leaveType", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.LeaveType;
                param = sqlcmd.Parameters.Add("@attendanceDate", SqlDbType.DateTime);
                param.Value = staffattendanceinfo.AttendanceDate;
                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = staffattendanceinfo.Description;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns all rows from StaffAttendanceViewAll; the empty catch turns any failure into an
        /// empty or partly filled table.
        /// </summary>
        public DataTable StaffAttendanceViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("StaffAttendanceViewAll", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldap.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Fills a new StaffAttendanceInfo by column position 0 to 4; the last row wins, and with
        /// no row the default object is returned. Unlike the hostel fee view, failures are
        /// swallowed, so a partial object can come back. If the parse of column 3 fails,
        /// AttendanceId, StaffId and LeaveType are already set, while the date and Description keep
        /// their defaults.
        /// </summary>
        public StaffAttendanceInfo StaffAttendanceView(string attendanceId)
        {
            StaffAttendanceInfo staffattendanceinfo = new StaffAttendanceInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@attendanceId", SqlDbType.VarChar);
                param.Value = attendanceId;
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    staffattendanceinfo.AttendanceId = sqldr[0].ToString();
                    staffattendanceinfo.StaffId = sqldr[1].ToString();
                    staffattendanceinfo.LeaveType = sqldr[2].ToString();
                    // A NULL date becomes an empty string, which DateTime.Parse rejects; the empty
                    // catch below absorbs that exception.
                    staffattendanceinfo.AttendanceDate = DateTime.Parse(sqldr[3].ToString());
                    staffattendanceinfo.Description = sqldr[4].ToString();
                }
                sqldr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return staffattendanceinfo;
        }

        /// <summary>
        /// Sends one id to StaffAttendanceDelete; errors are rethrown after the connection closes.
        /// </summary>
        public void StaffAttendanceDelete(string AttendanceId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@attendanceId", SqlDbType.VarChar);
                param.Value = AttendanceId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends one DateTime, time of day included, to StaffAttendanceDeleteByDate; whether the
        /// whole day or the exact instant is matched is decided there. Failures are rethrown after
        /// the connection closes.
        /// </summary>
        public void StaffAttendanceDeleteByDate(DateTime Attendancedate)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceDeleteByDate", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@attendanceDate", SqlDbType.DateTime);
                param.Value = Attendancedate;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Parses the scalar's text as a decimal. A missing row gives a null that ToString throws
        /// on, and a NULL gives an empty string that Parse rejects; both end in the empty catch, so
        /// the caller gets 0.
        /// </summary>
        public decimal StaffAttendanceCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// The procedure called is StaffAttendanceViewViaDate, which differs from the method name,
        /// and it receives one DateTime value. Failures give an empty table.
        /// </summary>
        public DataTable StaffAttendanceViewAllViaDate(DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("StaffAttendanceViewViaDate", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@attendanceDate", SqlDbType.DateTime);
                param.Value = date;
                sqldap.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable StaffAttendanceViewAllViaDept(string deptId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("StaffViewByDepartment", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@departmentId", SqlDbType.VarChar);
                param.Value = deptId;
                sqldap.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Takes the end date first and the start date second, the reverse of
        /// StaffAttendanceTotalWorkingDays, and runs StaffAttendanceforReport. Swapping the
        /// arguments at a call site sends the range the wrong way round. Failures give an empty
        /// table.
        /// </summary>
        public DataTable StaffAttendanceAllBetweenDates(DateTime todate,DateTime fromdate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("StaffAttendanceforReport", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // The DateTime values are converted to text for these parameters in the sortable
                // ISO 8601 form, so the procedure receives a date string rather than a date
                // value.
                param = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.VarChar);
                // The "s" pattern is yyyy-MM-ddTHH:mm:ss and does not depend on the current
                // culture, so the text has the same layout on every machine.
                param.Value = todate.ToString("s");
                param = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.VarChar);
                param.Value = fromdate.ToString("s");
                sqldap.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable StaffAttendanceIndividualStaffBetweenDates(DateTime todate, DateTime fromdate,string StaffId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("StaffAttendanceforIndividualStaffReport", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime);
                param.Value = todate;
                param = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                param.Value = fromdate;
                param = sqldap.SelectCommand.Parameters.Add("@staffId1", SqlDbType.VarChar);
                param.Value = StaffId;
                sqldap.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Takes the start date first, the opposite of the report methods, and parses the scalar
        /// from StaffAttendanceTotalWorkingDays as an int: a scalar of 22 gives "22" and then 22. A
        /// null scalar, a NULL, or text that int.Parse rejects, such as "22.5", all end in the
        /// empty catch with a result of 0.
        /// </summary>
        public int StaffAttendanceTotalWorkingDays(DateTime fromDate,DateTime toDate)
        {
            int count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StaffAttendanceTotalWorkingDays", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Both dates are sent as text in the sortable ISO 8601 form, so the procedure must
                // be able to parse that format.
                param = sqlcmd.Parameters.Add("@startdate", SqlDbType.VarChar);
                param.Value = fromDate.ToString("s");
                param = sqlcmd.Parameters.Add("@enddate", SqlDbType.VarChar);
                param.Value = toDate.ToString("s");
                count = int.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        public DataTable StaffAttendanceViewbyStaff(string StaffId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("StaffAttendanceViewbyStaff", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                param.Value = StaffId;
                sqldap.Fill(dt);
            }
            catch (Exception)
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
