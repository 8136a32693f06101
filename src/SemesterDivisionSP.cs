/*
 * Runs the stored procedures that add, edit, delete, read, count and check semester division rows.
 * It also lists rows by course semester id and report rows by course id. Every method opens the
 * inherited sqlcon when it is closed and closes it in finally, so the connection is closed between
 * calls. Add and Edit bind the same four fields of a SemesterDivisionInfo, and
 * SemesterDivisionView maps four reader columns back by position. Only Add, Edit and Delete pass
 * errors on. The view, count, existence check and list methods swallow errors and return default
 * objects, empty tables, zero or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// This class is SP of CampusAutomation SemesterDivision module.
    /// it contains database routings.
    /// </summary>
    class SemesterDivisionSP: DBConnection
    {
        /// <summary>
        /// Inserting new CourseDivision information
        /// </summary>
        /// <param name="semesterdivisioninfo"></param>
        public void SemesterDivisionAdd(SemesterDivisionInfo semesterdivisioninfo)
        {
            // Errors, such as a duplicate id or a missing course semester, are passed on to the
            // caller.
            try
            {
                // Opening only when Closed avoids the InvalidOperationException that Open throws
                // on a connection that is already open.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The parameters are bound by name, so their order here does not have to match the
                // procedure's parameter list.
                SqlCommand cmd = new SqlCommand("SemesterDivisionAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // A null property sends its parameter with no value, which the procedure reports
                // as not supplied unless it has a default.
                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.SemesterDivisionId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.CourseSemesterId;
                param = cmd.Parameters.Add("@semesterDivisionName", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.SemesterDivisionName;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.Description;
                // The returned row count is ignored, so success means only that no error was
                // raised.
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
        /// Updating Existing CourseDivision information
        /// </summary>
        /// <param name="semesterdivisioninfo"></param>
        public void SemesterDivisionEdit(SemesterDivisionInfo semesterdivisioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Edit binds the same four parameters as Add. A call that changes no row still
                // returns normally, because the count is not read.
                SqlCommand cmd = new SqlCommand("SemesterDivisionEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.SemesterDivisionId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.CourseSemesterId;
                param = cmd.Parameters.Add("@semesterDivisionName", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.SemesterDivisionName;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = semesterdivisioninfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                // The bare throw keeps the original stack trace, and finally still closes the
                // connection before the exception leaves the method.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Showing all CourseDivision Information
        /// </summary>
        /// <returns></returns>
        public DataTable SemesterDivisionViewAll()
        {
            // Any error is swallowed, so callers get an empty or partly filled table rather than
            // an exception.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter myda = new SqlDataAdapter("SemesterDivisionViewAll", sqlcon);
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
        /// Showing CourseDivision Details according to CourseDivision Id
        /// </summary>
        /// <param name="semesterDivisionId"></param>
        /// <returns></returns>
        public SemesterDivisionInfo SemesterDivisionView(string semesterDivisionId) // For Adding CourseDivision Id as Parameter
        {
            // Errors are swallowed in this method. An unknown id and a failed read therefore both
            // return an object holding only its default values.
            SemesterDivisionInfo semesterdivisionInfo = new SemesterDivisionInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SemesterDivisionView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = semesterDivisionId;
                SqlDataReader dr = cmd.ExecuteReader();
                // With several matching rows, later rows overwrite earlier ones. Columns are read
                // by position 0 to 3: id, course semester id, name, description.
                while (dr.Read())
                {
                    semesterdivisionInfo.SemesterDivisionId = dr[0].ToString();
                    semesterdivisionInfo.CourseSemesterId = dr[1].ToString();
                    semesterdivisionInfo.SemesterDivisionName = dr[2].ToString();
                    semesterdivisionInfo.Description = dr[3].ToString();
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
            return semesterdivisionInfo;
        }
        /// <summary>
        /// Deleting CourseDivision Information
        /// </summary>
        /// <param name="SemesterDivisionId"></param>
        public void SemesterDivisionDelete(string SemesterDivisionId)
        {
            // A failed delete is passed on to the caller, so it can tell that the division was not
            // removed.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Only the id is sent, and the row count is ignored, so deleting an id that has no
                // row returns normally.
                SqlCommand cmd = new SqlCommand("SemesterDivisionDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = SemesterDivisionId;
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
    /// Count total CourseDivision
    /// </summary>
    /// <returns></returns>
        public decimal SemesterDivisionCount()
    {
        // 0 is returned when the procedure fails, returns no row, or returns something
        // decimal.Parse rejects, because the catch swallows every error.
        decimal count = 0;
        try
        {
            if (sqlcon.State == ConnectionState.Closed)
            {
                sqlcon.Open();
            }
            SqlCommand cmd = new SqlCommand("SemesterDivisionCount", sqlcon);
            cmd.CommandType = CommandType.StoredProcedure;
            // For example, a scalar of 7 becomes "7" and then 7m. A NULL value becomes an empty
            // string, decimal.Parse throws, and the method returns 0.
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
    /// Checking SemesterDivisionId Exactness for Existency
    /// </summary>
    /// <param name="pSemesterDivisionId"></param>
    /// <returns></returns>
        public bool SemesterDivisionIdCheckExistency(string pSemesterDivisionId)
    {
        // Result stays false when the call or the parse fails, so false can also mean that the
        // check itself failed.
        bool Result = false;
        try
        {
            if (sqlcon.State == ConnectionState.Closed)
            {
                sqlcon.Open();
            }
            SqlCommand cmd = new SqlCommand("SemesterDivisionCheckExistency", sqlcon);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter param = new SqlParameter();
            param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
            param.Value = pSemesterDivisionId;
            // bool.Parse accepts only "True" or "False", ignoring case and surrounding spaces,
            // which is what a bit result's text gives. An int 1 becomes "1", which fails to parse,
            // so Result stays false.
            Result = bool.Parse(cmd.ExecuteScalar().ToString());
        }
        catch (Exception exp)
        {
        }
        finally
        {
            sqlcon.Close();
        }
        return Result;
    }
    /// <summary>
    /// Showing CourseDivision Name
    /// </summary>
    /// <returns></returns>
        public DataTable CourseDivisionNameAccSemesterId(string semesterid)
        {
            // The procedure name, DivisionAccSemesterId, differs from the method name. Errors come
            // back as an empty table.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter myda = new SqlDataAdapter("DivisionAccSemesterId", sqlcon);
                myda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // semesterid is bound to @courseSemesterId, so callers pass a course semester id
                // here.
                param = myda.SelectCommand.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = semesterid;
                myda.Fill(dt);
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
    public DataTable SemesterDetailsViewAll(string _CourseId)
    {
        // Errors are swallowed as in the other list methods, and an empty table is returned.
        DataTable dt = new DataTable();

        try
        {
            if (sqlcon.State == ConnectionState.Closed)
            {
                sqlcon.Open();
            }
            // _CourseId is the only filter. The columns come from whatever this procedure selects,
            // because Fill builds the schema.
            SqlDataAdapter da = new SqlDataAdapter("SemesterDetailsViewAllForReport", sqlcon);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter param = new SqlParameter();
            param = da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
            param.Value = _CourseId;
            da.Fill(dt);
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
}
}
