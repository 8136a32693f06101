/*
 * Wraps the exam-subject stored procedures for adding, editing, reading, counting, checking and
 * deleting records. Each method runs one procedure over the sqlcon connection inherited from
 * DBConnection. Every method follows the same path: open sqlcon if it is closed, build a
 * stored-procedure command or adapter, bind the ids and marks as parameters, execute, and close
 * sqlcon in a finally block. Because the close runs on every path, the connection is left closed
 * after each call, so no call relies on another having opened it. The add, edit, view and delete
 * methods pass failures on to the caller, while the table, count and check methods return an empty
 * table, zero or an empty string instead.
 */
namespace CampusAutomation
{
    /// <summary>
    /// Holds no state of its own; the only shared state is sqlcon from the base class, so calls on
    /// one instance must not overlap, since each closes that connection in its finally block.
    /// </summary>
    class ExamSubjectsSP : DBConnection
    {
        #region "Operations"
        //Create a Method to add ExamSubjects
        public void ExamSubjectsAdd(ExamSubjectsInfo examsubjectsinfo)
        {
            // Any exception is passed on to the caller after the connection is closed. The view,
            // count and check methods below that return tables or scalars still catch and drop it.
            try
            {
                //Step 1 : Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    // Only a closed connection is opened; a connection found in any other state is
                    // used as it is.
                    sqlcon.Open();
                }
                //Step 2 : Create the Command Object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectsAdd", sqlcon);
                // StoredProcedure makes the constructor's first argument a procedure name, so the
                // parameters below are matched by their @ names.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                //Step 3 : Pass the Parameters
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                // The SqlParameter created above is replaced at once; param is only a handle to
                // each parameter just added, so that its Value can be set.
                param = cmd.Parameters.Add("@examSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExamSubjectId;

                param = cmd.Parameters.Add("@examMasterId", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExamMasterId;

                param = cmd.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.SemesterSubjectId;

                param = cmd.Parameters.Add("@internalMarksMin", System.Data.SqlDbType.Decimal);
                param.Value = examsubjectsinfo.InternalMarksMin;

                param = cmd.Parameters.Add("@internalMarksMax", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.InternalMarksMax;

                param = cmd.Parameters.Add("@externalMarksMin", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExternalMarksMin;

                param = cmd.Parameters.Add("@externalMarksMax", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExternalMarksMax;

                param = cmd.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                // ExamSubjectsEdit binds these same eight names and types, so the two lists have
                // to stay in step.
                param.Value = examsubjectsinfo.Description;

               

                // Step 4 : execute the command
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                // A bare throw passes on the original exception with its stack trace, and the
                // finally block still closes sqlcon as it leaves.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed after every call,
                // even one that found it already open.
                sqlcon.Close();
            }
        }
        //Create a Method to Edit ExamSubjects
        public void ExamSubjectsEdit(ExamSubjectsInfo examsubjectsinfo)
        {
            try
            {
                //Step 1 : Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2 : Create the Command Object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectsEdit", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                //Step 3 : Pass the Parameters
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                // Edit sends the same eight parameters as ExamSubjectsAdd, including the id, and
                // leaves it to the procedure to match the row.
                param = cmd.Parameters.Add("@examSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExamSubjectId;

                param = cmd.Parameters.Add("@examMasterId", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExamMasterId;

                param = cmd.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.SemesterSubjectId;
                
                param = cmd.Parameters.Add("@internalMarksMin", System.Data.SqlDbType.Decimal);
                param.Value = examsubjectsinfo.InternalMarksMin;

                param = cmd.Parameters.Add("@internalMarksMax", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.InternalMarksMax;

                param = cmd.Parameters.Add("@externalMarksMin", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExternalMarksMin;

                param = cmd.Parameters.Add("@externalMarksMax", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.ExternalMarksMax;

                param = cmd.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                param.Value = examsubjectsinfo.Description;

                // Step 4 : execute the command
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        //Create a Method to ViewAll ExamSubjects
        public System.Data.DataTable ExamSubjectsViewAll()
        {
            // Created before the try so that a failure still returns a table, which is empty if
            // the error came before any rows were filled.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                //step 1: Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2: Create SqlData Adapter
                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("ExamSubjectsViewAll", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                //Step 3: Fill to Data Adapter
                adapt.Fill(dt);

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            // Callers cannot tell an error from a procedure that returned no rows, because both
            // give a table with no rows.
            return dt;
        }

        //Create a Method to View ExamSubjects
        public ExamSubjectsInfo ExamSubjectsView(string examSubjectId)
        {
            // Returned even when no row matches, so an unknown id gives an ExamSubjectsInfo with
            // default field values instead of null.
            ExamSubjectsInfo examsubjectsinfo  = new ExamSubjectsInfo();
            try
            {
                //Step 1 : Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2 : Create the Command Object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectsView", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                //Step 3 : Pass the Parameters
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                param = cmd.Parameters.Add("@examSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = examSubjectId;

                // Step 4 : execute the command
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites every field, so if the procedure returns several rows for
                // one id, the last row wins.
                while (dr.Read())
                {
                    // Columns are read by position, so the procedure's select list must keep this
                    // order: id, master id, semester subject id, the four marks, then description.
                    examsubjectsinfo.ExamSubjectId = dr[0].ToString();
                    examsubjectsinfo.ExamMasterId = dr[1].ToString();
                    examsubjectsinfo.SemesterSubjectId = dr[2].ToString();
                    // A NULL mark column becomes an empty string, and decimal.Parse throws on it.
                    // The catch then passes the exception on to the caller.
                    examsubjectsinfo.InternalMarksMin = decimal.Parse(dr[3].ToString());
                    examsubjectsinfo.InternalMarksMax = decimal.Parse(dr[4].ToString());
                    examsubjectsinfo.ExternalMarksMin = decimal.Parse(dr[5].ToString());
                    examsubjectsinfo.ExternalMarksMax = decimal.Parse(dr[6].ToString());
                    examsubjectsinfo.Description = dr[7].ToString();
                    
                }
                // Reached only on the success path; on an exception the finally block closes
                // sqlcon without this line running.
                dr.Close();
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return examsubjectsinfo;
        }

        //Create a Method to Delete ExamSubjects
        public void ExamSubjectsDelete(string ExamSubjectId)
        {
            // Deletes by a single exam subject id, whereas ExamSubjectsDeletebyMasterId below
            // sends an exam master id instead.
            try
            {
                //Step 1 : Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2 : Create the Command Object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectsDelete", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                //Step 3 : Pass the Parameters
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                param = cmd.Parameters.Add("@examSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = ExamSubjectId;

                // Step 4 : execute the command
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        //Create a Method to Count the ExamSubjects
        public decimal ExamSubjectsCount()
        {
            // Stays 0 if anything fails, so a result of 0 means either a zero count or an error.
            decimal count = 0;
            try
            {
                //step 1: Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2:Create the command object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectsCount",sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                // ExecuteScalar gives the first cell of the result; a result of 12 becomes "12"
                // and parses to 12. A null result throws on ToString, and a DB null gives an empty
                // string that decimal.Parse rejects; the catch below takes both and the method
                // returns 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// Fills a table from the procedure named ExamMasterViewbyMasterId, with the master id as
        /// its only parameter; like ExamSubjectsViewAll, it returns an empty table on any error.
        /// </summary>
        public System.Data.DataTable ExamSubjectsViewbyMasterId(string MasterId)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                //step 1: Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2: Create SqlData Adapter
                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("ExamMasterViewbyMasterId", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                // The parameter goes on the adapter's SelectCommand, because that is the command
                // Fill runs.
                param = adapt.SelectCommand.Parameters.Add("@examMasterId", System.Data.SqlDbType.VarChar);
                param.Value = MasterId;
                //Step 3: Fill to Data Adapter
                adapt.Fill(dt);

            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        //Create a Method to Delete ExamSubjects by Master Id
        public void ExamSubjectsDeletebyMasterId(string ExamMasterId)
        {
            try
            {
                //Step 1 : Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2 : Create the Command Object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectsDeletebyMasterId", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                //Step 3 : Pass the Parameters
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                // Only @examMasterId is sent, so which rows go is decided by the procedure from
                // the master id, not by any single subject id.
                param = cmd.Parameters.Add("@examMasterId", System.Data.SqlDbType.VarChar);
                param.Value = ExamMasterId;

                // Step 4 : execute the command
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        //Create a Method to check the Semester Subject Id of ExamSubjects
        public string ExamSubjectcheckSubjectSemesterId(string semesterSubjectId)
        {
            // Also the value returned when the query yields nothing usable or fails, so callers
            // see the same empty string in both cases.
            string result="";
            try
            {
                //Step 1 : Open the Connection
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //Step 2 : Create the Command Object
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("ExamSubjectcheckSubjectSemesterId", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                //Step 3 : Pass the Parameters
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();

                param = cmd.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                param.Value = semesterSubjectId;
                // Step 4 : execute the command
                result = cmd.ExecuteScalar().ToString();
            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            // Whatever the procedure returns in its first cell comes back as text, for example 3
            // becomes "3"; a null from ExecuteScalar throws on ToString and is swallowed, and a DB
            // null gives "", so both look like the empty default.
            return result;
        }
        #endregion
    }
}
