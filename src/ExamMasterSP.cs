/*
 * Wraps SQL Server stored procedures for exam master records and related lookups, with one public
 * method per procedure. Every method follows the same pattern: it opens the connection sqlcon
 * inherited from DBConnection only if its State is Closed, builds a command or adapter with
 * CommandType.StoredProcedure, binds VarChar parameters, executes, and closes sqlcon in finally.
 * Because that shared connection is closed at the end of every call, overlapping calls on the same
 * object would have the connection closed underneath them. ExamMasterAdd, ExamMasterEdit,
 * ExamMasterDelete and ExamMasterCheckExistanceinMarkEntry rethrow failures to the caller. Every
 * other method catches every exception and returns its starting value: an empty DataTable, a new
 * ExamMasterInfo, zero or an empty string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace CampusAutomation
{
    class ExamMasterSP : DBConnection
    { 
        /// <summary>
        /// Inserts a row by passing the five ExamMasterInfo values to the ExamMasterAdd procedure.
        /// </summary>
        public void ExamMasterAdd(ExamMasterInfo exammasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                // Stored procedure parameters are matched by name, so each @ name must match the
                // procedure's declared parameter exactly. The VarChar type is given without a
                // size, which leaves SqlClient to size it from the value.
                sqlpara = sqlcmd.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.ExamMasterId;

                sqlpara = sqlcmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.CourseSemesterId;

                sqlpara = sqlcmd.Parameters.Add("@examName", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.ExamName;

                sqlpara = sqlcmd.Parameters.Add("@examType", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.ExamType;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.Description;
               

                // The affected-row count returned by ExecuteNonQuery is discarded, so a call that
                // changes no rows still returns normally.
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, and the
                // finally block still closes sqlcon before the exception reaches the caller.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so sqlcon is closed after every call, even
                // when an earlier caller had opened it.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five parameters as ExamMasterAdd to the ExamMasterEdit procedure, with
        /// the same open, rethrow and close behavior. Keep the two parameter lists in step when a
        /// column is added.
        /// </summary>
        public void ExamMasterEdit(ExamMasterInfo exammasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.ExamMasterId;

                sqlpara = sqlcmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.CourseSemesterId;

                sqlpara = sqlcmd.Parameters.Add("@examName", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.ExamName;

                sqlpara = sqlcmd.Parameters.Add("@examType", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.ExamType;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = exammasterinfo.Description;

               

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
        /// Fill reads every row and column the procedure returns into a new DataTable, so column
        /// names and order come from the procedure. On any failure the table comes back empty,
        /// which looks the same as a procedure that returned no rows.
        /// </summary>
        public DataTable ExamMasterViewAll()
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterViewAll", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill opens and closes a closed connection by itself, but here sqlcon is already
                // open, so it stays open until the finally block runs.
                adap.Fill(dt);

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
        /// Loads one record into a new ExamMasterInfo by reading columns by position: 0 id, 1
        /// course semester id, 2 name, 3 type, 4 description. The procedure's select list must
        /// therefore keep that order.
        /// </summary>
        public ExamMasterInfo ExamMasterView(string examMasterId)
        {
            ExamMasterInfo exammasterinfo = new ExamMasterInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ExamMasterView", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMasterId;

                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so when the procedure returns several rows
                // the last one wins. With no rows, the object is returned exactly as it was
                // constructed.
                while (dr.Read())
                {
                    // ToString on a DBNull column gives an empty string, so database nulls arrive
                    // here as "" rather than null.
                    exammasterinfo.ExamMasterId = dr[0].ToString();
                    exammasterinfo.CourseSemesterId=dr[1].ToString();
                    exammasterinfo.ExamName = dr[2].ToString();
                    exammasterinfo.ExamType=dr[3].ToString();
                    exammasterinfo.Description=dr[4].ToString();
                   
                }
                dr.Close();

            }
            catch (Exception ex)
            {
               
            }
            finally
            {
                sqlcon.Close();
            }

            return exammasterinfo;

        }

        /// <summary>
        /// Deletes by id alone through the ExamMasterDelete procedure and rethrows any failure
        /// after sqlcon has been closed.
        /// </summary>
        public void ExamMasterDelete(string ExamMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMasterDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = ExamMasterId;

                sqlcmd.ExecuteNonQuery();

            }
            catch(Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns the single value from ExamMasterCount as a decimal; for example, the text "12"
        /// parses to 12. If the scalar is null or not numeric, or the call fails, the exception is
        /// swallowed and 0 is returned, so 0 can mean either no rows or an error.
        /// </summary>
        public decimal ExamMasterCount()
        {
            decimal k = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // decimal.Parse uses the current culture, so the scalar's text is read with the
                // running thread's number format.
                k = decimal.Parse(sqlcmd.ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                sqlcon.Close();
            }

            return k;
        }

        /// <summary>
        /// Returns the rows of ExamMasterGetSubjectsAccCourse for one course semester id, or an
        /// empty table on any failure.
        /// </summary>
        public DataTable ExamMasterGetSubjectsAccCourse(string CourseSemId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterGetSubjectsAccCourse", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlpara.Value = CourseSemId;
                adap.Fill(dt);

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
        /// Looks up an exam master id from an exam name through the ExamMasterGetMasterIdbyName
        /// procedure. When no row matches, ExecuteScalar yields null, the ToString call throws, the
        /// catch swallows that and the initial empty string is returned. A database null also
        /// becomes "", so callers should treat an empty string as not found.
        /// </summary>
        public String ExamMasterGetIdbyName(string name)
        {
            string examMasterId = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMasterGetMasterIdbyName", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@examName", SqlDbType.VarChar);
                sqlpara.Value = name;

                examMasterId = sqlcmd.ExecuteScalar().ToString();
              

            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return examMasterId;
        }

        /// <summary>
        /// Returns whatever rows ExamMasterExistanceinMarkEntry yields for the id. Unlike most
        /// lookups here, a failure is rethrown, so a caller testing Rows.Count cannot mistake an
        /// error for zero rows.
        /// </summary>
        public DataTable ExamMasterCheckExistanceinMarkEntry(string examMasterId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterExistanceinMarkEntry", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMasterId;
                adap.Fill(dt);

            }
            catch(Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            return dt;
        }

        /// <summary>
        /// Fills a table from ExamMasterExistanceofName for the given name. Because failures are
        /// swallowed, an error also yields an empty table, the same result as a name that is not
        /// found.
        /// </summary>
        public DataTable ExamMasterCheckExistanceofExamName(string examName)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterExistanceofName", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@examName", SqlDbType.VarChar);
                sqlpara.Value = examName;
                adap.Fill(dt);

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

        public DataTable ExamMasterViewAllAccAcademicYear(string currentAccademicYear)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterAccademicYearGetallExam", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlpara.Value = currentAccademicYear;
                adap.Fill(dt);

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
        /// Calls the ExamMasterExistancyinMarkEntry procedure with the same single parameter as
        /// ExamMasterCheckExistanceinMarkEntry. Unlike that method, it swallows failures and
        /// returns an empty table instead of rethrowing.
        /// </summary>
        public DataTable ExamMasterExistancyinMarkEntry(string masterId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterExistancyinMarkEntry", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = masterId;
                adap.Fill(dt);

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

        public DataTable ExamMasterViewbySearchName(string examName, string currentAccademicYear)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterViewbySearchString", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@examName", SqlDbType.VarChar);
                sqlpara.Value = examName;
                sqlpara = adap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlpara.Value = currentAccademicYear;
                adap.Fill(dt);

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
        /// Returns the rows of ExamMasterGetAccCourseandSem for one course semester id, or an empty
        /// table on failure.
        /// </summary>
        public DataTable ExamMasterGetAccCourseandSem(string coursesem)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterGetAccCourseandSem", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlpara.Value = coursesem;
                adap.Fill(dt);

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
        /// Returns the rows of ExamMaterGetallAccExamType for a single exam type value, or an empty
        /// table on failure.
        /// </summary>
        public DataTable ExamMaterGetallAccExamType(string examType)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMaterGetallAccExamType", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@examType", SqlDbType.VarChar);
                sqlpara.Value = examType;
                adap.Fill(dt);

            }
            catch(Exception ex)
            {
                
            }
            finally
            {
                sqlcon.Close();
            }

            return dt;
        }

        /// <summary>
        /// Passes an exam master id and a semester division id together to ExamMarkEntryGetStudents
        /// and returns the rows, or an empty table on any failure.
        /// </summary>
        public DataTable ExamMarkEntryGetStudents(string examMasterId, string SemDivId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMarkEntryGetStudents", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMasterId;
                sqlpara = adap.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                sqlpara.Value = SemDivId;
                adap.Fill(dt);

            }
            catch(Exception ex)
            {
                
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Reads the first column of the first row from ExamMasterGetSubjectCode. No row, or a
        /// failed call, leaves the initial empty string, and a database null also becomes an empty
        /// string.
        /// </summary>
        public string ExamMasterGetSubjectCode(string semsubId)
        {
            string subCode = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMasterGetSubjectCode", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar);
                sqlpara.Value = semsubId;
                subCode = sqlcmd.ExecuteScalar().ToString();
            }
            catch(Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }

            return subCode;
        }

        /// <summary>
        /// Runs the ExamMasterGetExternalMarkDetails procedure for one semester subject id and
        /// returns its rows, or an empty table on failure.
        /// </summary>
        public DataTable ExamMasterGetSubjects(string SemSubjectId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("ExamMasterGetExternalMarkDetails", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = adap.SelectCommand.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar);
                sqlpara.Value = SemSubjectId;
                adap.Fill(dt);
            }
            catch(Exception ex)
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
