/*
 * Sends CourseSemesterInfo fields to the semester stored procedures and reads them back by column
 * position. Add and edit send the same six parameters with the id first, and view reads them back
 * as columns 0 to 5 in that order, so both sides must change together. The name list feeds
 * ClassPicker, which binds its column 0 as the text and column 1 as the value. sqlcon is closed in
 * finally after every call, whether or not it was open before.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for the semesters of a course. Each method opens the inherited connection only
    /// when it is closed and always closes it in finally. Add, edit and delete pass failures on to
    /// the caller; the other methods swallow them and return the default.
    /// </summary>
    class CourseSemesterSP : DBConnection
    {
        /// <summary>
        /// Inserts a semester; an empty CourseSemesterId lets the procedure make the next id. A semester
        /// without divisions (CourseDivision false) gets one division of its own name.
        /// </summary>
        public void CourseSemesterAdd(CourseSemesterInfo coursesemesterinfo)
        {
            try
            {
                // Opened only when closed, since calling Open on a SqlConnection that is already
                // open throws.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CourseSemesterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.CourseSemesterId;
                sqlparam = sqlcmd.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.CourseId;
                sqlparam = sqlcmd.Parameters.Add("@courseSemesterName", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.CourseSemesterName;
                // CourseDivision is a bool sent as Bit; CourseSemesterView reads it back with
                // bool.Parse.
                sqlparam = sqlcmd.Parameters.Add("@courseDivision", SqlDbType.Bit);
                sqlparam.Value = coursesemesterinfo.CourseDivision;
                // DurationInMonths is a string sent as VarChar, so no numeric check is made on
                // this side.
                sqlparam = sqlcmd.Parameters.Add("@durationInMonths", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.DurationInMonths;
                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.Description;
                // The affected-row count is not read, so the caller learns nothing about how many
                // rows changed.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // throw; rethrows the original exception with its stack trace; finally still
                // closes the connection before the exception reaches the caller.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Updates the semester with that CourseSemesterId.
        /// </summary>
        public void CourseSemesterEdit(CourseSemesterInfo coursesemesterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CourseSemesterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                // As in add, the id leads and the same five fields follow it.
                sqlparam = sqlcmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.CourseSemesterId;
                sqlparam = sqlcmd.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.CourseId;
                sqlparam = sqlcmd.Parameters.Add("@courseSemesterName", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.CourseSemesterName;
                sqlparam = sqlcmd.Parameters.Add("@courseDivision", SqlDbType.Bit);
                sqlparam.Value = coursesemesterinfo.CourseDivision;
                sqlparam = sqlcmd.Parameters.Add("@durationInMonths", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.DurationInMonths;
                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = coursesemesterinfo.Description;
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
        /// Deletes a semester with its divisions and its subjects.
        /// </summary>
        public void CourseSemesterDelete(string courseSemesterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CourseSemesterDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                // Only the id is sent; any SQL error reaches the caller once the connection is
                // closed.
                sqlparam.Value = courseSemesterId;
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
        /// Loads one semester by id. A missing id gives a CourseSemesterInfo with default fields,
        /// and any error is swallowed.
        /// </summary>
        public CourseSemesterInfo CourseSemesterView(string courseSemesterId)
        {
            CourseSemesterInfo coursesemesterinfo = new CourseSemesterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CourseSemesterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlparam.Value = courseSemesterId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // With several rows the last one wins.
                while (dr.Read())
                {
                    coursesemesterinfo.CourseSemesterId = dr[0].ToString();
                    coursesemesterinfo.CourseId = dr[1].ToString();
                    coursesemesterinfo.CourseSemesterName = dr[2].ToString();
                    // A bit column reads as "True" or "False". A NULL gives "", so bool.Parse
                    // throws and the empty catch returns a partly filled result.
                    coursesemesterinfo.CourseDivision = bool.Parse(dr[3].ToString());
                    coursesemesterinfo.DurationInMonths = dr[4].ToString();
                    coursesemesterinfo.Description = dr[5].ToString();
                }
                // Skipped on error; closing sqlcon in finally then also ends the reader.
                dr.Close();
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return coursesemesterinfo;
        }

        /// <summary>
        /// The semesters of a course: column 0 the name shown, column 1 the id.
        /// </summary>
        public DataTable CourseSemesterNameAccCourseId(string courseId)
        {
            // Stays empty on failure; ClassPicker.Bind checks the column count, so an empty table
            // binds nothing.
            DataTable dtblCourseSemester = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("CourseSemesterNameAccCourseId", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqldap.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlparam.Value = courseId;
                // Fill uses the connection opened above and leaves it open; finally closes it.
                sqldap.Fill(dtblCourseSemester);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtblCourseSemester;
        }
    }
}
