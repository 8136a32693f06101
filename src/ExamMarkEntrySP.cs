/*
 * Wraps the exam-mark stored procedures and several related lookups. Each method opens the
 * inherited sqlcon connection if it is closed, then either runs one SqlCommand or fills a new
 * DataTable through a SqlDataAdapter, and closes the connection in finally. Every input reaches
 * the database only as a named parameter, so no SQL text is built from values. Each call ends by
 * closing sqlcon, even when it was already open on entry, so calls need no set order. A caller
 * that kept the connection open for its own work finds it closed afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for exam marks and the lists behind mark entry and reports. It follows the same
    /// rule of opening the shared connection when closed and always closing it. Write errors, a
    /// failed view-all and a failed by-subject read are passed on; other failed reads give an
    /// empty table or a default object.
    /// </summary>
    class ExamMarkEntrySP:DBConnection
    {
        public void ExamMarkEntryAdd(ExamMarkEntryInfo exammarkentryinfo)
        {
            // Sends all seven fields of the info object to ExamMarkEntryAdd as input parameters.
            // The mark id is therefore chosen by the caller and is not read back from the
            // database.
            try
            {
                // Only a Closed state leads to Open. A connection in any other state is used as it
                // is, and finally closes it all the same.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMarkEntryAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                // A VarChar parameter added without a size takes its size from the value it is
                // given. SqlClient treats a property left null as not supplied rather than as
                // NULL, so the procedure either uses its default or fails, and that failure
                // reaches the caller.
                sqlpara = sqlcmd.Parameters.Add("@examMarkId", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.ExamMarkId;

                sqlpara = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.ExamMarkMasterId;

                sqlpara = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.StudentId;

                // Marks are sent as Decimal with no precision or scale set here, so any narrowing
                // is left to the procedure's own parameter types.
                sqlpara = sqlcmd.Parameters.Add("@externalMark", SqlDbType.Decimal);
                sqlpara.Value = exammarkentryinfo.ExternalMark;

                sqlpara = sqlcmd.Parameters.Add("@internalMark", SqlDbType.Decimal);
                sqlpara.Value = exammarkentryinfo.InternalMark;

                sqlpara = sqlcmd.Parameters.Add("@status", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.Status;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.Description;

                // The affected-row count is dropped, so an add that changes nothing still returns
                // normally.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // throw; rethrows the original exception with its stack trace. The finally block
                // still runs, so the connection is closed before the caller handles the exception.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same seven fields as the add, but to ExamMarkEntryEdit, and the procedure
        /// decides which row changes. An id that matches no row is not reported, because the row
        /// count is dropped.
        /// </summary>
        public void ExamMarkEntryEdit(ExamMarkEntryInfo exammarkentryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMarkEntryEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@examMarkId", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.ExamMarkId;

                sqlpara = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.ExamMarkMasterId;

                sqlpara = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.StudentId;

                sqlpara = sqlcmd.Parameters.Add("@externalMark", SqlDbType.Decimal);
                sqlpara.Value = exammarkentryinfo.ExternalMark;

                sqlpara = sqlcmd.Parameters.Add("@internalMark", SqlDbType.Decimal);
                sqlpara.Value = exammarkentryinfo.InternalMark;

                sqlpara = sqlcmd.Parameters.Add("@status", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.Status;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = exammarkentryinfo.Description;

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
        /// Fills a fresh table from ExamMarkEntryViewAll with no filter. Column names and their
        /// order come from the procedure's result set.
        /// </summary>
        public DataTable ExamMarkEntryViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves an open connection open, so the connection opened above stays open
                // until finally. An empty result still gives the table its columns, but no rows.
                sqlda.Fill(dt);
            }
            catch (Exception ex)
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
        /// The marks are parsed from text. A NULL mark is skipped and keeps its default, and the
        /// remaining fields are still read.
        /// </summary>
        public ExamMarkEntryInfo ExamMarkEntryView(string examMarkId)
        {
            // Starts as a default object. The caller gets this object when no row matches, and
            // gets it partly filled if a step throws midway.
            ExamMarkEntryInfo exammarkentryinfo = new ExamMarkEntryInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMarkEntryView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@examMarkId", SqlDbType.VarChar);
                sqlpara.Value = examMarkId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                // Each row overwrites every text field, so with several rows the last one wins.
                // For example, with rows for ids A then B, the result holds B. A NULL mark in a
                // later row keeps the earlier row's mark, not the default.
                while (sqldr.Read())
                {
                    // Columns are read by position 0 to 6, so the procedure's column order must
                    // match these assignments. ToString turns a NULL text column into an empty
                    // string.
                    exammarkentryinfo.ExamMarkId = sqldr[0].ToString();
                    exammarkentryinfo.ExamMarkMasterId = sqldr[1].ToString();
                    exammarkentryinfo.StudentId = sqldr[2].ToString();
                    // decimal.Parse reads the value's text form, so a stored 45.50 comes back as
                    // 45.50m. If parsing throws, the fields set earlier in this row stay set and
                    // the later ones keep their previous values.
                    if (sqldr[3] != DBNull.Value)
                        exammarkentryinfo.ExternalMark = decimal.Parse(sqldr[3].ToString());
                    if (sqldr[4] != DBNull.Value)
                        exammarkentryinfo.InternalMark = decimal.Parse(sqldr[4].ToString());
                    exammarkentryinfo.Status = sqldr[5].ToString();
                    exammarkentryinfo.Description = sqldr[6].ToString();
                }
                sqldr.Close();
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                // The exception has already been swallowed. The caller sees only the default or
                // partly filled object.
                sqlcon.Close();
            }
            return exammarkentryinfo;
        }
        /// <summary>
        /// Deletes by id through ExamMarkEntryDelete. An id that matches nothing passes silently,
        /// since the row count is ignored, while a database error reaches the caller.
        /// </summary>
        public void ExamMarkEntryDelete(string ExamMarkId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMarkEntryDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@examMarkId", SqlDbType.VarChar);
                sqlpara.Value = ExamMarkId;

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
        public decimal ExamMarkEntryCount()
        {
            // 00 is simply decimal zero, and it is the value returned on any failure.
            decimal count = 00;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMarkEntryCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar takes the first column of the first row, so a result of 12 becomes
                // "12" and then 12m. No rows gives null, whose ToString throws. A NULL gives
                // DBNull, whose empty text fails to parse. Both are caught and the count stays 0.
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

        /// <summary>
        /// Sends courseType and courseId to the procedure ExamMarkEntryGetsemoryearcourse, whose
        /// name differs from the method's. Any failure returns the empty table created first.
        /// </summary>
        public DataTable ExamMarkEntryGetsenbyCurseType(string courseType, string courseId)
        {
            // Created before the try so that even a failed call returns an empty table rather than
            // null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryGetsemoryearcourse", sqlcon);
                // Setting StoredProcedure is what lets the parameters added below bind by name to
                // the procedure's own parameters.
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@courseType", SqlDbType.VarChar);
                sqlpara.Value = courseType;

                sqlpara = sqlda.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlpara.Value = courseId;

                sqlda.Fill(dt);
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
        /// Reads ExamMarkEntryGetSubjects for one exam master. A failure gives an empty table,
        /// which the caller cannot tell apart from an exam with no rows.
        /// </summary>
        public DataTable ExamMarkEntryGetsubjects(string exammasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryGetSubjects", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = exammasterId;

                sqlda.Fill(dt);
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
        public DataTable ExamMarkEntryGetExams(string examtype, string academicYearId, string courseSemId)
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryGetExamNames", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@examType", SqlDbType.VarChar);
                sqlpara.Value = examtype;

                sqlpara = sqlda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlpara.Value = academicYearId;

                sqlpara = sqlda.SelectCommand.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                sqlpara.Value = courseSemId;


                sqlda.Fill(dt);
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
        /// Reads through StudentViewbyDivId, a procedure outside the ExamMarkEntry set, filtered by
        /// the division id. A failed call and an empty result both return a table with no rows.
        /// </summary>
        public DataTable ExamMarkEntryGetStudents(string semdivid)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StudentViewbyDivId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                sqlpara.Value = semdivid;

                sqlda.Fill(dt);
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
        public DataTable ExamMarkEntryGetDetailsbysubject(string subjectid, string semdivId, string examMaterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryViewbysubject", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@examSubjectId", SqlDbType.VarChar);
                sqlpara.Value = subjectid;
                
                sqlpara = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                sqlpara.Value = semdivId;

                sqlpara = sqlda.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value =examMaterId ;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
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
        /// Removes every mark row under one exam master. Callers can run it before re-adding a
        /// whole set, so a failure here is passed on to the caller.
        /// </summary>
        public void ExamMarkEntryDeletebyMasterId(string ExamMarkMasterIdId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExamMarkEntryDeletebyMasterId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                // The ExamMarkMasterIdId argument is bound to @examMarkMasterId. The number of
                // rows removed is not returned, and zero rows is not reported.
                sqlpara = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
                sqlpara.Value = ExamMarkMasterIdId;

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
        /// This two-argument overload calls ExamMarkEntryClassReport for a whole division and exam.
        /// The three-argument overload below calls a different procedure.
        /// </summary>
        public DataTable ExamMarkEntryGetDetailsforReport(string semdivId, string examMaterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryClassReport", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                sqlpara.Value = semdivId;

                sqlpara = sqlda.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMaterId;

                sqlda.Fill(dt);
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
        public DataTable ExamMarkEntryGetDetailsforReport(string semdivId, string examMaterId, string studentId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ExamMarkEntryForReport", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                sqlpara.Value = semdivId;

                sqlpara = sqlda.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMaterId;
                sqlpara = sqlda.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlpara.Value = studentId;
                sqlda.Fill(dt);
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
        public DataTable ExamMarkEntryGetExamDetails(string examMaterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("N2", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMaterId;

                sqlda.Fill(dt);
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

        public DataTable ExamMarkEntryGetSubjectsDetails(string examSubjectId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("N1", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@examSubjectId", SqlDbType.VarChar);
                sqlpara.Value = examSubjectId;

                sqlda.Fill(dt);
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
        /// Reads PassedStudentInOneExam for one exam master, and the procedure decides which rows
        /// are returned. A failure gives an empty table, just like an exam with no rows.
        /// </summary>
        public  DataTable PassedStudentInOneExam(string examMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PassedStudentInOneExam", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@examMasterId", SqlDbType.VarChar);
                sqlpara.Value = examMasterId;

                sqlda.Fill(dt);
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
