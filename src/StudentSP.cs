/*
 * Gives the program a data layer for student records kept in SQL Server, where every public method
 * calls one stored procedure by name through the sqlcon connection that comes from DBConnection.
 * Each method opens that connection only when it is Closed, builds a SqlCommand or SqlDataAdapter,
 * binds its arguments as named parameters, runs it and closes the connection in a finally block,
 * so every call leaves it Closed. The write methods (add, edit, status, fee structure, delete) run
 * ExecuteNonQuery and rethrow any exception. The DataTable reads fill a fresh table and, on an
 * exception, hand back that table as filled so far; GetAddmissionnumber and StudentCheckExistency
 * rethrow instead. StudentView also rethrows, and StudentCount returns 0 on any failure.
 */
namespace CampusAutomation
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;


    #region CampusAutomation - Student

    /// <summary>
    /// Holds no state of its own: the only shared thing is sqlcon, which every method uses and then
    /// closes. Calls on one instance therefore share a single connection, and a connection a caller
    /// has left Open is used as it is and then closed by whichever method runs next, so it can't be
    /// kept open across calls. Each method builds its command, parameters and result objects
    /// locally, so nothing carries over from one call to the next except the connection's state.
    /// </summary>
    internal class StudentSP : DBConnection
    {
        #region Add Stored Procedure for Student

        /// <summary>
        /// Inserts one student by sending all 40 values of studentinfo, photo included, to the
        /// StudentAdd procedure, and returns nothing, so a caller learns of failure only through an
        /// exception. Every property is sent as it stands: nothing is checked, trimmed or defaulted
        /// here. Any rule on required or unique values, such as an admission number already in use,
        /// has to be checked before the call or by the procedure; GetAddmissionnumber can be used
        /// for that check.
        /// </summary>
        public void StudentAdd(StudentInfo studentinfo)
        {
            // Any exception, from opening the connection to executing the command, is passed on to
            // the caller, so a failed insert is not taken for success.
            try
            {
                #region connection

                // Opening only from Closed leaves a Broken or Connecting connection alone. The
                // command would then fail, and that failure is passed on below.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is only a procedure name; it has to match the database object
                // exactly, and binding the command to sqlcon makes it run on the connection that
                // was just opened.
                SqlCommand cmd = new SqlCommand("StudentAdd", sqlcon);

                #endregion connection
                // With StoredProcedure, SqlClient passes the parameters below to the procedure by
                // name as its arguments; left as Text, the bare name would run as a batch and none
                // of them would reach the procedure as arguments.
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings


                SqlParameter param = new SqlParameter();

                // Parameters.Add(name, type) creates the parameter, adds it to the command and
                // returns it, so param always points at the one just added and the next line sets
                // its value. Binding is by name, so the order of these calls need not follow the
                // procedure's declaration, but each name must match one the procedure declares.
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentinfo.StudentId;

                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = studentinfo.SemesterDivisionId;

                param = cmd.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = studentinfo.FeeStructureId;

                param = cmd.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = studentinfo.AdmissionNumber;

                // DateTime maps to SQL Server datetime, which starts in 1753; a DateTime earlier
                // than that, DateTime.MinValue for instance, makes execution throw an overflow
                // exception, and here that exception reaches the caller.
                param = cmd.Parameters.Add("@admissionDate", SqlDbType.DateTime);
                param.Value = studentinfo.AdmissionDate;

                // The photo goes as an Image, that is binary, parameter. A null reference is not
                // DBNull.Value: SqlClient treats a parameter whose Value is null as not supplied.
                // StudentAddWithoutPhoto sends the same values without @photo.
                param = cmd.Parameters.Add("@photo", SqlDbType.Image);
                param.Value = studentinfo.Photo;

                // A Bit parameter takes the bool directly, true as 1 and false as 0; StudentView
                // turns the stored bit back into a bool with bool.Parse.
                param = cmd.Parameters.Add("@gender", SqlDbType.Bit);
                param.Value = studentinfo.Gender;

                param = cmd.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = studentinfo.FirstName;

                param = cmd.Parameters.Add("@middleName", SqlDbType.VarChar);
                param.Value = studentinfo.MiddleName;

                param = cmd.Parameters.Add("@lastName", SqlDbType.VarChar);
                param.Value = studentinfo.LastName;

                param = cmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                param.Value = studentinfo.Nationality;

                param = cmd.Parameters.Add("@fatherOrGuardianName", SqlDbType.VarChar);
                param.Value = studentinfo.FatherOrGuardianName;

                param = cmd.Parameters.Add("@relationship", SqlDbType.VarChar);
                param.Value = studentinfo.Relationship;

                param = cmd.Parameters.Add("@occupation", SqlDbType.VarChar);
                param.Value = studentinfo.Occupation;

                param = cmd.Parameters.Add("@mothersName", SqlDbType.VarChar);
                param.Value = studentinfo.MothersName;

                param = cmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                param.Value = studentinfo.DateOfBirth;

                param = cmd.Parameters.Add("@bloodGroup", SqlDbType.VarChar);
                param.Value = studentinfo.BloodGroup;

                param = cmd.Parameters.Add("@religion", SqlDbType.VarChar);
                param.Value = studentinfo.Religion;

                param = cmd.Parameters.Add("@caste", SqlDbType.VarChar);
                param.Value = studentinfo.Caste;

                param = cmd.Parameters.Add("@category", SqlDbType.VarChar);
                param.Value = studentinfo.Category;

                param = cmd.Parameters.Add("@quota", SqlDbType.VarChar);
                param.Value = studentinfo.Quota;

                param = cmd.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = studentinfo.Status;

                param = cmd.Parameters.Add("@permanentAddress", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentAddress;

                param = cmd.Parameters.Add("@permanentPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentPostalCode;

                param = cmd.Parameters.Add("@permanentCountry", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentCountry;

                param = cmd.Parameters.Add("@temporaryAddress", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryAddress;

                param = cmd.Parameters.Add("@temporaryPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryPostalCode;

                param = cmd.Parameters.Add("@temporaryCountry", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryCountry;

                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                param.Value = studentinfo.PhoneNumber;

                param = cmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                param.Value = studentinfo.MobileNumber;

                param = cmd.Parameters.Add("@studentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.StudentEmail;

                param = cmd.Parameters.Add("@parentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.ParentEmail;

                param = cmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                param.Value = studentinfo.HostelOpted;

                param = cmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                param.Value = studentinfo.TransportOpted;

                param = cmd.Parameters.Add("@applicationFormNumber", SqlDbType.VarChar);
                param.Value = studentinfo.ApplicationFormNumber;

                // Decimal keeps the income as an exact number, so a value such as 125000.50 is not
                // rounded through floating point on its way to the server.
                param = cmd.Parameters.Add("@anualIncome", SqlDbType.Decimal);
                param.Value = studentinfo.AnualIncome;

                param = cmd.Parameters.Add("@feeConssesion", SqlDbType.Bit);
                param.Value = studentinfo.FeeConssesion;

                param = cmd.Parameters.Add("@readmission", SqlDbType.Bit);
                param.Value = studentinfo.Readmission;

                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = studentinfo.AcademicYearId;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = studentinfo.Description;

                #endregion parameter addings
                // The procedure's return value and the rows-affected count are both ignored; a
                // rejected insert throws to the caller.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees where SqlClient failed; the finally block still runs and closes the
                // connection before the exception leaves the method.
                throw;
            }
            finally
            {
                // The connection is closed on every path, including after an exception,
                // so the next call always starts from Closed.
                sqlcon.Close();
            }
        }

        public void StudentAddWithoutPhoto(StudentInfo studentinfo)
        {
            // Failures are passed on exactly as in StudentAdd.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Only the procedure name differs from StudentAdd; the parameter list below is
                // StudentAdd's without @photo.
                SqlCommand cmd = new SqlCommand("StudentAddWithoutPhoto", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentinfo.StudentId;

                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = studentinfo.SemesterDivisionId;

                param = cmd.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = studentinfo.FeeStructureId;

                param = cmd.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = studentinfo.AdmissionNumber;

                // AdmissionDate here and DateOfBirth further down both go as datetime and share
                // the 1753 lower bound: an earlier value throws at execution and is passed on.
                param = cmd.Parameters.Add("@admissionDate", SqlDbType.DateTime);
                param.Value = studentinfo.AdmissionDate;

                param = cmd.Parameters.Add("@gender", SqlDbType.Bit);
                param.Value = studentinfo.Gender;

                param = cmd.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = studentinfo.FirstName;

                param = cmd.Parameters.Add("@middleName", SqlDbType.VarChar);
                param.Value = studentinfo.MiddleName;

                param = cmd.Parameters.Add("@lastName", SqlDbType.VarChar);
                param.Value = studentinfo.LastName;

                param = cmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                param.Value = studentinfo.Nationality;

                param = cmd.Parameters.Add("@fatherOrGuardianName", SqlDbType.VarChar);
                param.Value = studentinfo.FatherOrGuardianName;

                param = cmd.Parameters.Add("@relationship", SqlDbType.VarChar);
                param.Value = studentinfo.Relationship;

                param = cmd.Parameters.Add("@occupation", SqlDbType.VarChar);
                param.Value = studentinfo.Occupation;

                param = cmd.Parameters.Add("@mothersName", SqlDbType.VarChar);
                param.Value = studentinfo.MothersName;

                param = cmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                param.Value = studentinfo.DateOfBirth;

                param = cmd.Parameters.Add("@bloodGroup", SqlDbType.VarChar);
                param.Value = studentinfo.BloodGroup;

                param = cmd.Parameters.Add("@religion", SqlDbType.VarChar);
                param.Value = studentinfo.Religion;

                param = cmd.Parameters.Add("@caste", SqlDbType.VarChar);
                param.Value = studentinfo.Caste;

                param = cmd.Parameters.Add("@category", SqlDbType.VarChar);
                param.Value = studentinfo.Category;

                param = cmd.Parameters.Add("@quota", SqlDbType.VarChar);
                param.Value = studentinfo.Quota;

                param = cmd.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = studentinfo.Status;

                param = cmd.Parameters.Add("@permanentAddress", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentAddress;

                param = cmd.Parameters.Add("@permanentPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentPostalCode;

                param = cmd.Parameters.Add("@permanentCountry", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentCountry;

                param = cmd.Parameters.Add("@temporaryAddress", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryAddress;

                param = cmd.Parameters.Add("@temporaryPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryPostalCode;

                param = cmd.Parameters.Add("@temporaryCountry", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryCountry;

                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                param.Value = studentinfo.PhoneNumber;

                param = cmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                param.Value = studentinfo.MobileNumber;

                param = cmd.Parameters.Add("@studentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.StudentEmail;

                param = cmd.Parameters.Add("@parentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.ParentEmail;

                param = cmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                param.Value = studentinfo.HostelOpted;

                param = cmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                param.Value = studentinfo.TransportOpted;

                param = cmd.Parameters.Add("@applicationFormNumber", SqlDbType.VarChar);
                param.Value = studentinfo.ApplicationFormNumber;

                param = cmd.Parameters.Add("@anualIncome", SqlDbType.Decimal);
                param.Value = studentinfo.AnualIncome;

                param = cmd.Parameters.Add("@feeConssesion", SqlDbType.Bit);
                param.Value = studentinfo.FeeConssesion;

                param = cmd.Parameters.Add("@readmission", SqlDbType.Bit);
                param.Value = studentinfo.Readmission;

                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = studentinfo.AcademicYearId;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = studentinfo.Description;

                #endregion parameter addings
                // The rows-affected count is dropped, so success means only that no exception was
                // raised.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged; finally then closes sqlcon, so a failed
                // insert still leaves the connection Closed for the next call.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion Add Stored Procedure for Student

        #region Edit Stored Procedure for Student

        public void StudentEdit(StudentInfo studentinfo)
        {
            // Errors are passed on to the caller, but a zero-row update looks the same to the caller
            // as a successful one.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same pattern as the inserts: the procedure name alone is the command text, and
                // it runs on the shared sqlcon.
                SqlCommand cmd = new SqlCommand("StudentEdit", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // Same name-bound parameter list as StudentAdd, in the same order; only @studentId
                // ties the update to one student.
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentinfo.StudentId;

                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = studentinfo.SemesterDivisionId;

                param = cmd.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = studentinfo.FeeStructureId;

                param = cmd.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = studentinfo.AdmissionNumber;

                param = cmd.Parameters.Add("@admissionDate", SqlDbType.DateTime);
                param.Value = studentinfo.AdmissionDate;

                // The photo is sent even when it has not changed. StudentView sets Photo only when
                // the stored column is not null, so for a student with no stored photo a loaded
                // object still holds the default here. StudentEditWithoutPhoto leaves @photo out
                // altogether.
                param = cmd.Parameters.Add("@photo", SqlDbType.Image);
                param.Value = studentinfo.Photo;

                param = cmd.Parameters.Add("@gender", SqlDbType.Bit);
                param.Value = studentinfo.Gender;

                param = cmd.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = studentinfo.FirstName;

                param = cmd.Parameters.Add("@middleName", SqlDbType.VarChar);
                param.Value = studentinfo.MiddleName;

                param = cmd.Parameters.Add("@lastName", SqlDbType.VarChar);
                param.Value = studentinfo.LastName;

                param = cmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                param.Value = studentinfo.Nationality;

                param = cmd.Parameters.Add("@fatherOrGuardianName", SqlDbType.VarChar);
                param.Value = studentinfo.FatherOrGuardianName;

                param = cmd.Parameters.Add("@relationship", SqlDbType.VarChar);
                param.Value = studentinfo.Relationship;

                param = cmd.Parameters.Add("@occupation", SqlDbType.VarChar);
                param.Value = studentinfo.Occupation;

                param = cmd.Parameters.Add("@mothersName", SqlDbType.VarChar);
                param.Value = studentinfo.MothersName;

                param = cmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                param.Value = studentinfo.DateOfBirth;

                param = cmd.Parameters.Add("@bloodGroup", SqlDbType.VarChar);
                param.Value = studentinfo.BloodGroup;

                param = cmd.Parameters.Add("@religion", SqlDbType.VarChar);
                param.Value = studentinfo.Religion;

                param = cmd.Parameters.Add("@caste", SqlDbType.VarChar);
                param.Value = studentinfo.Caste;

                param = cmd.Parameters.Add("@category", SqlDbType.VarChar);
                param.Value = studentinfo.Category;

                param = cmd.Parameters.Add("@quota", SqlDbType.VarChar);
                param.Value = studentinfo.Quota;

                param = cmd.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = studentinfo.Status;

                param = cmd.Parameters.Add("@permanentAddress", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentAddress;

                param = cmd.Parameters.Add("@permanentPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentPostalCode;

                param = cmd.Parameters.Add("@permanentCountry", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentCountry;

                param = cmd.Parameters.Add("@temporaryAddress", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryAddress;

                param = cmd.Parameters.Add("@temporaryPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryPostalCode;

                param = cmd.Parameters.Add("@temporaryCountry", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryCountry;

                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                param.Value = studentinfo.PhoneNumber;

                param = cmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                param.Value = studentinfo.MobileNumber;

                param = cmd.Parameters.Add("@studentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.StudentEmail;

                param = cmd.Parameters.Add("@parentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.ParentEmail;

                param = cmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                param.Value = studentinfo.HostelOpted;

                param = cmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                param.Value = studentinfo.TransportOpted;

                param = cmd.Parameters.Add("@applicationFormNumber", SqlDbType.VarChar);
                param.Value = studentinfo.ApplicationFormNumber;

                param = cmd.Parameters.Add("@anualIncome", SqlDbType.Decimal);
                param.Value = studentinfo.AnualIncome;

                param = cmd.Parameters.Add("@feeConssesion", SqlDbType.Bit);
                param.Value = studentinfo.FeeConssesion;

                param = cmd.Parameters.Add("@readmission", SqlDbType.Bit);
                param.Value = studentinfo.Readmission;

                // AcademicYearId is sent here, but StudentView does not read it back, so a record
                // loaded with StudentView and saved through this method sends whatever
                // AcademicYearId the object holds at that point.
                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = studentinfo.AcademicYearId;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = studentinfo.Description;

                #endregion parameter addings
                // Rows affected are ignored here as in the inserts; only an exception tells the
                // caller something went wrong.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrown with its stack trace intact, after which finally closes the connection.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        public void StudentEditWithoutPhoto(StudentInfo studentinfo)
        {
            // Errors are passed on, as in StudentEdit.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name must match the database object exactly; it differs from
                // StudentEdit only by its suffix.
                SqlCommand cmd = new SqlCommand("StudentEditWithoutPhoto", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentinfo.StudentId;

                param = cmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = studentinfo.SemesterDivisionId;

                param = cmd.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = studentinfo.FeeStructureId;

                param = cmd.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = studentinfo.AdmissionNumber;

                // Both dates in this list go as datetime, so the 1753 lower bound applies to
                // AdmissionDate and DateOfBirth alike.
                param = cmd.Parameters.Add("@admissionDate", SqlDbType.DateTime);
                param.Value = studentinfo.AdmissionDate;

                param = cmd.Parameters.Add("@gender", SqlDbType.Bit);
                param.Value = studentinfo.Gender;

                param = cmd.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = studentinfo.FirstName;

                param = cmd.Parameters.Add("@middleName", SqlDbType.VarChar);
                param.Value = studentinfo.MiddleName;

                param = cmd.Parameters.Add("@lastName", SqlDbType.VarChar);
                param.Value = studentinfo.LastName;

                param = cmd.Parameters.Add("@nationality", SqlDbType.VarChar);
                param.Value = studentinfo.Nationality;

                param = cmd.Parameters.Add("@fatherOrGuardianName", SqlDbType.VarChar);
                param.Value = studentinfo.FatherOrGuardianName;

                param = cmd.Parameters.Add("@relationship", SqlDbType.VarChar);
                param.Value = studentinfo.Relationship;

                param = cmd.Parameters.Add("@occupation", SqlDbType.VarChar);
                param.Value = studentinfo.Occupation;

                param = cmd.Parameters.Add("@mothersName", SqlDbType.VarChar);
                param.Value = studentinfo.MothersName;

                param = cmd.Parameters.Add("@dateOfBirth", SqlDbType.DateTime);
                param.Value = studentinfo.DateOfBirth;

                param = cmd.Parameters.Add("@bloodGroup", SqlDbType.VarChar);
                param.Value = studentinfo.BloodGroup;

                param = cmd.Parameters.Add("@religion", SqlDbType.VarChar);
                param.Value = studentinfo.Religion;

                param = cmd.Parameters.Add("@caste", SqlDbType.VarChar);
                param.Value = studentinfo.Caste;

                param = cmd.Parameters.Add("@category", SqlDbType.VarChar);
                param.Value = studentinfo.Category;

                param = cmd.Parameters.Add("@quota", SqlDbType.VarChar);
                param.Value = studentinfo.Quota;

                param = cmd.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = studentinfo.Status;

                param = cmd.Parameters.Add("@permanentAddress", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentAddress;

                param = cmd.Parameters.Add("@permanentPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentPostalCode;

                param = cmd.Parameters.Add("@permanentCountry", SqlDbType.VarChar);
                param.Value = studentinfo.PermanentCountry;

                param = cmd.Parameters.Add("@temporaryAddress", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryAddress;

                param = cmd.Parameters.Add("@temporaryPostalCode", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryPostalCode;

                param = cmd.Parameters.Add("@temporaryCountry", SqlDbType.VarChar);
                param.Value = studentinfo.TemporaryCountry;

                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                param.Value = studentinfo.PhoneNumber;

                param = cmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                param.Value = studentinfo.MobileNumber;

                param = cmd.Parameters.Add("@studentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.StudentEmail;

                param = cmd.Parameters.Add("@parentEmail", SqlDbType.VarChar);
                param.Value = studentinfo.ParentEmail;

                param = cmd.Parameters.Add("@hostelOpted", SqlDbType.Bit);
                param.Value = studentinfo.HostelOpted;

                param = cmd.Parameters.Add("@transportOpted", SqlDbType.Bit);
                param.Value = studentinfo.TransportOpted;

                param = cmd.Parameters.Add("@applicationFormNumber", SqlDbType.VarChar);
                param.Value = studentinfo.ApplicationFormNumber;

                param = cmd.Parameters.Add("@anualIncome", SqlDbType.Decimal);
                param.Value = studentinfo.AnualIncome;

                param = cmd.Parameters.Add("@feeConssesion", SqlDbType.Bit);
                param.Value = studentinfo.FeeConssesion;

                param = cmd.Parameters.Add("@readmission", SqlDbType.Bit);
                param.Value = studentinfo.Readmission;

                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = studentinfo.AcademicYearId;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = studentinfo.Description;

                #endregion parameter addings
                // As in StudentEdit, an id that matches no row ends quietly because the affected
                // count is dropped.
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

        #endregion Edit Stored Procedure for Student

        #region CampusAutomation - StudentStatus

        public void StudentEditStatus(string strStudentId, string strStatus)
        {
            // A failure here is passed on to the caller.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // A two-argument procedure, so this call touches far less than StudentEdit, which
                // resends every field.
                SqlCommand cmd = new SqlCommand("StudentEditStatus", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // Names are bound to the procedure's declared arguments, so @studentId and @status
                // may appear in any order.
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = strStudentId;

                param = cmd.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = strStatus;

                #endregion parameter addings
                // An unknown id is not reported, since the affected count is dropped; only
                // database errors reach the caller, through the rethrow below.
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

        #endregion CampusAutomation - StudentStatus

        #region CampusAutomation - To Change Fee structure of a Student

        /// <summary>
        /// Moves one student to another fee structure through StudentEditFeeStructure, sending just
        /// the student id and the new fee structure id. Like the other writes it returns nothing,
        /// rethrows any error and closes sqlcon in finally.
        /// </summary>
        public void StudentEditFeeStructure(string pStudentId, string pFeeStructure)
        {
            // Errors here follow the same path as the other writes: the catch rethrows, then
            // finally closes the connection.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is the procedure name only; the two arguments are bound below.
                SqlCommand cmd = new SqlCommand("StudentEditFeeStructure", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = pStudentId;

                // Parameter names are matched against the procedure's declaration, so this one
                // must stay spelled exactly as it is here, @feeStuctureId;
                // StudentViewAllByFeeStructure passes @feeStructureId to its own procedure.
                param = cmd.Parameters.Add("@feeStuctureId", SqlDbType.VarChar);
                param.Value = pFeeStructure;

                #endregion parameter addings
                // A zero-row result is silent here; errors are passed on.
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

        #endregion CampusAutomation - To Change Fee structure of a Student

        #region ViewAll Stored Procedure for Student

        /// <summary>
        /// Returns every row the StudentViewAll procedure yields, in a fresh DataTable whose
        /// columns are named after its result set. Any exception is swallowed: the caller gets the
        /// table as filled so far, usually with no rows and no columns, so an error and an empty
        /// result look the same in the return value.
        /// </summary>
        public DataTable StudentViewAll()
        {
            // Created before the try so that the catch block can still return it.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // SqlDataAdapter builds its SelectCommand from the procedure name and sqlcon; the
                // command type is set on that SelectCommand next, without which the name would run
                // as a plain text batch.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAll", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                // Fill creates the columns from the result set and adds one DataRow per row.
                // Because the connection is already open, Fill leaves it open, and the finally
                // block closes it.
                cmd1.Fill(dtblTemp);

                #endregion parameter addings
                // The return value is fixed before finally runs, so the caller gets the filled
                // table with the connection already closed.
                return (dtblTemp);
            }
            catch (Exception)
            {
                // The same table object comes back on failure, so any rows Fill added before the
                // error stay in it.
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion ViewAll Stored Procedure for Student

        #region View Stored Procedure for Student

        /// <summary>
        /// Loads one student by id into a StudentInfo, reading the StudentView result by column
        /// position 0 to 38 rather than by name. The procedure's column order is therefore part of
        /// the contract: index 5 must be the photo, index 6 the gender bit, and so on down to 38
        /// for the description. AcademicYearId is not among the columns read and keeps its default.
        /// Any failure, a parse error included, reaches the caller.
        /// </summary>
        public StudentInfo StudentView(string studentId)
        {
            // A fresh StudentInfo is returned when nothing matches.
            // Callers get default field values rather than null.
            StudentInfo studentinfo = new StudentInfo();
            // Unlike the DataTable reads, this method rethrows, so a value that fails to parse
            // ends in an exception, not in a half-filled object.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command is bound to sqlcon, which has just been opened if it was Closed.
                SqlCommand cmd = new SqlCommand("StudentView", sqlcon);

                #endregion connection

                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                // @studentId is the only argument; the loop below copes with any number of
                // matching rows.
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentId;

                // The reader holds sqlcon until it is closed below or until the connection is
                // closed in finally.
                SqlDataReader reader = cmd.ExecuteReader();
                // Every pass overwrites the fields, so with two matching rows the second row wins,
                // except Photo, which a later row with a null photo leaves as the earlier row set
                // it. With no rows the loop body never runs and every field keeps its default.
                while (reader.Read())
                {
                    studentinfo.StudentId = reader[0].ToString();
                    studentinfo.SemesterDivisionId = reader[1].ToString();
                    studentinfo.FeeStructureId = reader[2].ToString();
                    studentinfo.AdmissionNumber = reader[3].ToString();
                    // The datetime value goes to text with ToString and back with DateTime.Parse,
                    // both in the current culture, so the stored date comes back unchanged. A
                    // database null gives DBNull, whose text is empty, and Parse then throws a
                    // FormatException, which the catch passes on.
                    studentinfo.AdmissionDate = DateTime.Parse(reader[4].ToString());

                    // A null photo column reads as DBNull, whose ToString gives no text, so the
                    // cast is skipped and Photo keeps its default; otherwise the column holds the
                    // byte array that the cast unwraps.
                    if (reader[5].ToString() != "")
                    {
                        studentinfo.Photo = (byte[])(reader[5]);
                    }

                    // The bit column arrives as a bool whose text is True or False, which
                    // bool.Parse reads back; for example a stored 1 becomes True and then true. A
                    // null gender column gives no text, and Parse throws.
                    studentinfo.Gender = bool.Parse(reader[6].ToString());
                    studentinfo.FirstName = reader[7].ToString();
                    studentinfo.MiddleName = reader[8].ToString();
                    studentinfo.LastName = reader[9].ToString();
                    studentinfo.Nationality = reader[10].ToString();
                    studentinfo.FatherOrGuardianName = reader[11].ToString();
                    studentinfo.Relationship = reader[12].ToString();
                    studentinfo.Occupation = reader[13].ToString();
                    studentinfo.MothersName = reader[14].ToString();
                    // DateOfBirth takes the same text round trip as AdmissionDate and fails the
                    // same way on a null column.
                    studentinfo.DateOfBirth = DateTime.Parse(reader[15].ToString());
                    studentinfo.BloodGroup = reader[16].ToString();
                    studentinfo.Religion = reader[17].ToString();
                    studentinfo.Caste = reader[18].ToString();
                    studentinfo.Category = reader[19].ToString();
                    studentinfo.Quota = reader[20].ToString();
                    studentinfo.Status = reader[21].ToString();
                    studentinfo.PermanentAddress = reader[22].ToString();
                    studentinfo.PermanentPostalCode = reader[23].ToString();
                    studentinfo.PermanentCountry = reader[24].ToString();
                    studentinfo.TemporaryAddress = reader[25].ToString();
                    studentinfo.TemporaryPostalCode = reader[26].ToString();
                    studentinfo.TemporaryCountry = reader[27].ToString();
                    studentinfo.PhoneNumber = reader[28].ToString();
                    studentinfo.MobileNumber = reader[29].ToString();
                    studentinfo.StudentEmail = reader[30].ToString();
                    studentinfo.ParentEmail = reader[31].ToString();
                    // HostelOpted and TransportOpted are read like Gender, from bit columns
                    // through bool.Parse, so a null in either column throws.
                    studentinfo.HostelOpted = bool.Parse(reader[32].ToString());
                    studentinfo.TransportOpted = bool.Parse(reader[33].ToString());
                    studentinfo.ApplicationFormNumber = reader[34].ToString();
                    // The decimal goes to text and back in the same culture, so 125000.50 comes
                    // back as 125000.50; a null income column has no text, and decimal.Parse
                    // throws.
                    studentinfo.AnualIncome = decimal.Parse(reader[35].ToString());
                    studentinfo.FeeConssesion = bool.Parse(reader[36].ToString());
                    studentinfo.Readmission = bool.Parse(reader[37].ToString());
                    // Index 38 is the 39th and last column read; any further columns the procedure
                    // returns are ignored.
                    studentinfo.Description = reader[38].ToString();
                }

                // Closing the reader here releases sqlcon before finally closes the connection; on
                // an exception the reader is not closed here, and the connection close in finally
                // ends it.
                reader.Close();
            }
            catch (Exception)
            {
                // Rethrown, so a parse or database error is not hidden behind a default
                // StudentInfo.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            // Returned after finally has closed the connection; the object is never null, though
            // its fields may all be defaults.
            return (studentinfo);
        }

        #endregion View Stored Procedure for Student

        #region Delete Stored Procedure for Student

        public void StudentDelete(string StudentId)
        {
            // A delete that fails, for example because of related rows, is passed on to the
            // caller.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is the procedure name; the single argument is bound below.
                SqlCommand cmd = new SqlCommand("StudentDelete", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // The id goes as VarChar exactly as given, with no trimming.
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = StudentId;

                #endregion parameter addings
                // The rows-affected count is dropped, so deleting an id that does not exist ends
                // without any sign.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The exception is rethrown with its stack trace, then finally closes sqlcon.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion Delete Stored Procedure for Student

        #region Count Stored Procedure for Student

        /// <summary>
        /// Returns the single value StudentCount yields, parsed as a decimal: a scalar 152 becomes
        /// the text 152 and then 152m. Every failure gives 0: a connection error, a null result
        /// (ToString on a null reference throws), a database null (its text is empty, so Parse
        /// throws) and text that is not a number. The return value therefore can't tell a count of
        /// zero from an error.
        /// </summary>
        public decimal StudentCount()
        {
            // Starts at 0 and keeps it unless the parse below succeeds, which makes 0 the error
            // value as well.
            decimal TotalStudents = 0;
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // No parameters are added, so the procedure runs with no arguments.
                SqlCommand cmd = new SqlCommand("StudentCount", sqlcon);

                #endregion connection
                #region parameter addings
                cmd.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar returns the first column of the first row and drops the rest;
                // going through the text form lets an int, bigint or decimal count all parse into
                // a decimal.
                TotalStudents = decimal.Parse(cmd.ExecuteScalar().ToString());

                #endregion parameter addings
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection whether the count worked or not; the empty catch above
                // means no exception ever leaves this method.
                sqlcon.Close();
            }

            // Either the parsed count or the 0 it started with.
            return (TotalStudents);
        }

        #endregion Count Stored Procedure for Student

        #region StudentDeleteAll

        public void StudentDeleteAll(string StudentId)
        {
            // Errors are passed on to the caller, so a failed removal is reported.
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // A separate procedure from StudentDelete; the method name alone does not show
                // what it removes.
                SqlCommand cmd = new SqlCommand("StudentDeleteAll", sqlcon);

                #endregion connection
                cmd.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = StudentId;

                #endregion parameter addings
                // The affected count is dropped here too, so an unknown id ends quietly.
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

        #endregion StudentDeleteAll

        #region CampusAutomation - View Student by first name

        public DataTable StudentViewAllByStudentName(string Name, string _Status)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure is StudentViewAllByNamewise, a name not built from this method's,
                // so renaming either side means keeping this string in step.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByNamewise", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();
                // Both arguments go as VarChar exactly as given; a null string is treated by
                // SqlClient as not supplied.
                param = cmd1.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = Name;

                param = cmd1.SelectCommand.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = _Status;

                #endregion parameter addings

                // Fill adds one row per match; with no match the table has the result's columns
                // and no rows.
                cmd1.Fill(dtblTemp);

                return (dtblTemp);
            }
            catch (Exception)
            {
                // The table is returned as filled so far, so an error looks like an empty search.
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        public DataTable OldStudentViewByStudentName(string Name)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string carries the InActive suffix that the method name does not.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByNamewiseInActive", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd1.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = Name;

                #endregion parameter addings

                // Fill runs on the connection opened above and leaves it open for finally to
                // close.
                cmd1.Fill(dtblTemp);

                return (dtblTemp);
            }
            catch (Exception)
            {
                // As in the other searches, an error hands back the table as filled so far instead
                // of throwing.
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Student by first name

        #region CampusAutomation - View Student by AdmissionDate wise
        /// <summary>
        /// StudentViewAllByAdmissionDateWise , 'In Active'
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllByAdmissionDateWise(DateTime fromDate, DateTime toDate, string _Status)
        {
            // Created before the try so the catch can return it. The date range and the status
            // below are the only filters passed to StudentViewAllByAdmissionDatewise.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByAdmissionDatewise", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // fromDate and toDate keep their time parts. Whether a student admitted on toDate
                // itself is included depends on how the procedure compares: a toDate at midnight
                // sorts before an admission later that same day. Nothing checks that fromDate is
                // not after toDate; a reversed range goes through as given.
                param = cmd1.SelectCommand.Parameters.Add("@dateFrom", SqlDbType.DateTime);
                param.Value = fromDate;

                // A DateTime earlier than 1753 makes execution throw, and in this method that ends
                // in an empty table, not an exception.
                param = cmd1.SelectCommand.Parameters.Add("@dateto", SqlDbType.DateTime);
                param.Value = toDate;

                param = cmd1.SelectCommand.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = _Status;

                #endregion parameter addings

                // Fill runs the procedure with all three arguments bound by name.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);

            }
            catch (Exception)
            {
                // Errors, including the datetime overflow noted above, come back as the table
                // filled so far.
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// StudentViewAllByAdmissionDateWiseInActive
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns>dataTable</returns>
        public DataTable OldStudentViewAllByAdmissionDateWise(DateTime fromDate, DateTime toDate)
        {
            // Same date range as StudentViewAllByAdmissionDateWise, but without @status, through
            // StudentViewAllByAdmissionDatewiseInActive.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByAdmissionDatewiseInActive", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // The time parts and the 1753 lower bound apply as in
                // StudentViewAllByAdmissionDateWise; an overflow here ends in an empty table.
                param = cmd1.SelectCommand.Parameters.Add("@dateFrom", SqlDbType.DateTime);
                param.Value = fromDate;

                param = cmd1.SelectCommand.Parameters.Add("@dateto", SqlDbType.DateTime);
                param.Value = toDate;

                #endregion parameter addings

                // One DataRow per matching student; the columns come from the procedure's result
                // set.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);

            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Student by AdmissionDate wise

        #region CampusAutomation - View Student by AdmissionNumber wise

        /// <summary>
        /// Looks up by admission number within a status through
        /// StudentViewAllByAdmissionNumberWise. It returns a table rather than one record, so a
        /// caller expecting a single match has to check Rows.Count before reading Rows[0], which
        /// throws on an empty table.
        /// </summary>
        public DataTable StudentViewAllByAdmissionNumberWise(string AdmissionNumber, string _Status)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name matches the method name apart from the leading word.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByAdmissionNumberWise", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // The admission number goes as VarChar text, so a leading zero or a space is part
                // of the value the procedure compares.
                param = cmd1.SelectCommand.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = AdmissionNumber;

                param = cmd1.SelectCommand.Parameters.Add("@status", SqlDbType.VarChar);
                param.Value = _Status;

                #endregion parameter addings

                cmd1.Fill(dtblTemp);

                return (dtblTemp);
            }
            catch (Exception)
            {
                // The table as filled so far is returned, so a failed lookup and an unknown number
                // both come back empty.
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Admission-number lookup without a status argument, through
        /// StudentViewAllByAdmissionNumberWiseInActive; as with the other Old methods, any status
        /// filter lives in the procedure.
        /// </summary>
        public DataTable OldStudentViewAllByAdmissionNumberWise(string AdmissionNumber)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name adds InActive to the one StudentViewAllByAdmissionNumberWise
                // uses.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByAdmissionNumberWiseInActive", sqlcon);
                cmd1.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd1.SelectCommand.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = AdmissionNumber;

                #endregion parameter addings

                // Fill runs the single-argument procedure; errors fall to the catch below.
                cmd1.Fill(dtblTemp);

                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }


        #endregion CampusAutomation - View Student by AdmissionNumber wise

        #region CampusAutomation - Student View Whole Data

        /// <summary>
        /// Returns the StudentViewNew result for one id as a DataTable rather than a StudentInfo,
        /// so every column the procedure yields reaches the caller by name, not just the 39 that
        /// StudentView reads by position. Unlike StudentView it swallows errors and returns the
        /// table as filled so far.
        /// </summary>
        public DataTable StudentView1(string studentId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure is StudentViewNew, whatever the method name suggests.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewNew", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentId;
                // Reading by column name from this table does not depend on the column order that
                // StudentView relies on.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                // An error here leaves an empty or partly filled table instead of an exception.
                return (dtbl);
            }
            finally
            {
                sqlcon.Close();
            }

        }
        #endregion CampusAutomation - Student View Whole Data

        #region CampusAutomation - Student Vehicle Details by Student

        /// <summary>
        /// Returns the rows from StudentVehicleDetailsByStudent for one student id; no match and a
        /// failed query both come back as a table without rows.
        /// </summary>
        public DataTable StudentVehicleDetailsByStudent(string studentId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name here.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentVehicleDetailsByStudent", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentId;
                // One argument, bound by name to @studentId.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                return (dtbl);
            }
            finally
            {
                sqlcon.Close();
            }

        }
        #endregion CampusAutomation - Student Vehicle Details by Student
        #region CampusAutomation - View Students by semesterdivisionId
        /// <summary>
        /// StudentViewAllByCourseWise , 'In Active'
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllBySemesterDivisionId(string _Division)
        {
            // Filters by semester division only: _Division goes as @semesterDivisionId to
            // StudentViewAllByCourseWise, a procedure named after courses rather than divisions.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command type is set a few lines below; until then the adapter would treat
                // this string as text.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByCourseWise", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                #region parameter addings

                SqlParameter param = new SqlParameter();

                // System.Data.SqlDbType is the same enum as the SqlDbType used elsewhere in this
                // class; only the qualification differs.
                param = cmd1.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                param.Value = _Division;

                #endregion parameter addings

                // Fill runs the procedure with the one division argument.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion CampusAutomation - View Students by semesterdivisionId

        #region CampusAutomation - View Students by semesterdivisionId

        /// <summary>
        /// StudentViewAllForTcGenerationByCourseWise
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllForTcGenerationByCourseWise(string _Division)
        {
            // Same single @semesterDivisionId filter as StudentViewAllBySemesterDivisionId, but
            // through StudentViewAllForTcGenerationByCourseWise, so the result set is that
            // procedure's.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllForTcGenerationByCourseWise", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd1.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                param.Value = _Division;

                #endregion parameter addings

                // An error falls to the catch, which returns this table as filled so far.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion CampusAutomation - View Students by semesterdivisionId

        #region CampusAutomation - View All for Tc Generation

        /// <summary>
        /// StudentViewAllForTcGenerationAll
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllForTcGenerationAll()
        {
            // Runs StudentViewAllForTcGenerationAll with no arguments and returns its rows; an
            // error gives an empty table.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllForTcGenerationAll", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                // No parameters are bound, so any filtering is done in the procedure.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                // The connection is closed on both the normal and the error path.
                sqlcon.Close();

            }
        }

        #endregion CampusAutomation - View All for Tc Generation

        #region CampusAutomation - View Student by first name for Tc Generation

        public DataTable StudentViewAllForTcGenerationByNamewise(string Name, string accyear)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string matches the method name.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllForTcGenerationByNamewise", sqlcon);
                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();
                // Both values are VarChar; the academic year is passed as an id string, not as a
                // number.
                param = cmd1.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = Name;

                param = cmd1.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = accyear;

                #endregion parameter addings

                // Fill runs with both arguments bound; errors come back as the table filled so
                // far.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion CampusAutomation -View Student by first name for Tc Generation

        #region CampusAutomation - View Distinct Student Quota

        /// <summary>
        /// Returns whatever rows StudentViewAllDistinctQuota yields, with no arguments; an error
        /// gives an empty table.
        /// </summary>
        public DataTable StudentViewAllDistinctQuota()
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllDistinctQuota", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                // Fill builds the columns from the procedure's result; any duplicate removal
                // happens in the database.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Distinct Student Quota

        #region CampusAutomation - View Distinct Student Religion

        /// <summary>
        /// Returns the rows of StudentViewAllDistinctRelegion, with no arguments; an error gives an
        /// empty table.
        /// </summary>
        public DataTable StudentViewAllDistinctRelegion()
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name is spelled Relegion, and the string must stay as the database
                // names it.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllDistinctRelegion", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Distinct Student Religion

        #region CampusAutomation - View Distinct Student Caste

        /// <summary>
        /// Returns the rows of StudentViewAllDistinctCaste, with no arguments; an error gives an
        /// empty table.
        /// </summary>
        public DataTable StudentViewAllDistinctCaste()
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllDistinctCaste", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                // The rows are taken as the procedure returns them; nothing is filtered or sorted
                // here.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Distinct Student Caste

        #region CampusAutomation - View Distinct Student Category


        /// <summary>
        /// Returns the rows of StudentViewAllDistinctCategory, with no arguments; an error gives an
        /// empty table.
        /// </summary>
        public DataTable StudentViewAllDistinctCategory()
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllDistinctCategory", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                // Fill runs the procedure with no parameters on the open connection.
                cmd1.Fill(dtblTemp);

                #endregion parameter addings

                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Distinct Student Category

        #region CampusAutomation - View Distinct Student Country

        /// <summary>
        /// Returns the rows of StudentViewAllDistinctPCountry, with no arguments; an error gives an
        /// empty table.
        /// </summary>
        public DataTable StudentViewAllDistinctCountry()
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string differs from the method name and must stay as the database
                // names it.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllDistinctPCountry", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                cmd1.Fill(dtblTemp);

                #endregion parameter addings

                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - View Distinct Student Country

        #region CampusAutomation -  StudentViewCoursedetailsbyId

        /// <summary>
        /// Returns the rows of StudentCourseSemDetail for one student id; a failure comes back as
        /// the table filled so far.
        /// </summary>
        public DataTable StudentViewCoursedetailsbyId(string studentId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure is StudentCourseSemDetail, not a name built from the method's.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentCourseSemDetail", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentId;
                // One argument, @studentId, bound by name.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                return (dtbl);
            }
            finally
            {
                sqlcon.Close();
            }

        }
        #endregion CampusAutomation - StudentViewCoursedetailsbyId

        #region CampusAutomation - StudentViewAllByNamewiseActive

        /// <summary>
        /// StudentViewAllByNamewiseActive , 'In Active'
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllByNamewiseActive(string _Name, string _AccId)
        {
            // Name search within an academic year through StudentViewAllByNamewiseActive: _Name
            // goes as @firstName and _AccId as @academicYearId.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByNamewiseActive", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                #region parameter addings

                SqlParameter param = new SqlParameter();

                // Both values are VarChar strings, passed as given.
                param = cmd1.SelectCommand.Parameters.Add("@firstName", System.Data.SqlDbType.VarChar);
                param.Value = _Name;

                param = cmd1.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = _AccId;

                #endregion parameter addings

                // Errors come back as the table filled so far.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion CampusAutomation - StudentViewAllByNamewiseActive

        #region CampusAutomation - StudentViewAllBystatus

        /// <summary>
        /// StudentViewAllByStatus Active or InActive
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllBystatus(string _Status)
        {
            // Returns every student row for one status through StudentViewAllByStatus; _Status is
            // sent as text, so it must be spelled as the stored status values are.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByStatus", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                #region parameter addings

                SqlParameter param = new SqlParameter();

                // The only argument; the procedure decides what counts as a match.
                param = cmd1.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = _Status;

                #endregion parameter addings

                // One row per student with that status; none gives an empty table.
                cmd1.Fill(dtblTemp);


                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// StudentViewAllInActive
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable OldStudentViewAll()
        {
            // Runs StudentViewAllInActive with no arguments, so any status filter lives inside
            // that procedure; an error gives an empty table.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllInActive", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                #region parameter addings

                SqlParameter param = new SqlParameter();
                // Fill runs the procedure with no arguments bound.
                cmd1.Fill(dtblTemp);

                #endregion parameter addings

                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion CampusAutomation - StudentViewAllBystatus

        #region CampusAutomation - GetAdmissionnumber

        /// <summary>
        /// Rows for one admission number. Callers can test the row count to see whether the number
        /// is already in use; an error is passed on.
        /// </summary>
        public DataTable GetAddmissionnumber(string Addmissionnumber)
        {
            // Filled with the rows for the number; because the catch below rethrows, the caller
            // never mistakes a failed query for an empty result.
            DataTable dtbl = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string is StudentGetAddmissionnumber, spelled as the database
                // names it.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentGetAddmissionnumber", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                // The admission number is compared as given, with no trimming, so a trailing space
                // makes a different value.
                param.Value = Addmissionnumber;
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                // A failed query is passed on, so an empty result means an unused number.
                throw;
            }
            finally
            {
                // Closes the connection even when the catch has rethrown.
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - GetAdmissionnumber

        #region CampusAutomation - StudentCourseNameByStudentId

        /// <summary>
        /// Returns the rows of StudentCourseNameByStudentId for one id; an error gives back the
        /// table as filled so far.
        /// </summary>
        public DataTable StudentCourseNameByStudentId(string _StdId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentCourseNameByStudentId", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = _StdId;
                // One argument bound by name; the column holding the course name comes from the
                // procedure's result.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                return (dtbl);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - StudentCourseNameByStudentId

        #region CampusAutomation - StudentCheckExistency

        /// <summary>
        /// Existence check for a student in a semester division. The caller must read the result
        /// from the rows or the row count; an error is passed on.
        /// </summary>
        public DataTable StudentCheckExistency(string StdId, string semDivisionId)
        {
            // Created before the try so it can be returned from it; an error is rethrown rather
            // than returned here.
            DataTable dtbl = new DataTable();

            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Both arguments below must match the procedure's declared names exactly.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentCheckExistency", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                // The student and the division are both VarChar ids, passed unchanged.
                param = cmd.SelectCommand.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                param.Value = StdId;

                param = cmd.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                param.Value = semDivisionId;

                // One row per match, none when the student is not in that division.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                // An error is passed on, so an empty table means no match.
                throw;
            }
            finally
            {
                // The connection is closed even when the error has been rethrown.
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - StudentCheckExistency

        #region CampusAutomation - StudentCheckExistencyForFeeStructure

        /// <summary>
        /// Takes the same two arguments as StudentCheckExistency, but
        /// StudentCheckExistencyForFeeStructure is called and a failure returns the table instead
        /// of throwing, so an error here reads like no match.
        /// </summary>
        public DataTable StudentCheckExistencyForFeeStructure(string StdId, string semDivisionId)
        {
            DataTable dtbl = new DataTable();

            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // A separate procedure from StudentCheckExistency, with the same argument names.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentCheckExistencyForFeeStructure", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                param.Value = StdId;

                param = cmd.SelectCommand.Parameters.Add("@semesterDivisionId", System.Data.SqlDbType.VarChar);
                param.Value = semDivisionId;

                // Fill adds the matching rows; the caller reads the answer from Rows.Count.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                // Errors come back as the table filled so far, usually empty.
                return (dtbl);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - StudentCheckExistencyForFeeStructure

        #region Re-admission

        /// <summary>
        /// Returns the rows of StudentViewAllForReadmissionByAccYr for one academic year; an error
        /// gives an empty table.
        /// </summary>
        public DataTable StudentViewAllForReadmissionByAccYr(string _AccYr)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllForReadmissionByAccYr", sqlcon);
                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings
                SqlParameter param = new SqlParameter();
                param = cmd1.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = _AccYr;

                // Fill runs inside the region after the one argument is bound.
                cmd1.Fill(dtblTemp);
                #endregion parameter addings



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }

        }

        public DataTable StudentViewAllByStudentNameForReadmission(string Name, string AccYr)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string matches the method name.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByStudentNameForReadmission", sqlcon);
                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd1.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = Name;

                param = cmd1.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = AccYr;
                #endregion parameter addings

                // An error falls to the catch, which returns this table as filled so far.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Admission-number search within an academic year through
        /// StudentViewAllByAdmissionNoWiseForReadmission.
        /// </summary>
        public DataTable StudentViewAllByAdmissionNoWiseForReadmission(string AdmissionNumber, string AccYr)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByAdmissionNoWiseForReadmission", sqlcon);
                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // The number and the year id both go as VarChar text, unchanged.
                param = cmd1.SelectCommand.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = AdmissionNumber;

                param = cmd1.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = AccYr;
                #endregion parameter addings

                // Fill adds the matching rows; none gives an empty table.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);
            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Date range plus academic year through StudentViewAllByAdmissionDateWiseForReadmission;
        /// the times and the 1753 lower bound apply as in StudentViewAllByAdmissionDateWise.
        /// </summary>
        public DataTable StudentViewAllByAdmissionDateWiseForReadmission(DateTime fromDate, DateTime toDate, string _AccYr)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewAllByAdmissionDateWiseForReadmission", sqlcon);
                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings

                SqlParameter param = new SqlParameter();

                // Nothing checks that fromDate is not after toDate; a reversed range goes through
                // as given.
                param = cmd1.SelectCommand.Parameters.Add("@dateFrom", SqlDbType.DateTime);
                param.Value = fromDate;

                param = cmd1.SelectCommand.Parameters.Add("@dateto", SqlDbType.DateTime);
                param.Value = toDate;

                param = cmd1.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = _AccYr;

                #endregion parameter addings

                // An overflowing date or any other error ends in the table filled so far.
                cmd1.Fill(dtblTemp);



                return (dtblTemp);

            }
            catch (Exception)
            {
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public DataTable StudentViewAllByFeeStructure(string pFeeStructure)
        {
            DataTable dtble = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure is StudentViewByFeeStructure, without the All of the method name.
                SqlDataAdapter cmd1 = new SqlDataAdapter("StudentViewByFeeStructure", sqlcon);

                #endregion connection

                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;


                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd1.SelectCommand.Parameters.Add("@feeStructureId", System.Data.SqlDbType.VarChar);
                param.Value = pFeeStructure;

                #endregion parameter addings

                // One row per student on that structure.
                cmd1.Fill(dtble);



                return (dtble);
            }
            catch (Exception)
            {
                return (dtble);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion

        #region Report

        #region CampusAutomation - Student ViewAll By Year
        /// <summary>
        ///StudentViewAllbyReadmissionTrueByAccYr
        /// </summary>
        /// <returns>dataTable</returns>
        public DataTable StudentViewAllbyReadmissionTrueByAccYr(string _AccYr)
        {
            // Returns the rows of StudentViewAllReadmittedTrueAccAccYear for one academic year; an
            // error gives back the table as filled so far.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name differs from the method name and must stay as the database
                // names it.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllReadmittedTrueAccAccYear", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;


                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = _AccYr;

                #endregion parameter addings
                // Fill runs with @academicYearId bound; errors fall to the catch below.
                cmd.Fill(dtblStd);
                return (dtblStd);

            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student ViewAll by year

        /// <summary>
        /// StudentViewAllAdmissionNumberAccAccYr
        /// </summary>
        /// <param name="_AccYr"></param>
        /// <param name="_status"></param>
        /// <returns></returns>
        public DataTable StudentViewAllAdmissionNumberAccAccYr(string _AccYr, string _status)
        {
            // Returns the rows of StudentViewAllAdmissionNumberAccAccYr for an academic year and a
            // status, both sent as VarChar.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllAdmissionNumberAccAccYr", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = _AccYr;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = _status;

                #endregion parameter addings

                // Fill runs with both arguments; errors come back as the table filled so far.
                cmd.Fill(dtblStd);

                return (dtblStd);

            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns the rows of StudentNameGetAccAdmissionNumber for one admission number; a caller
        /// reading a name from it has to check Rows.Count first, since a failure or an unknown
        /// number leaves the table empty.
        /// </summary>
        public DataTable StudentNameGetAccAdmissionNumber(string AddNo)
        {
            DataTable dtbl = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentNameGetAccAdmissionNumber", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@admissionNumber", SqlDbType.VarChar);
                param.Value = AddNo;

                #endregion parameter addings
                // One argument, @admissionNumber, bound by name.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                return (dtbl);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #region CampusAutomation - Student Report

        public DataTable StudentViewAllForReport(string AccYrId, string status)
        {
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string matches the method name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();

                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;
                #endregion parameter addings
                // Fill adds one row per student in the report.
                cmd.Fill(dtblStd);

                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Report

        #region CampusAutomation - Student Name wise Report

        public DataTable StudentViewAllNameForReport(string AccYrId, string status, string Name)
        {
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllNameForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // The name is sent as given; how it is matched is up to the procedure.
                param = cmd.SelectCommand.Parameters.Add("@firstName", System.Data.SqlDbType.VarChar);
                param.Value = Name;

                #endregion parameter addings
                // Errors come back as the table filled so far.
                cmd.Fill(dtblStd);

                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Name wise Report

        #region CampusAutomation - Student AdmissionNo wise Report

        public DataTable StudentViewAllAdmissionNoForReport(string AccYrId, string status, string AdmissionNo)
        {
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllAdmissionNoForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // The admission number is VarChar text, passed unchanged.
                param = cmd.SelectCommand.Parameters.Add("@admissionNumber", System.Data.SqlDbType.VarChar);
                param.Value = AdmissionNo;

                #endregion parameter addings
                // Fill runs with all three arguments bound.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student AdmissionNo wise Report

        #region CampusAutomation - Student Admission Date wise Report

        /// <summary>
        /// Report rows for an admission-date range. The C# arguments are positional: year, status,
        /// Fromdate, Todate. Two DateTime arguments passed the wrong way round still compile, and
        /// the procedure then receives a reversed range.
        /// </summary>
        public DataTable StudentViewAllStudentDatewiseForReport(string AccYrId, string status, DateTime Fromdate, DateTime Todate)
        {
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllStudentDatewiseForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // Dates go as datetime with their times, so the 1753 lower bound applies and an
                // overflow ends in the table filled so far.
                param = cmd.SelectCommand.Parameters.Add("@dateFrom", SqlDbType.DateTime);
                param.Value = Fromdate;

                param = cmd.SelectCommand.Parameters.Add("@dateto", SqlDbType.DateTime);
                param.Value = Todate;

                #endregion parameter addings
                // Fill runs with all four arguments bound by name.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Admission Date wise Report

        #region CampusAutomation - Student Gender wise Report

        /// <summary>
        /// StudentViewAllGenderwiseForReport
        /// </summary>
        /// <param name="AccYrId"></param>
        /// <param name="status"></param>
        /// <param name="gender"></param>
        /// <returns></returns>
        public DataTable StudentViewAllGenderwiseForReport(string AccYrId, string status, string gender)
        {
            // Created before the try so the catch can return it for the gender report.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllGenderwiseForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // Gender goes as VarChar text here, while the add and edit methods send Gender as
                // Bit, so the caller supplies it as a string.
                param = cmd.SelectCommand.Parameters.Add("@gender", System.Data.SqlDbType.VarChar);
                param.Value = gender;

                #endregion parameter addings
                // Fill runs with year, status and gender bound.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Gender wise Report

        #region CampusAutomation - Student Category wise Report

        /// <summary>
        /// StudentViewAllCategorywiseForReport
        /// </summary>
        /// <param name="AccYrId"></param>
        /// <param name="status"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public DataTable StudentViewAllCategorywiseForReport(string AccYrId, string status, string category)
        {
            // Created before the try so it can be returned on failure as well.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllCategorywiseForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // The category text is passed unchanged as the third filter.
                param = cmd.SelectCommand.Parameters.Add("@category", System.Data.SqlDbType.VarChar);
                param.Value = category;
                #endregion parameter addings
                // Errors come back as the table filled so far.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Category wise Report

        #region CampusAutomation - Student Quota wise Report

        /// <summary>
        /// StudentViewAllQuotawiseForReport
        /// </summary>
        /// <param name="AccYrId"></param>
        /// <param name="status"></param>
        /// <param name="quota"></param>
        /// <returns></returns>
        public DataTable StudentViewAllQuotawiseForReport(string AccYrId, string status, string quota)
        {
            // Created before the try so it can be returned on failure as well.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllQuotawiseForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // The quota text is passed unchanged as the third filter.
                param = cmd.SelectCommand.Parameters.Add("@quota", System.Data.SqlDbType.VarChar);
                param.Value = quota;
                #endregion parameter addings
                // One row per student in that year, status and quota.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Quota wise Report

        #region CampusAutomation - Student Blood Group wise Report

        /// <summary>
        /// StudentViewAllBloodGroupwiseForReport
        /// </summary>
        /// <param name="AccYrId"></param>
        /// <param name="status"></param>
        /// <param name="bloodGroup"></param>
        /// <returns></returns>
        public DataTable StudentViewAllBloodGroupwiseForReport(string AccYrId, string status, string bloodGroup)
        {
            // Created before the try so it can be returned on failure as well.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllBloodGroupwiseForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // The blood group is sent as VarChar text, exactly as given.
                param = cmd.SelectCommand.Parameters.Add("@bloodGroup", System.Data.SqlDbType.VarChar);
                param.Value = bloodGroup;
                #endregion parameter addings
                // Errors come back as the table filled so far.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Blood Group wise Report

        #region CampusAutomation - Student Consession wise Report

        /// <summary>
        /// StudentViewAllFeeConcessionwiseForReport
        /// </summary>
        /// <param name="AccYrId"></param>
        /// <param name="status"></param>
        /// <param name="feeConssesion"></param>
        /// <returns></returns>
        public DataTable StudentViewAllFeeConcessionwiseForReport(string AccYrId, string status, string feeConssesion)
        {
            // Created before the try so it can be returned on failure as well.
            DataTable dtblStd = new DataTable();
            try
            {
                #region conncetion

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Procedure and method share the same name.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentViewAllFeeConcessionwiseForReport", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion conncetion

                #region parameter addings

                SqlParameter param = new SqlParameter();
                param = cmd.SelectCommand.Parameters.Add("@academicYearId", System.Data.SqlDbType.VarChar);
                param.Value = AccYrId;

                param = cmd.SelectCommand.Parameters.Add("@status", System.Data.SqlDbType.VarChar);
                param.Value = status;

                // The concession flag goes as VarChar text here, while the add and edit methods
                // send it as Bit, so the caller supplies it as a string.
                param = cmd.SelectCommand.Parameters.Add("@feeConssesion", System.Data.SqlDbType.VarChar);
                param.Value = feeConssesion;
                #endregion parameter addings
                // Fill runs with year, status and concession bound.
                cmd.Fill(dtblStd);
                return (dtblStd);


            }
            catch (Exception)
            {
                return (dtblStd);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - Student Consession wise Report

        #endregion CampusAutomation - Student Report

        #region CampusAutomation - To Send Mail
        /// <summary>
        /// StudentSendMil
        /// </summary>
        /// <param name="isStudent">_isStudent</param>
        /// <returns>dataTable</returns>
        public DataTable StudentSendMil(bool isStudent)
        {
            // Created before the try so the catch can return it; isStudent is the only filter
            // passed to studentViewAllForMail.
            DataTable dtblTemp = new DataTable();
            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure string begins with a lower-case s and differs from the method
                // name.
                SqlDataAdapter cmd1 = new SqlDataAdapter("studentViewAllForMail", sqlcon);
                cmd1.SelectCommand.CommandType = CommandType.StoredProcedure;

                #endregion connection

                #region parameter addings
                SqlParameter param = new SqlParameter();
                // Bit maps the bool directly: true sends 1 and false sends 0.
                param = cmd1.SelectCommand.Parameters.Add("@student", System.Data.SqlDbType.Bit);
                param.Value = isStudent;
                // Fill adds the rows the procedure returns for that flag.
                cmd1.Fill(dtblTemp);

                #endregion parameter addings
                return (dtblTemp);
            }
            catch (Exception)
            {
                // An error gives back the table as filled so far, usually empty.
                return (dtblTemp);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion CampusAutomation - To Send Mail
        #region CampusAutomation - StudentCheckExistency In Registration

        /// <summary>
        /// StudentCheckExistencyInRegistration
        /// </summary>
        /// <param name="studentid">_studentid</param>
        /// <param name="semesterDivisionId">_semesterDivisionId</param>
        /// <returns>dataTable</returns>
        public DataTable StudentCheckExistencyInRegistration(string studentid, string semesterDivisionId)
        {
            // Created before the try. Unlike StudentCheckExistency, this check returns the table
            // on failure, so an error reads as no match.
            DataTable dtbl = new DataTable();

            try
            {
                #region connection

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // A third existence procedure, taking the same two argument names as
                // StudentCheckExistency.
                SqlDataAdapter cmd = new SqlDataAdapter("StudentCheckExistencyInRegistration", sqlcon);

                #endregion connection

                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                // Student id and division id both go as VarChar, unchanged.
                param = cmd.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = studentid;

                param = cmd.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                param.Value = semesterDivisionId;

                // One row per match; the caller reads the answer from Rows.Count.
                cmd.Fill(dtbl);

                return (dtbl);
            }
            catch (Exception)
            {
                return (dtbl);
            }
            finally
            {
                // The connection is closed on both paths, leaving it Closed for the next call on
                // this instance.
                sqlcon.Close();
            }
        }

        #endregion CampusAutomation - StudentCheckExistency In Registration
    }

    #endregion CampusAutomation - Student
}
