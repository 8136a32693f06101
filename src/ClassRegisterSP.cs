/*
 * Wraps SQL Server stored procedures for class register records, each public method running one
 * procedure over the sqlcon connection inherited from DBConnection. Every method opens that
 * connection only when it is closed, builds a StoredProcedure command or adapter with VarChar and
 * Bit parameters, runs it and closes the connection in a finally block, so no connection stays
 * open between calls and callers need no set-up order. The insert, edit and delete methods,
 * ClassRegisterView and ClassregisterCountCheck rethrow failures. The six DataTable lookups and
 * ClassRegisterCount swallow them and return an empty table or zero. Records travel in as
 * ClassRegisterInfo objects or loose ids, and come back as ClassRegisterInfo, DataTables whose
 * columns the procedures decide, or counts.
 */
using System;
using System.Data.SqlClient;
namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields of its own; every method works through sqlcon and leaves it closed on
    /// return, whether the call succeeded or threw, so a connection opened by a caller beforehand
    /// is closed here too.
    /// </summary>
    class ClassRegisterSP : DBConnection
    {
        #region ClassRegister_Add ,Edit,Delete......
        /// <summary>
        /// Sends all six ClassRegisterInfo values, including the ClassRegisterId the caller
        /// supplies, to the ClassRegisterAdd procedure; nothing is read back, so any value the
        /// database generates is not returned to the caller.
        /// </summary>
        public void ClassRegisterAdd(ClassRegisterInfo classregisterinfo)
        {
            try
            {
                // Open throws InvalidOperationException on a connection that is already open, so
                // it is only called when the state is Closed; the finally block closes it again
                // either way.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterAdd", sqlcon);
                // With CommandType.StoredProcedure the command text is a procedure name, and
                // SqlClient passes the parameters below by name, so their order here does not have
                // to match the procedure's declaration.
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@classRegisterId", System.Data.SqlDbType.VarChar);
                p1.Value = classregisterinfo.ClassRegisterId;

                SqlParameter p2 = new SqlParameter();
                p2 = cmdaaa.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                p2.Value = classregisterinfo.StudentId;

                SqlParameter p3 = new SqlParameter();
                p3 = cmdaaa.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p3.Value = classregisterinfo.SemesterDivisionId;

                SqlParameter p4 = new SqlParameter();
                p4 = cmdaaa.Parameters.Add("@rollNumber", System.Data.SqlDbType.VarChar);
                p4.Value = classregisterinfo.RollNumber;

                SqlParameter p5 = new SqlParameter();
                // The bool CurrentClass travels as a SQL Bit, true as 1 and false as 0.
                p5 = cmdaaa.Parameters.Add("@currentClass", System.Data.SqlDbType.Bit);
                p5.Value = classregisterinfo.CurrentClass;

                SqlParameter p6 = new SqlParameter();
                p6 = cmdaaa.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                p6.Value = classregisterinfo.Description;
                  

                // The affected-row count from ExecuteNonQuery is ignored; the caller learns of a
                // failure only through an exception.
                cmdaaa.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, and the finally block below
                // still closes the connection as the exception leaves the method.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Builds exactly the same six parameters as ClassRegisterAdd and differs only in the
        /// procedure name, so a parameter change to one of the two procedures usually needs the
        /// matching change in both methods.
        /// </summary>
        public void ClassRegisterEdit(ClassRegisterInfo classregisterinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterEdit", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@classRegisterId", System.Data.SqlDbType.VarChar);
                p1.Value = classregisterinfo.ClassRegisterId;

                SqlParameter p2 = new SqlParameter();
                p2 = cmdaaa.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                p2.Value = classregisterinfo.StudentId;

                SqlParameter p3 = new SqlParameter();
                p3 = cmdaaa.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p3.Value = classregisterinfo.SemesterDivisionId;

                SqlParameter p4 = new SqlParameter();
                p4 = cmdaaa.Parameters.Add("@rollNumber", System.Data.SqlDbType.VarChar);
                p4.Value = classregisterinfo.RollNumber;

                SqlParameter p5 = new SqlParameter();
                p5 = cmdaaa.Parameters.Add("@currentClass", System.Data.SqlDbType.Bit);
                p5.Value = classregisterinfo.CurrentClass;

                SqlParameter p6 = new SqlParameter();
                p6 = cmdaaa.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                p6.Value = classregisterinfo.Description;


                cmdaaa.ExecuteNonQuery();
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
        /// Sets the current-class flag by the student and semester division pair instead of by a
        /// register id; the procedure decides which rows that pair selects.
        /// </summary>
        public void ClassRegisterEditStatus(bool status,string studentId,string semDivId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterEditStatus", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter p2 = new SqlParameter();
                p2 = cmdaaa.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                p2.Value = studentId;

                SqlParameter p3 = new SqlParameter();
                p3 = cmdaaa.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p3.Value = semDivId;

                SqlParameter p5 = new SqlParameter();
                p5 = cmdaaa.Parameters.Add("@currentClass", System.Data.SqlDbType.Bit);
                p5.Value = status;
                
                cmdaaa.ExecuteNonQuery();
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
        /// Deletes through ClassRegisterDeleteByStudent using the student and semester division
        /// pair, whereas ClassRegisterDelete takes a single register id.
        /// </summary>
        public void ClassRegisterDeleteStudent(string studentId, string semDivId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterDeleteByStudent", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter p2 = new SqlParameter();
                p2 = cmdaaa.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                p2.Value = studentId;

                SqlParameter p3 = new SqlParameter();
                p3 = cmdaaa.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p3.Value = semDivId;

                cmdaaa.ExecuteNonQuery();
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
        #endregion Close

        #region View ClassRegister
        /// <summary>
        /// Because the catch block is empty, a failed query returns the new, empty table; a caller
        /// cannot tell a failure from a result with no rows.
        /// </summary>
        public System.Data.DataTable ClassRegisterViewAll()
        {
            System.Data.DataTable dataTabel = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ClassRegisterViewAll", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // Fill opens and closes a closed connection by itself but leaves an open one open,
                // so here the connection stays open until the finally block closes it.
                adapter.Fill(dataTabel);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTabel;
        }
        #endregion

        #region View By ClassRegisterId
        /// <summary>
        /// Always returns a new ClassRegisterInfo, even when no row matches, in which case its
        /// properties keep whatever ClassRegisterInfo starts them with.
        /// </summary>
        public ClassRegisterInfo ClassRegisterView(string classRegisterId)
        {
            ClassRegisterInfo registerInfo = new ClassRegisterInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterView", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@classRegisterId", System.Data.SqlDbType.VarChar);
                p1.Value = classRegisterId;
                SqlDataReader reader = cmdaaa.ExecuteReader();
                // Each pass overwrites the same object, so if the procedure returns several rows
                // the last one wins; columns are read by position 0 to 5 and must follow the
                // procedure's select order.
                while (reader.Read())
                {
                    registerInfo.ClassRegisterId = reader[0].ToString();
                    registerInfo.StudentId = reader[1].ToString();
                    registerInfo.SemesterDivisionId = reader[2].ToString();
                    registerInfo.RollNumber = reader[3].ToString();
                    // CurrentClass is parsed from text: a bit column gives "True" or "False",
                    // which bool.Parse accepts, while a NULL gives empty text, bool.Parse throws
                    // FormatException, and the catch rethrows it.
                    registerInfo.CurrentClass = bool.Parse(reader[4].ToString());
                    registerInfo.Description = reader[5].ToString();
                }
                reader.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return registerInfo;
        }
        #endregion

        #region View BY SemesterId
        public System.Data.DataTable ClassRegisterViewAllBySemesterId(string strsemesterId)
        {
            System.Data.DataTable dataTabel = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ClassRegisterViewBySemesterDivisionId", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = adapter.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p1.Value = strsemesterId;
                adapter.Fill(dataTabel);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTabel;
        }

        #endregion

        #region Delete ClassRegister
        /// <summary>
        /// Removes one register row identified by its id; like the other write methods it rethrows
        /// any failure after the connection is closed.
        /// </summary>
        public void ClassRegisterDelete(string ClassRegisterId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterDelete", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@classRegisterId", System.Data.SqlDbType.VarChar);
                p1.Value = ClassRegisterId;
                cmdaaa.ExecuteNonQuery();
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
        #endregion

        #region Count
        /// <summary>
        /// Returns a decimal although it reads a count, and every failure ends in 0 because the
        /// catch is empty.
        /// </summary>
        public decimal ClassRegisterCount()
        {
            decimal Counts = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterCount", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;
                // ExecuteScalar yields the first column of the first row, parsed through its text:
                // "42" gives 42m. With no row it returns null, ToString throws
                // NullReferenceException, and the swallowed exception leaves Counts at 0.
                Counts = decimal.Parse(cmdaaa.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return Counts;
        }
        #endregion

        #region ClassRegisterIdByStudentId
        /// <summary>
        /// Returns a table rather than a single id; which columns and how many rows come back for
        /// the student and semester division pair is fixed by the procedure, and failures give an
        /// empty table.
        /// </summary>
        public System.Data.DataTable ClassRegisterIdByStudentId(string StudentId, string semesterDivisionId)
        {
            System.Data.DataTable dataTabel = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ClassRegisterIdByStudentId", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = adapter.SelectCommand.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                p1.Value = StudentId;
                // The variable p1 is reused, but Add appends a new parameter each time, so both
                // @studentId and @semesterDivisionId stay on the command.
                p1 = adapter.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p1.Value = semesterDivisionId;
                adapter.Fill(dataTabel);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTabel;
        }
        #endregion

        #region View Status
        /// <summary>
        /// No status value is passed; only the semester division goes to ClassRegisterViewByStatus,
        /// and a failure returns an empty table.
        /// </summary>
        public System.Data.DataTable ClassRegisterViewByStatus(string strsemesterId)
        {
            System.Data.DataTable dataTabel = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ClassRegisterViewByStatus", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = adapter.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p1.Value = strsemesterId;
                adapter.Fill(dataTabel);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTabel;
        }
        #endregion

        # region Edit Rollno
         /// <summary>
         /// Sends only the register id and the new roll number, so unlike ClassRegisterEdit it
         /// needs no full ClassRegisterInfo and rethrows failures.
         /// </summary>
         public void ClassRegisterEditRollNo(string strClassregisterID, string strRollNo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterEditRollNo", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@classRegisterId", System.Data.SqlDbType.VarChar);
                p1.Value = strClassregisterID;

                SqlParameter p2 = new SqlParameter();
                p2 = cmdaaa.Parameters.Add("@rollNumber", System.Data.SqlDbType.VarChar);
                p2.Value = strRollNo;
                cmdaaa.ExecuteNonQuery();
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
        #endregion

        #region View For Promotion
        public System.Data.DataTable ClassRegisterViewForPromotion(string strsemesterId)
        {
            System.Data.DataTable dataTabel = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ClassRegisterViewBySemesterId", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = adapter.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p1.Value = strsemesterId;
                adapter.Fill(dataTabel);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTabel;
        }
        #endregion

        #region Edit Discipline
        /// <summary>
        /// Reads only ClassRegisterId and CurrentClass from the passed object, so the other
        /// properties need not be filled; the change goes through
        /// DisciplineEditClassRegisterCurrentClass.
        /// </summary>
        public void ClassRegisterEditbyDiscipline(ClassRegisterInfo classregisterinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("DisciplineEditClassRegisterCurrentClass", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@classRegisterId", System.Data.SqlDbType.VarChar);
                p1.Value = classregisterinfo.ClassRegisterId;

                SqlParameter p5 = new SqlParameter();
                p5 = cmdaaa.Parameters.Add("@currentClass", System.Data.SqlDbType.Bit);
                p5.Value = classregisterinfo.CurrentClass;


                cmdaaa.ExecuteNonQuery();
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
        #endregion

        #region View All True Accending Order
        public System.Data.DataTable ClassRegisterViewAllTrueAccSemId(string strsemesterId)
        {
            System.Data.DataTable dataTabel = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ClassRegisterViewAllTrueAccSemId", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter p1 = new SqlParameter();
                p1 = adapter.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p1.Value = strsemesterId;
                adapter.Fill(dataTabel);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTabel;
        }
        #endregion

        #region Check Class regidter count for student
        /// <summary>
        /// Unlike ClassRegisterCount, this count is limited by the student and semester division
        /// pair, comes back as an int, and rethrows failures instead of turning them into 0.
        /// </summary>
        public int ClassregisterCountCheck(string pStudId, string pSemDivId)
        {
            // Starts at 0; a count that cannot be read makes the call throw instead of returning
            // it.
            int Counts = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdaaa = new SqlCommand("ClassRegisterCountCheck", sqlcon);
                cmdaaa.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter p1 = new SqlParameter();
                p1 = cmdaaa.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                p1.Value = pStudId;

                SqlParameter p2 = new SqlParameter();
                p2 = cmdaaa.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                p2.Value = pSemDivId;

                // int.Parse accepts only whole-number text. A decimal result such as "3.0" would
                // not parse, and the call would throw.
                Counts = int.Parse(cmdaaa.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return Counts;
        }
        #endregion

    }
}
