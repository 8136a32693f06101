/*
 * Wraps the staff stored procedures in typed methods that all use the sqlcon connection inherited
 * from DBConnection. Each method opens that connection if it is closed, builds a stored-procedure
 * command or data adapter, binds StaffInfo fields or one filter value as named parameters, runs
 * it, and closes the connection in a finally block. The add, edit and delete methods rethrow any
 * failure to the caller. Every read method catches and discards exceptions and returns its
 * starting value instead: an empty DataTable, a blank StaffInfo, zero or an empty string. The four
 * add and edit methods send the same fields, differing only in whether @photo is sent, and share
 * one rule where a flag chooses between the object's termination date and SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace CampusAutomation
{
    /// <summary>
    /// Stored Procedures for Staff Table
    /// </summary>
    class StaffSP :DBConnection
    {
        /// <summary>
        /// Adds new record into the Staff Table
        /// </summary>
        /// <param name="staffinfo">StaffInfo object containing the information to be added.</param>
        public void StaffAdd(StaffInfo staffinfo , bool _IsTermination)
        {
            // SqlDateTime.Null is a typed null, which SqlClient sends as SQL NULL for the DateTime
            // parameter when no termination date is wanted.
            System.Data.SqlTypes.SqlDateTime NullDateTime = System.Data.SqlTypes.SqlDateTime.Null;
            
            try
            {
                    // The connection is opened only when it is Closed, so an already-open shared
                    // connection is reused as is; the finally block closes it either way, and the
                    // method always leaves it closed.
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    // With CommandType.StoredProcedure, SQL Server binds parameters by name, so
                    // each name added below must match the procedure's declaration exactly, while
                    // the order of the Add calls does not matter.
                    SqlCommand sqlcmd = new SqlCommand("StaffAdd", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter sqlp = new SqlParameter();
                    sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.StaffId;
                    sqlp = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.DepartmentId;
                    sqlp = sqlcmd.Parameters.Add("@staffName", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.StaffName;
                    sqlp = sqlcmd.Parameters.Add("@designation", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Designation;
                    // A value earlier than 1753-01-01, such as DateTime.MinValue, is outside SQL
                    // Server's DateTime range and makes ExecuteNonQuery fail, which is then
                    // rethrown.
                    sqlp = sqlcmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                    sqlp.Value = staffinfo.DateOfBirth;
                    sqlp = sqlcmd.Parameters.Add("@employeeType", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.EmployeeType;
                    sqlp = sqlcmd.Parameters.Add("@jobType", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.JobType;
                    sqlp = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Address;
                    sqlp = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Country;
                    sqlp = sqlcmd.Parameters.Add("@postalCode", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.PostalCode;
                    sqlp = sqlcmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Nationality;
                    sqlp = sqlcmd.Parameters.Add("@emailId", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.EmailId;
                    sqlp = sqlcmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.MobileNumber;                
                    sqlp = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.PhoneNumber;
                    // Gender is sent as a bit, and StaffView reads it back with bool.Parse on the
                    // column text, so the two stay matched only while the column remains a bit.
                    sqlp = sqlcmd.Parameters.Add("@gender", SqlDbType.Bit);
                    sqlp.Value = staffinfo.Gender;
                    sqlp = sqlcmd.Parameters.Add("@joiningDate", SqlDbType.DateTime);
                    sqlp.Value = staffinfo.JoiningDate;
                    // The flag alone decides what is sent for the termination date. For example,
                    // StaffAdd(info, false) stores NULL even when info.TerminationDate holds a
                    // date, and StaffAdd(info, true) sends that date.
                    if (_IsTermination)
                    {
                        // Both branches add the same parameter name, so exactly one
                        // @terminationDate is sent whichever branch runs.
                        sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                        sqlp.Value = staffinfo.TerminationDate;
                    }
                    else
                    {
                        sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                        sqlp.Value =  NullDateTime;
                    }
                    // The photo goes as binary Image data; StaffView later casts that column
                    // straight back to byte[].
                    sqlp = sqlcmd.Parameters.Add("@photo", SqlDbType.Image);
                    sqlp.Value = staffinfo.Photo;
                    sqlp = sqlcmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                    sqlp.Value = staffinfo.HostelOpted;
                    sqlp = sqlcmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                    sqlp.Value = staffinfo.TransportOpted;
                    sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Description;
                    
                    // Any exception is rethrown below after the connection is closed, so the
                    // caller learns when the row was not written.
                    sqlcmd.ExecuteNonQuery();
            }
            catch(Exception)
            {
                // A bare throw keeps the original exception and stack trace; the finally block
                // still closes the connection as the exception leaves the method.
                throw;
               
            }
            finally
            {
                // Runs on success and on failure, so no call leaves the shared connection open.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Edits record in the Staff Table
        /// </summary>
        /// <param name="staffinfo">StaffInfo object containing the information to be updated</param>
        public void StaffEdit(StaffInfo staffinfo , bool _IsTermination)
        {
           
            // The same typed null as in StaffAdd, used when the edit is sent without a termination
            // date.
            System.Data.SqlTypes.SqlDateTime NullDateTime = System.Data.SqlTypes.SqlDateTime.Null;
            try
            {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    // This parameter list mirrors StaffAdd field for field, so a change to
                    // StaffInfo or to the staff columns has to be made here, in StaffAdd and in
                    // both WithoutPhoto methods.
                    SqlCommand sqlcmd = new SqlCommand("StaffEdit", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter sqlp = new SqlParameter();
                    sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.StaffId;
                    sqlp = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                    sqlp.Value =staffinfo.DepartmentId;
                    sqlp = sqlcmd.Parameters.Add("@staffName", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.StaffName;
                    sqlp = sqlcmd.Parameters.Add("@designation", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Designation;
                    sqlp = sqlcmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                    sqlp.Value = staffinfo.DateOfBirth;
                    sqlp = sqlcmd.Parameters.Add("@employeeType", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.EmployeeType;
                    sqlp = sqlcmd.Parameters.Add("@jobType", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.JobType;
                    sqlp = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Address;
                    sqlp = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Country;
                    sqlp = sqlcmd.Parameters.Add("@postalCode", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.PostalCode;
                    sqlp = sqlcmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Nationality;
                    sqlp = sqlcmd.Parameters.Add("@emailId", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.EmailId;
                    sqlp = sqlcmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.MobileNumber;                
                    sqlp = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.PhoneNumber;
                    sqlp = sqlcmd.Parameters.Add("@gender", SqlDbType.Bit);
                    sqlp.Value = staffinfo.Gender;
                    sqlp = sqlcmd.Parameters.Add("@joiningDate", SqlDbType.DateTime);
                    sqlp.Value =staffinfo.JoiningDate;
                    // Passing false sends NULL whatever TerminationDate holds, so a caller editing
                    // a terminated staff member must pass true for the stored date to be sent
                    // again.
                    if (_IsTermination)
                    {
                        sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                        sqlp.Value = staffinfo.TerminationDate;
                    }
                    else
                    {
                        sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                        sqlp.Value =  NullDateTime;
                    }
                    // Photo is sent on every edit through this method; StaffEditWithoutPhoto is
                    // the variant that sends no @photo parameter.
                    sqlp = sqlcmd.Parameters.Add("@photo", SqlDbType.Image);
                    sqlp.Value = staffinfo.Photo;
                    sqlp = sqlcmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                    sqlp.Value = staffinfo.HostelOpted;
                    sqlp = sqlcmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                    sqlp.Value = staffinfo.TransportOpted;
                    sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                    sqlp.Value = staffinfo.Description;
                    
                    // Failures are rethrown below, so the method returns normally only when the
                    // update ran.
                    sqlcmd.ExecuteNonQuery();
            }
            catch(Exception)
            {
                // Rethrown after the catch, so a failed update reaches the caller instead of
                // returning silently.
                throw;
               
            }
            finally
            {
                // Closes the connection whether the update succeeded or threw.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Gets all details of all staffs
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewAll()
        {
            // The table is created before the try so the caller always gets a non-null DataTable,
            // with no rows or columns if the query fails.
            DataTable dt = new DataTable();
            try
            {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    // The adapter's SelectCommand runs the procedure; Fill leaves an already-open
                    // connection open, which is why the finally block closes it.
                    SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewAll", sqlcon);
                    sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // Fill creates the columns from the procedure's result set, so callers see
                    // whatever column names the procedure returns.
                    sqlda.Fill(dt);
              
               
            }
            catch(Exception)
            {
               
            }
            finally
            {
                // Any exception has already been caught and dropped at this point, so the
                // connection is closed and the possibly empty table returned.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets the details of a particular staff
        /// </summary>
        /// <param name="staffId">StaffId of the concerned staff</param>
        /// <returns>Returns the details as a StaffInfo object</returns>
        public StaffInfo StaffView(string staffId)
        {
            // Created before the query, so a missing staff ID or any failure returns this blank
            // object rather than null.
            StaffInfo staffdisinfo = new StaffInfo();
            try
            {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    SqlCommand sqlcmd = new SqlCommand("StaffView", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter sqlp = new SqlParameter();
                    // The ID is the only input; an unknown ID yields no rows and the blank object
                    // below.
                    sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                    sqlp.Value = staffId;
                    SqlDataReader  sqldr;
                    // The reader reads the procedure's single result set in order, one row at a
                    // time.
                    sqldr = sqlcmd.ExecuteReader();
                    // Every field is overwritten for each row read, so if the procedure returns
                    // several rows the last one wins, and with none the object keeps its defaults.
                    while (sqldr.Read())
                    {
                        // Columns are read by position 0 to 20, so the procedure's select list
                        // must keep this exact order; reordering it shifts values into the wrong
                        // fields or makes a Parse call throw.
                        staffdisinfo.StaffId = sqldr[0].ToString();
                        staffdisinfo.DepartmentId = sqldr[1].ToString();
                        staffdisinfo.StaffName = sqldr[2].ToString();
                        staffdisinfo.Designation = sqldr[3].ToString();
                        // Dates are turned to text and parsed back under the current culture. A
                        // NULL here becomes an empty string, Parse throws FormatException, the
                        // exception is swallowed, and all later fields keep their defaults.
                        staffdisinfo.DateOfBirth = DateTime.Parse(sqldr[4].ToString());
                        staffdisinfo.EmployeeType = sqldr[5].ToString();
                        staffdisinfo.JobType = sqldr[6].ToString();
                        staffdisinfo.Address = sqldr[7].ToString();
                        staffdisinfo.Country = sqldr[8].ToString();
                        staffdisinfo.PostalCode = sqldr[9].ToString();
                        staffdisinfo.Nationality = sqldr[10].ToString();
                        staffdisinfo.EmailId = sqldr[11].ToString();
                        staffdisinfo.MobileNumber = sqldr[12].ToString();
                        staffdisinfo.PhoneNumber = sqldr[13].ToString();
                        // A bit value's text is "True" or "False", which bool.Parse accepts; a
                        // NULL gives an empty string and throws.
                        staffdisinfo.Gender = bool.Parse(sqldr[14].ToString());
                        staffdisinfo.JoiningDate = DateTime.Parse(sqldr[15].ToString());
                        // DBNull turns into an empty string, so this test skips NULL termination
                        // dates and leaves TerminationDate at its default.
                        if (sqldr[16].ToString() != "")
                        {
                            staffdisinfo.TerminationDate = DateTime.Parse(sqldr[16].ToString());
                        }
                        // The same empty-string test skips a NULL photo; the cast needs the column
                        // to hold binary data.
                        if (sqldr[17].ToString() != "")
                        {
                            // The array comes straight from the reader with no parsing.
                            staffdisinfo.Photo = (byte[])sqldr[17];
                        }
                        staffdisinfo.HostelOpted = bool.Parse(sqldr[18].ToString());
                        staffdisinfo.TransportOpted = bool.Parse(sqldr[19].ToString());
                        staffdisinfo.Description = sqldr[20].ToString();
                    }
                    // The reader is closed before the finally block closes the connection; when an
                    // exception skips this line, only the connection close runs.
                    sqldr.Close();
            }
            catch(Exception)
            {
            }
            finally
            {
                // The connection closes whether the row was read, missing, or failed part way.
                sqlcon.Close();
            }
            // May hold a partly filled object if a Parse call threw after some fields were set.
            return staffdisinfo;
        }
        /// <summary>
        /// Deletes the records of a particular staff
        /// </summary>
        /// <param name="StaffId">StaffId of the concerned staff</param>
        public void StaffDelete(string StaffId)
        {
            try
            {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    // Deletes by ID only; no other field of the staff record is sent.
                    SqlCommand sqlcmd = new SqlCommand("StaffDelete", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter sqlp = new SqlParameter();
                    sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                    sqlp.Value = StaffId;
                    // Unlike the read methods, a failure here, for example one raised by the
                    // procedure, is rethrown to the caller.
                    sqlcmd.ExecuteNonQuery();
                    
               
            }
            catch (Exception)
            {
                // Keeps the original exception; the finally block closes the connection as it
                // propagates.
                throw;
            }
            finally
            {
                // Closes the connection after the delete or after a failure.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Gets count of staff
        /// </summary>
        /// <returns>Returns count of staff</returns>
        public decimal StaffCount()
        {
            // Zero is the result both when the count really is zero and when the query fails.
            decimal count = 0;
            try
            {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    SqlCommand sqlcmd = new SqlCommand("StaffCount", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    // ExecuteScalar takes the first column of the first row. For a scalar of 42,
                    // ToString gives "42" and Parse gives 42m; with no rows it returns null,
                    // ToString throws, the exception is caught, and 0 is returned.
                    count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection whether the count was read or the call failed.
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// Gets designation of staffs
        /// </summary>
        /// <returns>Returns the designations as datatables</returns>
        public DataTable StaffDesignation()
        {
            // Stays empty if the procedure fails, since the exception is dropped below.
            DataTable dt = new DataTable();
            try
            {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    // The designation list comes entirely from the procedure; this method sends no
                    // parameters.
                    SqlDataAdapter sqlda = new SqlDataAdapter("StaffDesignation",sqlcon);
                    sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                    sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // The connection is closed before the table is returned.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Adds new record into the Staff Table without Photo
        /// </summary>
        /// <param name="staffinfo">StaffInfo object containing the information to be added.</param>
        public void StaffAddWithoutPhoto(StaffInfo staffinfo, bool _IsTermination)
        {
            // Same typed null and same termination rule as StaffAdd.
            System.Data.SqlTypes.SqlDateTime NullDateTime = System.Data.SqlTypes.SqlDateTime.Null;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends every StaffAdd parameter except @photo, to a separate procedure.
                SqlCommand sqlcmd = new SqlCommand("StaffAddWithoutPhoto", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffinfo.StaffId;
                sqlp = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlp.Value = staffinfo.DepartmentId;
                sqlp = sqlcmd.Parameters.Add("@staffName", SqlDbType.VarChar);
                sqlp.Value = staffinfo.StaffName;
                sqlp = sqlcmd.Parameters.Add("@designation", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Designation;
                sqlp = sqlcmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                sqlp.Value = staffinfo.DateOfBirth;
                sqlp = sqlcmd.Parameters.Add("@employeeType", SqlDbType.VarChar);
                sqlp.Value = staffinfo.EmployeeType;
                sqlp = sqlcmd.Parameters.Add("@jobType", SqlDbType.VarChar);
                sqlp.Value = staffinfo.JobType;
                sqlp = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Address;
                sqlp = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Country;
                sqlp = sqlcmd.Parameters.Add("@postalCode", SqlDbType.VarChar);
                sqlp.Value = staffinfo.PostalCode;
                sqlp = sqlcmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Nationality;
                sqlp = sqlcmd.Parameters.Add("@emailId", SqlDbType.VarChar);
                sqlp.Value = staffinfo.EmailId;
                sqlp = sqlcmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                sqlp.Value = staffinfo.MobileNumber;
                sqlp = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlp.Value = staffinfo.PhoneNumber;
                sqlp = sqlcmd.Parameters.Add("@gender", SqlDbType.Bit);
                sqlp.Value = staffinfo.Gender;
                sqlp = sqlcmd.Parameters.Add("@joiningDate", SqlDbType.DateTime);
                sqlp.Value = staffinfo.JoiningDate;
                // As in StaffAdd, false sends NULL no matter what TerminationDate holds.
                if (_IsTermination)
                {
                    sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                    sqlp.Value = staffinfo.TerminationDate;
                }
                else
                {
                    sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                    sqlp.Value = NullDateTime;
                }
                // @hostelOpted follows directly after the termination date here because there is
                // no photo parameter between them.
                sqlp = sqlcmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                sqlp.Value = staffinfo.HostelOpted;
                sqlp = sqlcmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                sqlp.Value = staffinfo.TransportOpted;
                sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Description;

                // Any failure goes to the catch below and is rethrown.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;

            }
            finally
            {
                // The connection is closed on both paths.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Gets details of all active staffs according to designation
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewByDesignation(string designation)
        {
            // An empty table means either no matching staff or a failed query; the caller cannot
            // tell the two apart.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // This calls the same procedure as StaffViewByDesignationActive, so both methods
                // return the same rows for the same designation.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewByDesignationNullTermination", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                // The filter is added to the SelectCommand's parameter collection, so Fill sends
                // it with the procedure call.
                sqlp = sqlda.SelectCommand.Parameters.Add("@designation", SqlDbType.VarChar);
                sqlp.Value = designation;
                // Fill runs the SelectCommand with the designation bound and loads the rows.
                sqlda.Fill(dt);


            }
            catch (Exception)
            {

            }
            finally
            {
                // The connection is closed whether Fill succeeded or not.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets all vehicle details of a staff
        /// </summary>
        /// <param name="staffId">staffId of the concerned staff</param>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffVehicleDetailsByStaffId(string staffId)
        {
            // Returned even on failure, then with no rows or columns.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name differs from the method name; search for
                // StaffVehicleAllocation when tracing it in the database.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffVehicleAllocation", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // Rows for the given staff ID are loaded; an unknown ID gives an empty table.
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the shared connection before returning.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets all hostel details of a staff
        /// </summary>
        /// <param name="staffId">staffId of the concerned staff</param>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffHostelDetailsByStaffId(string staffId)
        {
            // Returned as created if the query throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name begins with a lowercase letter, unlike the other procedures
                // called here.
                SqlDataAdapter sqlda = new SqlDataAdapter("staffHostelAllocation", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // Loads the rows the procedure returns for this staff ID.
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Edits record in the Staff Table without photo
        /// </summary>
        /// <param name="staffinfo">StaffInfo object containing the information to be updated</param>
        public void StaffEditWithoutPhoto(StaffInfo staffinfo, bool _IsTermination)
        {

            // Same typed null as in the other add and edit methods.
            System.Data.SqlTypes.SqlDateTime NullDateTime = System.Data.SqlTypes.SqlDateTime.Null;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends the same fields as StaffEdit minus @photo, to its own procedure.
                SqlCommand sqlcmd = new SqlCommand("StaffEditWithoutPhoto", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffinfo.StaffId;
                sqlp = sqlcmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlp.Value = staffinfo.DepartmentId;
                sqlp = sqlcmd.Parameters.Add("@staffName", SqlDbType.VarChar);
                sqlp.Value = staffinfo.StaffName;
                sqlp = sqlcmd.Parameters.Add("@designation", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Designation;
                sqlp = sqlcmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                sqlp.Value = staffinfo.DateOfBirth;
                sqlp = sqlcmd.Parameters.Add("@employeeType", SqlDbType.VarChar);
                sqlp.Value = staffinfo.EmployeeType;
                sqlp = sqlcmd.Parameters.Add("@jobType", SqlDbType.VarChar);
                sqlp.Value = staffinfo.JobType;
                sqlp = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Address;
                sqlp = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Country;
                sqlp = sqlcmd.Parameters.Add("@postalCode", SqlDbType.VarChar);
                sqlp.Value = staffinfo.PostalCode;
                sqlp = sqlcmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Nationality;
                sqlp = sqlcmd.Parameters.Add("@emailId", SqlDbType.VarChar);
                sqlp.Value = staffinfo.EmailId;
                sqlp = sqlcmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                sqlp.Value = staffinfo.MobileNumber;
                sqlp = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlp.Value = staffinfo.PhoneNumber;
                sqlp = sqlcmd.Parameters.Add("@gender", SqlDbType.Bit);
                sqlp.Value = staffinfo.Gender;
                sqlp = sqlcmd.Parameters.Add("@joiningDate", SqlDbType.DateTime);
                sqlp.Value = staffinfo.JoiningDate;
                // Passing false sends NULL for the termination date, just as in StaffEdit.
                if (_IsTermination)
                {
                    sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                    sqlp.Value = staffinfo.TerminationDate;
                }
                else
                {
                    sqlp = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                    sqlp.Value = NullDateTime;
                }
                sqlp = sqlcmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                sqlp.Value = staffinfo.HostelOpted;
                sqlp = sqlcmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                sqlp.Value = staffinfo.TransportOpted;
                sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlp.Value = staffinfo.Description;

                // Any failure is rethrown below after the connection is closed.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Keeps the original exception for the caller.
                throw;

            }
            finally
            {
                // Closes the connection after the update or after the failure.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Gets vehicle details of staff in the Staff table after staffID is passed
        /// </summary>
        /// <param name="staffId">StaffID of the staff</param>
        /// <returns>Returns the details as datatable</returns>
        public DataTable StaffVehicleAllocationCheckStaff(string staffId)
        {
            // Callers get an empty table both when the staff ID is absent from the procedure's
            // results and when the query fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // This procedure's name differs from the method name.
                SqlDataAdapter sqlda = new SqlDataAdapter("VehicleAllocationStaffExistance", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // The rows are whatever the procedure returns for the staff ID.
                sqlda.Fill(dt);

            }
            catch (Exception)
            {
            }
            finally
            {
                // The connection is closed before the table is returned.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets hostel details of staff in the Staff table after staffID is passed
        /// </summary>
        /// <param name="staffId">StaffID of the staff</param>
        /// <returns>Returns the details as datatable</returns>
        public DataTable StaffHostelAllocationCheckStaff(string staffId)
        {
            // Empty on failure as well as when nothing matches.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The hostel counterpart of StaffVehicleAllocationCheckStaff, with the same single
                // @staffId parameter.
                SqlDataAdapter sqlda = new SqlDataAdapter("HostelAllocationStaffExistance", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // Loads the procedure's rows for the given ID.
                sqlda.Fill(dt);

            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Gets details of all active staffs
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewAllActive()
        {
            // Returned empty if the procedure call throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure's name indicates it selects staff whose termination date is null,
                // the value the add and edit methods store when their flag is false.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewAllTerminationNull", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);


            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection before the table is returned.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets details of all inactive staffs
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewAllInActive()
        {
            // Returned empty if the procedure call throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The counterpart of StaffViewAllActive: by its procedure name, only rows with a
                // non-null termination date.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewAllTerminationNotNull", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);


            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets details of all active staffs according to designation
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewByDesignationActive(string designation)
        {
            // An empty table covers both no matches and a failed query.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same procedure and same parameter as StaffViewByDesignation.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewByDesignationNullTermination", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlP = new SqlParameter();
                sqlP = sqlda.SelectCommand.Parameters.Add("@designation", SqlDbType.VarChar);
                sqlP.Value = designation;
                // Loads the active staff rows for the designation.
                sqlda.Fill(dt);


            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection whether Fill succeeded or not.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets details of all inactive staffs according to designation
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewByDesignationNullInactive(string designation)
        {
            // Returned empty on failure.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Uses the not-null termination variant of the designation procedure.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewByDesignationNotNullTermination", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@designation", SqlDbType.VarChar);
                sqlp.Value = designation;
                // Loads the rows for the designation.
                sqlda.Fill(dt);


            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Checks whether a particular staff can be deleted
        /// </summary>
        /// <param name="staffId">StaffId of the concerned staff</param>
        /// <returns>Returns the result as a string</returns>
        public String StaffExistanceToDelete(string staffId)
        {
            // An empty string is returned both on failure and when the scalar is null, so callers
            // must treat it as "no answer".
            string returnString = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name's casing differs from the method name's.
                SqlCommand sqlcmd = new SqlCommand("StaffExistancetoDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // Only the first column of the first row is kept; with no rows ExecuteScalar
                // returns null, ToString throws, and the empty string above is returned.
                returnString = sqlcmd.ExecuteScalar().ToString();
                

            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            // Holds the scalar's text, or the empty starting value if anything failed.
            return returnString;
        }
        /// <summary>
        /// Gets details of active staffs by name
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewAllByNameActive(String _staffName)
        {
            // Returned empty if the search throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The name is passed through unchanged; any matching rule, exact or partial, lies
                // in the procedure.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewAllByNameActive", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlP = new SqlParameter();
                sqlP = sqlda.SelectCommand.Parameters.Add("@staffName", SqlDbType.VarChar);
                sqlP.Value = _staffName;
                // Loads the rows the procedure matches for the name.
                sqlda.Fill(dt);


            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection before returning.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Get Checkin or Fee Collection of FeeTypeMaster is Employee Bus
        /// </summary>
        /// <param name="_staffId">Staff Id</param>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffCheckinFeeColletion(string _staffId)
        {
            // Empty on failure as well as when the procedure finds nothing.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // This method sends a staff ID to the procedure named VehicleAllocationCheckinFee.
                SqlDataAdapter sqlda = new SqlDataAdapter("VehicleAllocationCheckinFee",sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = _staffId;
                // Loads the rows the procedure returns for that staff ID.
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets details of staffs whose termination is not null
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable DismissedStaffs()
        {
            // Returned empty if the call throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Takes no filter; the procedure alone chooses the rows.
                SqlDataAdapter sqlda = new SqlDataAdapter("DismissedStaffs", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection whether Fill succeeded or not.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets details of all active staffs by department
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewAllTerminationNullDepartment(string deptid)
        {
            // Returned empty on failure.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The department ID is the only filter sent.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewAllTerminationNullDepartment", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlP = new SqlParameter();
                sqlP = sqlda.SelectCommand.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlP.Value = deptid;
                // Loads the active staff rows for the department.
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns the staff rows the procedure selects for the given job type, or an empty table
        /// if the call throws.
        /// </summary>
        public DataTable StaffViewByJobTypeNullTermination(string jobtype)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewByJobTypeNullTermination", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                // The job type is passed as text to the procedure's @jobType parameter.
                sqlp = sqlda.SelectCommand.Parameters.Add("@jobType", SqlDbType.VarChar);
                sqlp.Value = jobtype;
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection before the table is returned.
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the staff rows the procedure selects for the given employee type, or an empty
        /// table if the call throws.
        /// </summary>
        public DataTable StaffViewByEmpTypeNullTermination(string employeeType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewByEmpTypeNullTermination", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                // Binds the employee type as text to @employeeType.
                sqlp = sqlda.SelectCommand.Parameters.Add("@employeeType", SqlDbType.VarChar);
                sqlp.Value = employeeType;
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows the procedure selects for the given gender value, following the same
        /// open, fill, close pattern, and an empty table if the call throws.
        /// </summary>
        public DataTable StaffActiveViewByGender(bool gender)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffActiveViewByGender", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@gender", SqlDbType.VarChar);
                sqlp.Value = gender;
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection before returning.
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Gets details of all inactive staffs by department
        /// </summary>
        /// <returns>Returns the details as a DataTable</returns>
        public DataTable StaffViewAllTerminationNotNullDepartment(string deptid)
        {
            // Returned empty if the query throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The inactive counterpart of StaffViewAllTerminationNullDepartment, taking the
                // same @departmentId parameter.
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffViewAllTerminationNotNullDepartment", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlP = new SqlParameter();
                sqlP = sqlda.SelectCommand.Parameters.Add("@departmentId", SqlDbType.VarChar);
                sqlP.Value = deptid;
                // Loads the rows for the department.
                sqlda.Fill(dt);
            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection on both paths.
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Gets vehicle details of staff in the Staff table after staffID is passed
        /// </summary>
        /// <param name="staffId">StaffID of the staff</param>
        /// <returns>Returns the details as datatable</returns>
        public DataTable CheckExistenceinVallocation(string staffId)
        {
            // An empty result means no rows or a failed query.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The method and procedure share this name.
                SqlDataAdapter sqlda = new SqlDataAdapter("CheckExistenceinVallocation", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // Loads the rows the procedure returns for the staff ID.
                sqlda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection before returning.
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Gets hostel details of staff in the Staff table after staffID is passed
        /// </summary>
        /// <param name="staffId">StaffID of the staff</param>
        /// <returns>Returns the details as datatable</returns>
        public DataTable CheckExistenceinHallocation(string staffId)
        {
            // An empty result means no rows or a failed query.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The hostel counterpart of CheckExistenceinVallocation, taking the same
                // parameter.
                SqlDataAdapter sqlda = new SqlDataAdapter("CheckExistenceinHallocation", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlda.SelectCommand.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlp.Value = staffId;
                // Loads the rows the procedure returns for the staff ID.
                sqlda.Fill(dt);

            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            // Like every read method here, this returns the table even after a swallowed failure,
            // with the connection already closed.
            return dt;
        }
    }
}
