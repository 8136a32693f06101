/*
 * Wraps five department stored procedures: three write calls that return nothing and two reads
 * that return a DataTable or one DepartmentInfo. Each call builds its command or adapter by
 * procedure name with VarChar parameters and uses only the inherited connection, which each call
 * closes again on the way out. When a read swallows a failure, it hands back an empty table or a
 * DepartmentInfo whose fields are still null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for departments. Each method opens the inherited connection only when it is
    /// closed and always closes it in finally. Add, edit and delete pass failures on to the caller;
    /// the other methods swallow them and return the default.
    /// </summary>
    class DepartmentSP : DBConnection
    {
        /// <summary>
        /// Inserts a department; an empty DepartmentId lets the procedure make the next id.
        /// </summary>
        public void DepartmentAdd(DepartmentInfo departmentinfo)
        {
            try
            {
                // Opening only when closed avoids the InvalidOperationException that Open raises
                // on a connection that is already open.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("DepartmentAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                // Parameters.Add returns the parameter it created, so reusing one variable for
                // each Add is enough to set that parameter's Value.
                sqlparam = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.DepartmentId;
                sqlparam = sqlcmd.Parameters.Add("@departmentName", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.DepartmentName;
                sqlparam = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.PhoneNumber;
                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.Description;
                // The affected-row count is ignored, so an insert that changes no rows still
                // returns normally.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // A bare throw keeps the original stack trace, and finally still closes the
                // connection before the exception reaches the caller.
                throw;
            }
            finally
            {
                // Close runs on success and on the rethrown failure alike, so the next call on
                // this object finds the connection closed.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Updates the department with that DepartmentId.
        /// </summary>
        public void DepartmentEdit(DepartmentInfo departmentinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("DepartmentEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.DepartmentId;
                sqlparam = sqlcmd.Parameters.Add("@departmentName", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.DepartmentName;
                sqlparam = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.PhoneNumber;
                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = departmentinfo.Description;
                // The row count is discarded, so from this side an id with no row returns without
                // error.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Deletes one department by id.
        /// </summary>
        public void DepartmentDelete(string departmentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("DepartmentDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlparam.Value = departmentId;
                // As with edit, deleting an id that matches nothing is not reported here.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Every department, with the columns "Department Id" and "Department Name" first.
        /// </summary>
        public DataTable DepartmentViewAll()
        {
            // Created before the try so that it can always be returned; if Open fails, the table
            // comes back with no columns or rows.
            DataTable dtblDepartment = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("DepartmentViewAll", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill opens and closes a connection only when it finds it closed; here it finds
                // it open and leaves it open, so the finally does the closing.
                sqldap.Fill(dtblDepartment);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtblDepartment;
        }

        /// <summary>
        /// Reads one department by id into a new DepartmentInfo; with no matching row or a
        /// swallowed failure, every field keeps its default of null.
        /// </summary>
        public DepartmentInfo DepartmentView(string departmentId)
        {
            DepartmentInfo departmentinfo = new DepartmentInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("DepartmentView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlparam.Value = departmentId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // If the procedure returns several rows, each pass overwrites the fields, so the
                // last row wins; with one row per id the loop runs once.
                while (dr.Read())
                {
                    // Columns are read by position (0 id, 1 name, 2 phone, 3 description), so the
                    // procedure's column order must match; a DBNull value becomes "" through
                    // ToString.
                    departmentinfo.DepartmentId = dr[0].ToString();
                    departmentinfo.DepartmentName = dr[1].ToString();
                    departmentinfo.PhoneNumber = dr[2].ToString();
                    departmentinfo.Description = dr[3].ToString();
                }
                dr.Close();
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return departmentinfo;
        }
    }
}
