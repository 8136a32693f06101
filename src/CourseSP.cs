/*
 * Runs the course stored procedures, one method per procedure, over the connection sqlcon
 * inherited from DBConnection. Each method opens sqlcon only if it is closed, builds a command or
 * adapter for one named procedure, binds its arguments by name, runs it, and closes sqlcon in
 * finally. Calls on one instance therefore share a single connection and leave it closed. Add,
 * edit, delete and the two existence checks rethrow exceptions to the caller. The other reads
 * catch and drop them, returning an empty or partly filled DataTable, a default CourseInfo or a
 * zero count. A DiscontinuationDate of January 1 1753 stands for no date: writes send it as NULL,
 * and CourseView turns a NULL back into it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for courses. No method here creates sqlcon, so the inherited connection must
    /// exist before the first call.
    /// </summary>
    class CourseSP:DBConnection
    {
        /// <summary>
        /// Inserts a course through CourseAdd. Any exception is passed on to the caller after the
        /// connection is closed.
        /// </summary>
        public void CourseAdd(CourseInfo courseinfo)
        {
            try
            {
                // Only a Closed connection is opened here; a connection in any other state is used
                // as it stands by the command that follows.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
              
                //excuting procedure
                SqlCommand cmd = new SqlCommand("CourseAdd", sqlcon);
                // With StoredProcedure the command text is the procedure name, and SqlClient sends
                // parameters by name. The order of the Add calls does not matter, but each name
                // must match one the procedure declares.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Each Add returns the new parameter, so param always points at the last one
                // added, and the next line sets that parameter's value.
                param = cmd.Parameters.Add("@courseId", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseId;

                param = cmd.Parameters.Add("@departmentId", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.DepartmentId;

                param = cmd.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.AcademicYearId;

                param = cmd.Parameters.Add("@courseName", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseName;

                param = cmd.Parameters.Add("@courseStreamName", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseStreamName;

                param = cmd.Parameters.Add("@courseType", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseType;

                param = cmd.Parameters.Add("@courseSector", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseSector;

                // StartingDate is always sent as a value and has no NULL case, unlike the
                // discontinuation date below.
                param = cmd.Parameters.Add("@startingDate", System.Data.SqlDbType.DateTime);
                param.Value = courseinfo.StartingDate;

                param = cmd.Parameters.Add("@discontinuationDate", System.Data.SqlDbType.DateTime);
                // DateTime.Parse uses the current culture, but both day-first and month-first
                // readings of this string give January 1 1753, so the test holds either way. Only
                // that exact value, with midnight time, goes out as NULL. Any other date, even
                // later the same day, is sent as given.
                if (courseinfo.DiscontinuationDate == DateTime.Parse("1/1/1753"))
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    param.Value = courseinfo.DiscontinuationDate;
                }
                

                // NoOfSeats goes out as an Int with no range check here. Zero or negative values
                // reach the procedure unchanged.
                param = cmd.Parameters.Add("@noOfSeats", System.Data.SqlDbType.Int);
                param.Value = courseinfo.NoOfSeats;

                param = cmd.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.Description;

                // The affected-row count returned here is not read, so a procedure that inserts
                // nothing still ends without an exception.
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack trace kept. The finally
                // block below still runs as it leaves, so sqlcon is closed before the caller sees
                // the error.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the next method called on this instance
                // finds sqlcon closed and opens it again.
                sqlcon.Close();
            }

        }
        
        /// <summary>
        /// Updates a course through CourseEdit. It sends the same eleven parameters, in the same
        /// form and with the same NULL rule for the discontinuation date, as CourseAdd. Both
        /// methods build their lists by hand, so a change to one must be copied to the other.
        /// Exceptions reach the caller after sqlcon is closed.
        /// </summary>
        public void CourseEdit(CourseInfo courseinfo)
        {
                        

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
              
                //excuting procedure
                SqlCommand cmd = new SqlCommand("CourseEdit", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@courseId", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseId;

                param = cmd.Parameters.Add("@departmentId", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.DepartmentId;

                param = cmd.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.AcademicYearId;

                param = cmd.Parameters.Add("@courseName", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseName;

                param = cmd.Parameters.Add("@courseStreamName", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseStreamName;

                param = cmd.Parameters.Add("@courseType", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseType;

                param = cmd.Parameters.Add("@courseSector", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.CourseSector;

                param = cmd.Parameters.Add("@startingDate", System.Data.SqlDbType.DateTime);
                param.Value = courseinfo.StartingDate;

                param = cmd.Parameters.Add("@discontinuationDate", System.Data.SqlDbType.DateTime);
                // Same sentinel test as in CourseAdd: exactly January 1 1753 becomes NULL, which
                // CourseView maps back to the same value.
                if (courseinfo.DiscontinuationDate == DateTime.Parse("1/1/1753"))
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    param.Value = courseinfo.DiscontinuationDate;
                }
                

                param = cmd.Parameters.Add("@noOfSeats", System.Data.SqlDbType.Int);
                param.Value = courseinfo.NoOfSeats;

                param = cmd.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                param.Value = courseinfo.Description;

                // The row count is not checked, so an edit that changes no row is not reported to
                // the caller.
                cmd.ExecuteNonQuery();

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
        /// Fills a table from CourseViewAll, which takes no parameters; the columns are whatever
        /// the procedure returns. On any exception the catch drops it and the caller gets the table
        /// as far as it was filled. An error therefore looks the same as having no rows.
        /// </summary>
        public DataTable CourseViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                
                SqlDataAdapter adap = new SqlDataAdapter("CourseViewAll", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                // Fill leaves open a connection it finds open, so closing sqlcon is left to the
                // finally block.
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;

        }

        /// <summary>
        /// The no-argument overload runs the CourseIdDistinct procedure. The overload that takes an
        /// academic year id runs a different procedure. Errors give an empty or partial table.
        /// </summary>
        public DataTable CourseIdDistinct()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("CourseIdDistinct", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;

        }

        /// <summary>
        /// Reads one course into a new CourseInfo through CourseView, mapping columns by position 0
        /// to 10. That order is the order the writes send their parameters, so the procedure's
        /// column order must not change.
        /// </summary>
        public CourseInfo CourseView(string courseId)
        {
            CourseInfo courseinfo = new CourseInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //excuting procedure

                SqlCommand cmd = new SqlCommand("CourseView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@courseId", System.Data.SqlDbType.VarChar);
                param.Value = courseId;

                SqlDataReader reader = cmd.ExecuteReader();
                // Every row overwrites the same object. With several rows the last one wins, and
                // with none the caller gets a CourseInfo holding only default values.
                while (reader.Read())
                {
                    courseinfo.CourseId = reader[0].ToString();
                    courseinfo.DepartmentId = reader[1].ToString();
                    courseinfo.AcademicYearId = reader[2].ToString();
                    courseinfo.CourseName = reader[3].ToString();
                    courseinfo.CourseStreamName = reader[4].ToString();
                    courseinfo.CourseType = reader[5].ToString();
                    courseinfo.CourseSector = reader[6].ToString();
                    // The date goes through its text form and back with DateTime.Parse in the
                    // current culture. If the parse fails, the exception is dropped, and the
                    // fields set so far stay set while the rest keep their defaults.
                    courseinfo.StartingDate = DateTime.Parse(reader[7].ToString());
                    // NULL becomes the 1753 sentinel, the value CourseAdd and CourseEdit turn back
                    // into NULL. A course can therefore be read, edited and saved without gaining
                    // a discontinuation date.
                    if (reader[8] == DBNull.Value)
                    {
                        courseinfo.DiscontinuationDate = DateTime.Parse("1/1/1753");
                    }
                    else
                    {
                        courseinfo.DiscontinuationDate = DateTime.Parse(reader[8].ToString());
                    }
                    // A NULL seat count gives an empty string, which int.Parse rejects. The
                    // exception is dropped, and NoOfSeats and Description keep their defaults.
                    courseinfo.NoOfSeats = int.Parse(reader[9].ToString());
                    courseinfo.Description = reader[10].ToString();

                }
                reader.Close();

            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return courseinfo;

        }

        /// <summary>
        /// Deletes a course by id. Any failure is passed on to the caller.
        /// </summary>
        public void CourseDelete(string CourseId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                
                SqlCommand cmd = new SqlCommand("CourseDelete", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@courseId", System.Data.SqlDbType.VarChar);
                param.Value = CourseId;
                // The returned row count is not read, so deleting an id that matches no row ends
                // without an error from this method.
                cmd.ExecuteNonQuery();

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
        /// Returns the single value from the CourseCount procedure as a decimal. It parses the
        /// value's text form, so any numeric column type the procedure returns is accepted. Every
        /// failure is dropped and gives 0, which looks the same as a real count of zero.
        /// </summary>
        public decimal CourseCount()
        {
            decimal count = 0;
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CourseCount", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // For example, a scalar of 42 gives "42" and then 42m. A DBNull gives "", and the
                // parse throws. A null scalar from an empty result makes ToString throw. In both
                // failure cases count stays 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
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
        /// Lists courses for one academic year, passing both the year id and _Today to
        /// CourseViewAllByAcademicYearId. How _Today narrows the rows is decided by the procedure.
        /// Failures give an empty or partial table.
        /// </summary>
        public DataTable CourseViewAllByAcademicYearId(string _AcademicYearId, DateTime _Today)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //excute procedure
                SqlDataAdapter adap = new SqlDataAdapter("CourseViewAllByAcademicYearId", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = _AcademicYearId;

                // _Today is sent as a full DateTime including its time of day, so a caller that
                // wants a date alone must pass midnight.
                param = adap.SelectCommand.Parameters.Add("@Today", System.Data.SqlDbType.DateTime);
                param.Value = _Today;

                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;

        }

        /// <summary>
        /// Looks up rows by semester division id through CourseIdSemesterIdGetbyDivisionId. Errors
        /// give an empty or partial table.
        /// </summary>
        public DataTable CourseIdSemesterIdGetbyDivisionId(string semesterDivisionId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //execute procedure
                SqlDataAdapter adap = new SqlDataAdapter("CourseIdSemesterIdGetbyDivisionId", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                param.Value = semesterDivisionId;


                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;

        }

        /// <summary>
        /// Also keyed by semester division id, but through the procedure CourseNameByDivisionID.
        /// Because Add returns the new parameter, its Value is set in the same statement.
        /// </summary>
        public DataTable CourseNameByDivisionID(string strsemesterDivisionId)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseNameByDivisionID", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar).Value = strsemesterDivisionId;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }

        public DataTable CourseNameBycourseID(string strsemesterDivisionId)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseNameBycourseID", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar).Value = strsemesterDivisionId;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }

        public DataTable CourseViewByIdID(string courseName)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

            
            SqlDataAdapter adap = new SqlDataAdapter("CourseView", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar).Value = courseName;
            adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;

        }

        /// <summary>
        /// Distinct course stream values from CourseViewDistinctCourseStream, with no parameters.
        /// Errors give an empty or partial table.
        /// </summary>
        public DataTable CourseViewDistinctCourseStream()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseViewDistinctCourseStream", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }

        /// <summary>
        /// Same pattern for course sectors through CourseViewDistinctCourseSector.
        /// </summary>
        public DataTable CourseViewDistinctCourseSector()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseViewDistinctCourseSector", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }

        /// <summary>
        /// Same pattern through CourseViewDistinctCourseSemYear; the result is filled straight from
        /// the procedure's columns.
        /// </summary>
        public DataTable CourseViewDistinctCourseSemYear()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseViewDistinctCourseSemYear", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;

        }

        public DataTable CourseViewByDepartment(string departmentId, string pAcadeicYearId)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseViewByDepartment", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@departmentId",SqlDbType.VarChar).Value = departmentId;
                adap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar).Value = pAcadeicYearId;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }




        /// <summary>
        /// Reports whether a course id already exists. An error is passed on to the caller, so a
        /// failed check is not taken for "not found".
        /// </summary>
        public bool CourseIdCheckExistency(string pCourseId)
        {
            // Starts false, but every failure below is rethrown, so a caller that gets a value
            // back got it from the scalar. A null scalar, as when the procedure returns no rows,
            // makes ToString throw a NullReferenceException, which is passed on too.
            bool exist = false;

            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                

                SqlCommand cmd = new SqlCommand("CourseIdCheckExistency", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@courseId", System.Data.SqlDbType.VarChar);
                param.Value = pCourseId;
                
                // bool.Parse accepts only "True" or "False", ignoring case. A bit column gives one
                // of these, but a numeric 1 or 0 would throw, and the exception is passed on.
                exist = bool.Parse(cmd.ExecuteScalar().ToString());



            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }


            return exist;

        }

        /// <summary>
        /// Runs the procedure named CourseList, not CourseListViewAll. Errors give an empty or
        /// partial table.
        /// </summary>
        public DataTable CourseListViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter adap = new SqlDataAdapter("CourseList", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }

        /// <summary>
        /// The department-only overload calls CourseIdDistinctBydepartmentId. The overload that
        /// also takes an academic year calls a separate procedure, so which one runs depends on the
        /// argument count.
        /// </summary>
        public DataTable CourseIdDistinctByDepartment(string depId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("CourseIdDistinctBydepartmentId", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@departmentId", SqlDbType.VarChar).Value = depId;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }
         /// <summary>
         /// The stream-only overload calls CourseIdDistinctByStreamName. The two-argument overload
         /// below uses a different procedure that also filters by academic year.
         /// </summary>
         public DataTable CourseIdDistinctByStreamName(string courseStreamName)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adap = new SqlDataAdapter("CourseIdDistinctByStreamName", sqlcon);
                adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@courseStreamName", SqlDbType.VarChar).Value = courseStreamName;
                adap.Fill(dtbl);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return dtbl;
        }



        
         /// <summary>
         /// Asks CourseNameCheckExistency whether pCourseName exists, sending pCurrent and
         /// pAcademicYearId with it; what pCurrent changes is decided by the procedure. As in the
         /// id check, errors and a null scalar reach the caller instead of becoming false.
         /// </summary>
         public bool CourseNameCheckExistency(string pCourseName, string pCurrent, string pAcademicYearId)
         {
             bool exist = false;

             try
             {
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 SqlCommand cmd = new SqlCommand("CourseNameCheckExistency", sqlcon);
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                 SqlParameter param = new SqlParameter();
                 param = cmd.Parameters.Add("@courseName", System.Data.SqlDbType.VarChar);
                 param.Value = pCourseName;

                 param = cmd.Parameters.Add("@current", System.Data.SqlDbType.VarChar);
                 param.Value = pCurrent;

                 param = cmd.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                 param.Value = pAcademicYearId;


                 // Same parsing rule as CourseIdCheckExistency: the scalar must read as True or
                 // False, or the parse throws and the exception reaches the caller.
                 exist = bool.Parse(cmd.ExecuteScalar().ToString());



             }
             catch (Exception)
             {
                 throw;
             }
             finally
             {
                 sqlcon.Close();
             }


             return exist;
         }

         /// <summary>
         /// Overload of the parameterless CourseIdDistinct, chosen by argument count. With an
         /// academic year id it calls CourseIdDistinctByAcademicYear instead.
         /// </summary>
         public DataTable CourseIdDistinct(string _AcademicYearId)
         {
             DataTable dtbl = new DataTable();
             try
             {
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 SqlDataAdapter adap = new SqlDataAdapter("CourseIdDistinctByAcademicYear", sqlcon);
                 adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                 SqlParameter param = new SqlParameter();
                 param = adap.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                 param.Value = _AcademicYearId;

                 adap.Fill(dtbl);
             }
             catch (Exception)
             {
             }
             finally
             {
                 sqlcon.Close();
             }

             return dtbl;

         }

         /// <summary>
         /// Department and academic year go to CourseIdDistinctBydepartmentIdAndAcademicyear, both
         /// as VarChar. Errors give an empty or partial table.
         /// </summary>
         public DataTable CourseIdDistinctByDepartment(string depId, string _AcademicYearId)
         {
             DataTable dtbl = new DataTable();
             try
             {
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }
                 SqlDataAdapter adap = new SqlDataAdapter("CourseIdDistinctBydepartmentIdAndAcademicyear", sqlcon);
                 adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                 adap.SelectCommand.Parameters.Add("@departmentId", SqlDbType.VarChar).Value = depId;
                 adap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar).Value = _AcademicYearId;
                 adap.Fill(dtbl);
             }
             catch (Exception)
             {
             }
             finally
             {
                 sqlcon.Close();
             }

             return dtbl;
         }
         /// <summary>
         /// Stream name and academic year go to CourseIdDistinctByStreamNameAndAcademicYear. As in
         /// every read here, exceptions are dropped and sqlcon is closed before the table is
         /// returned.
         /// </summary>
         public DataTable CourseIdDistinctByStreamName(string courseStreamName, string _AcademicYearId)
         {
             DataTable dtbl = new DataTable();
             try
             {
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }
                 SqlDataAdapter adap = new SqlDataAdapter("CourseIdDistinctByStreamNameAndAcademicYear", sqlcon);
                 adap.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                 adap.SelectCommand.Parameters.Add("@courseStreamName", SqlDbType.VarChar).Value = courseStreamName;
                 adap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar).Value = _AcademicYearId;
                 adap.Fill(dtbl);
             }
             catch (Exception)
             {
             }
             finally
             {
                 sqlcon.Close();
             }

             return dtbl;
         }


    }
}
