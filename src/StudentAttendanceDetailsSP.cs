/*
 * Wraps the student attendance detail stored procedures, one procedure per method, in the same
 * pattern as the payment class: open the inherited sqlcon if it is closed, run the procedure by
 * name, and close it in finally. Each detail row carries the id of an attendance master, and
 * StudentAttendanceDetailsViewByMasterId lists the details of one master. Add, Edit, Delete and
 * the single-row view rethrow errors. ViewAll, ViewByMasterId and Count catch them and return an
 * empty table or zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    class StudentAttendanceDetailsSP : DBConnection
    {

        /// <summary>
        /// The caller supplies the detail's own id along with the master id and student id, and all
        /// five are bound by name to the procedure's parameters.
        /// </summary>
        public void StudentAttendanceDetailsAdd(StudentAttendanceDetailsInfo studentattendancedetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StudentAttendanceDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@studentAttendanceDetailsId", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.StudentAttendanceDetailsId;
                sqlp = sqlcmd.Parameters.Add("@studentAttendanceMasterId", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.StudentAttendanceMasterId;
                sqlp = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.StudentId;
                // Present goes as a bit, which the single-row view reads back with bool.Parse.
                sqlp = sqlcmd.Parameters.Add("@present", SqlDbType.Bit);
                sqlp.Value = studentattendancedetailsinfo.Present;
                sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.Description;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five values as the Add method; the procedure decides from them which
        /// detail row to change.
        /// </summary>
        public void StudentAttendanceDetailsEdit(StudentAttendanceDetailsInfo studentattendancedetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StudentAttendanceDetailsEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@studentAttendanceDetailsId", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.StudentAttendanceDetailsId;
                sqlp = sqlcmd.Parameters.Add("@studentAttendanceMasterId", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.StudentAttendanceMasterId;
                sqlp = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.StudentId;
                sqlp = sqlcmd.Parameters.Add("@present", SqlDbType.Bit);
                sqlp.Value = studentattendancedetailsinfo.Present;
                sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlp.Value = studentattendancedetailsinfo.Description;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Errors are swallowed, so a failure returns an empty table, the same as having no rows.
        /// </summary>
        public DataTable StudentAttendanceDetailsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("StudentAttendanceDetailsViewAll", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldtapt.Fill(dt);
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
        /// Filters on the master id alone. An unknown id and a failed query both give an empty
        /// table, because the catch drops the error.
        /// </summary>
        public DataTable StudentAttendanceDetailsViewByMasterId(string masterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("StudentAttendanceDetailsViewByMasterId", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqldtapt.SelectCommand.Parameters.Add("@studentAttendanceMasterId", SqlDbType.VarChar);
                sqlp.Value = masterId;
                sqldtapt.Fill(dt);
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
        /// Reads columns by position 0 to 4, lets the last row win if several come back, and
        /// returns a default object if none do. Unlike PaymentReceiptView, any error here, such as
        /// a null present value failing bool.Parse, reaches the caller.
        /// </summary>
        public StudentAttendanceDetailsInfo StudentAttendanceDetailsView(string studentAttendanceDetailsId)
        {
            StudentAttendanceDetailsInfo studentattendancedetailsinfo = new StudentAttendanceDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StudentAttendanceDetailsView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@studentAttendanceDetailsId", SqlDbType.VarChar);
                sqlp.Value = studentAttendanceDetailsId;
                SqlDataReader sqldtreader = sqlcmd.ExecuteReader();
                while (sqldtreader.Read())
                {
                    studentattendancedetailsinfo.StudentAttendanceDetailsId = sqldtreader[0].ToString();
                    studentattendancedetailsinfo.StudentAttendanceMasterId = sqldtreader[1].ToString();
                    studentattendancedetailsinfo.StudentId = sqldtreader[2].ToString();
                    studentattendancedetailsinfo.Present = bool.Parse(sqldtreader[3].ToString());
                    studentattendancedetailsinfo.Description = sqldtreader[4].ToString();
                }
                // Skipped when a parse throws; the rethrown exception passes through finally,
                // which closes the connection and with it the reader.
                sqldtreader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return studentattendancedetailsinfo;
        }

        /// <summary>
        /// The affected row count is not read, so an id that matches nothing completes without any
        /// sign.
        /// </summary>
        public void StudentAttendanceDetailsDelete(string StudentAttendanceDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StudentAttendanceDetailsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@studentAttendanceDetailsId", SqlDbType.VarChar);
                sqlp.Value = StudentAttendanceDetailsId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns 0 on any failure, so a zero result does not by itself prove the table is empty.
        /// </summary>
        public decimal StudentAttendanceDetailsCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StudentAttendanceDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // A null from ExecuteScalar makes ToString throw, and a DBNull gives an empty
                // string that decimal.Parse rejects. Both are caught, and count stays 0.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

    }
}
