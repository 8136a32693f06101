/*
 * Data access for discipline records: each public method runs one named SQL Server stored
 * procedure over the sqlcon connection inherited from DBConnection. Each method opens that
 * connection when it is closed and closes it in finally when it is open, so a successful call
 * leaves it shut. Add, edit, delete, the termination-date write and the single-record read move
 * values to or from a DesciplineInfo and pass any exception on to the caller once the finally has
 * run. The list and report queries fill a DataTable through SqlDataAdapter; they, the count and
 * the class-register lookup swallow failures and return the table as far as it was filled, zero or
 * an empty string. Stored procedure parameters are bound by name, so the order they are added in
 * need not follow the procedure's declaration.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Every method works on the single inherited sqlcon object and closes it when done, so calls
    /// on one instance have to run one after another rather than overlapping.
    /// </summary>
    class DesciplineSP : DBConnection
    {
        /// <summary>
        /// Sends one record to the DesciplineAdd procedure as eleven named parameters. The two
        /// flags decide whether each suspension date is taken from desciplineinfo or sent as SQL
        /// NULL. The signature lists isSuspensionTo before isSuspensionFrom, so a positional caller
        /// must pass the end-date flag first. Failures are rethrown with their stack trace after
        /// the connection is closed.
        /// </summary>
        public void DesciplineAdd(DesciplineInfo desciplineinfo, Boolean isSuspensionTo, Boolean isSuspensionFrom)
        {
            // SqlDateTime.Null is the value sent for an unflagged suspension bound, so the
            // database gets NULL instead of whatever date the info object holds.
            SqlDateTime dt = SqlDateTime.Null;
            try
            {
                // Opening only when Closed avoids the InvalidOperationException that Open throws
                // on a connection that is already open.
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("DesciplineAdd", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqlcmd.Parameters.Add("@desciplineId", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.DesciplineId;
                sqlprm = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.StudentId;
                sqlprm = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.StaffId;
                sqlprm = sqlcmd.Parameters.Add("@staffInCharge", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.StaffInCharge;
                sqlprm = sqlcmd.Parameters.Add("@desciplineDate", SqlDbType.DateTime);
                sqlprm.Value = desciplineinfo.DesciplineDate;
                sqlprm = sqlcmd.Parameters.Add("@actionTaken", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.ActionTaken;
                // Both branches add @suspensionFrom and differ only in its value, so the procedure
                // receives the same parameter list whether or not a start date applies.
                if (isSuspensionFrom)
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionFrom", SqlDbType.DateTime);
                    sqlprm.Value = desciplineinfo.SuspensionFrom;
                }
                else
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionFrom", SqlDbType.DateTime);
                    sqlprm.Value = dt;
                }
                // The end date is flagged separately from the start, so a record can carry a start
                // without an end or the reverse.
                if (isSuspensionTo)
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionTo", SqlDbType.DateTime);
                    sqlprm.Value = desciplineinfo.SuspensionTo;
                }
                else
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionTo", SqlDbType.DateTime);
                    sqlprm.Value = dt;
                }
                sqlprm = sqlcmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                sqlprm.Value = desciplineinfo.FineAmount;
                sqlprm = sqlcmd.Parameters.Add("@paid", SqlDbType.Bit);
                sqlprm.Value = desciplineinfo.Paid;
                sqlprm = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.Description;
                // The affected-row count is discarded, so the call returns normally unless the
                // procedure raises an error.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw; }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }
        }

        /// <summary>
        /// Sends the same eleven parameters with the same NULL handling and flag order as
        /// DesciplineAdd, but to the DesciplineEdit procedure. When the record's fields change,
        /// both methods' parameter lists have to change together. Exceptions are rethrown.
        /// </summary>
        public void DesciplineEdit(DesciplineInfo desciplineinfo, Boolean isSuspensionTo, Boolean isSuspensionFrom)
        {
            SqlDateTime dt = SqlDateTime.Null;
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlCommand sqlcmd = new SqlCommand("DesciplineEdit", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqlcmd.Parameters.Add("@desciplineId", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.DesciplineId;
                sqlprm = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.StudentId;
                sqlprm = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.StaffId;
                sqlprm = sqlcmd.Parameters.Add("@staffInCharge", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.StaffInCharge;
                sqlprm = sqlcmd.Parameters.Add("@desciplineDate", SqlDbType.DateTime);
                sqlprm.Value = desciplineinfo.DesciplineDate;
                sqlprm = sqlcmd.Parameters.Add("@actionTaken", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.ActionTaken;
                if (isSuspensionFrom)
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionFrom", SqlDbType.DateTime);
                    sqlprm.Value = desciplineinfo.SuspensionFrom;
                }
                else
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionFrom", SqlDbType.DateTime);
                    sqlprm.Value = dt;
                }
                if (isSuspensionTo)
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionTo", SqlDbType.DateTime);
                    sqlprm.Value = desciplineinfo.SuspensionTo;
                }
                else
                {
                    sqlprm = sqlcmd.Parameters.Add("@suspensionTo", SqlDbType.DateTime);
                    sqlprm.Value = dt;
                }
                sqlprm = sqlcmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                sqlprm.Value = desciplineinfo.FineAmount;
                sqlprm = sqlcmd.Parameters.Add("@paid", SqlDbType.Bit);
                sqlprm.Value = desciplineinfo.Paid;
                sqlprm = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlprm.Value = desciplineinfo.Description;
                // As in DesciplineAdd, a zero row count is not treated as an error here.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw; }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }
        }

        /// <summary>
        /// Returns the rows selected by DesciplineViewAll. Any exception is swallowed, so the
        /// caller gets the table as far as it was filled, with no columns at all if the failure
        /// came before Fill, and cannot tell a failure from an empty result.
        /// </summary>
        public DataTable DesciplineViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlDataAdapter sqldap = new SqlDataAdapter("DesciplineViewAll", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill opens and closes a closed connection by itself, but it leaves an open one
                // open; because the connection was opened above, the finally is what closes it.
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Reads the DesciplineView result into a new DesciplineInfo by column position, so columns
        /// 0 to 10 of the procedure's result must keep this order. With no row the returned object
        /// keeps its default values. With several rows each one overwrites the previous, so the
        /// last row wins. Parse errors and database errors are rethrown.
        /// </summary>
        public DesciplineInfo DesciplineView(string desciplineId)
        {
            DesciplineInfo desciplineinfo = new DesciplineInfo();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlCommand sqlcmd = new SqlCommand("DesciplineView", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqlcmd.Parameters.Add("@desciplineId", SqlDbType.VarChar);
                sqlprm.Value = desciplineId;
                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    desciplineinfo.DesciplineId = sqlreader[0].ToString();
                    desciplineinfo.StudentId = sqlreader[1].ToString();
                    desciplineinfo.StaffId = sqlreader[2].ToString();
                    desciplineinfo.StaffInCharge = sqlreader[3].ToString();
                    // The value is turned into text and parsed back under the current culture; a
                    // NULL date becomes an empty string, which DateTime.Parse rejects with an
                    // exception.
                    desciplineinfo.DesciplineDate = DateTime.Parse(sqlreader[4].ToString());
                    desciplineinfo.ActionTaken = sqlreader[5].ToString();
                    // NULL suspension dates are skipped, leaving the property at whatever
                    // DesciplineInfo holds by default; a record saved with a false flag in
                    // DesciplineAdd comes back this way.
                    if (sqlreader[6] != DBNull.Value)
                        desciplineinfo.SuspensionFrom = DateTime.Parse(sqlreader[6].ToString());
                    if (sqlreader[7] != DBNull.Value)
                        desciplineinfo.SuspensionTo = DateTime.Parse(sqlreader[7].ToString());
                    // The fine also goes through text, so a NULL reads as an empty string and
                    // Decimal.Parse throws; the exception goes to the caller.
                    desciplineinfo.FineAmount = Decimal.Parse(sqlreader[8].ToString());
                    // Boolean.Parse accepts the "True"/"False" text a bit column yields; a NULL
                    // here throws, and the exception is passed on to the caller.
                    desciplineinfo.Paid = Boolean.Parse(sqlreader[9].ToString());
                    desciplineinfo.Description = sqlreader[10].ToString(); 
                }
                // SqlClient allows only one open reader per connection unless multiple active
                // result sets are enabled, so the reader is closed before the connection can serve
                // another command.
                sqlreader.Close();
            }
            catch (Exception ex) { throw; }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return desciplineinfo;
        }

        /// <summary>
        /// Runs DesciplineDelete with the given Id. The affected-row count is ignored, so an Id
        /// that matches nothing returns normally; database errors are rethrown.
        /// </summary>
        public void DesciplineDelete(string DesciplineId)
        {
            try
            {
                if (this.sqlcon.State == System.Data.ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("DesciplineDelete", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqlcmd.Parameters.Add("@desciplineId", SqlDbType.VarChar);
                sqlprm.Value = DesciplineId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw; }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }
        }

        /// <summary>
        /// Returns the scalar from DesciplineCount as a decimal by way of its text. For example, an
        /// int 42 becomes "42" and then 42m.
        /// </summary>
        public decimal DesciplineCount()
        {
            decimal count = 0;
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("DesciplineCount", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // With no row, ExecuteScalar returns null and ToString throws; a DBNull gives an
                // empty string that decimal.Parse rejects. Both are caught below, so count stays
                // 0, the same value as a real zero count.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return count;
        }

        /// <summary>
        /// Lists records for one academic year through the procedure named
        /// DesciplineViewAllStudent, which has no s after All, unlike this method. Failures are
        /// swallowed as in DesciplineViewAll.
        /// </summary>
        public DataTable DesciplineViewAllsStudent(string AcademicYear)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == System.Data.ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlDataAdapter sqldap = new SqlDataAdapter("DesciplineViewAllStudent", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                // The academic year is passed as a VarChar Id string, not as a date.
                sqlprm = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlprm.Value = AcademicYear;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Lists records whose dates fall in the fromDate to toDate range, both sent as DateTime
        /// parameters with their time parts intact. Errors return the table as far as it was
        /// filled.
        /// </summary>
        public DataTable DesciplineViewAllsStaff(DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlDataAdapter sqldap = new SqlDataAdapter("DesciplineViewAllStaff", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlprm.Value = fromDate;
                sqlprm = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime);
                sqlprm.Value = toDate;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Filters one academic year by first name through DisciplineViewbyStudentName; whether the
        /// match is exact or partial is decided by the procedure, not here. Errors return the table
        /// as filled so far.
        /// </summary>
        public DataTable DisciplineViewStudentbyName(string firstname, string AcademicYear)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineViewbyStudentName", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar);
                sqlprm.Value = firstname;
                sqlprm = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlprm.Value = AcademicYear;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        public DataTable DisciplineViewSuspendedStudents(string action, string acyearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open(); 
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineViewStudSuspension", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@actionTaken", SqlDbType.VarChar);
                sqlprm.Value = action;
                sqlprm = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlprm.Value = acyearId;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Filters by staff name within a date range through DisciplineViewbyStaffName. Exceptions
        /// are swallowed and the table is returned as far as it was filled.
        /// </summary>
        public DataTable DisciplineViewStaffbyName(string name, DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();  
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineViewbyStaffName", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@staffName", SqlDbType.VarChar);
                sqlprm.Value = name;
                // These dates go out as VarChar, so the procedure receives the DateTime converted
                // to ISO 8601 text, unlike DesciplineViewAllsStaff which sends
                // DateTime.
                sqlprm = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.VarChar);
                // The "s" pattern gives yyyy-MM-ddTHH:mm:ss whatever the current culture is, and
                // it drops fractions of a second.
                sqlprm.Value = fromDate.ToString("s");
                sqlprm = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.VarChar);
                sqlprm.Value = toDate.ToString("s");
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Uses the same action filter as DisciplineViewSuspendedStudents, but bounds the rows by a
        /// date range sent as DateTime rather than by an academic year. Errors are swallowed.
        /// </summary>
        public DataTable DisciplineViewSuspendedStaff(string action, DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();  
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineViewStaffSuspension", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@actionTaken", SqlDbType.VarChar);
                sqlprm.Value = action;
                sqlprm = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlprm.Value = fromDate;
                sqlprm = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime);
                sqlprm.Value = toDate;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row from DisciplineEditClassRegister for the
        /// student, as text. With no row, ExecuteScalar returns null and ToString throws, so the
        /// catch leaves the starting empty string; a NULL value also becomes an empty string.
        /// Callers therefore have to check for "" before using the result as an Id.
        /// </summary>
        public string DesciplineStudentEditClassRegister(string studentId)
        {
            string classRegId = "";
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();  
                SqlCommand sqlcmd = new SqlCommand("DisciplineEditClassRegister", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlprm.Value = studentId;
                classRegId = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }

            return classRegId;
        }

        /// <summary>
        /// Records a staff member's termination date; failures are passed to the caller like the other writes.
        /// </summary>
        public void StaffEditTerminationDate(string staffId, DateTime TerminationDate)
        {
            SqlDateTime dt = SqlDateTime.Null;
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();  
                // Only two parameters go to StaffEditTerminationDuringDiscipline: the staff Id and
                // the date, which is sent as a DateTime with its time part intact.
                SqlCommand sqlcmd = new SqlCommand("StaffEditTerminationDuringDiscipline", this.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlprm.Value = staffId;
                sqlprm = sqlcmd.Parameters.Add("@terminationDate", SqlDbType.DateTime);
                sqlprm.Value = TerminationDate;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw; }
            finally { if (this.sqlcon.State == System.Data.ConnectionState.Open) this.sqlcon.Close(); }
        }

        /// <summary>
        /// Report query for one academic year through DisciplineStudentReport; exceptions are
        /// swallowed and the table is returned as far as it was filled.
        /// </summary>
        public DataTable DisciplineViewAllStudentReport(string accademicYear)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();  
                SqlDataAdapter sqldap=new SqlDataAdapter("DisciplineStudentReport", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm=new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlprm.Value = accademicYear;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Combines an academic-year filter and an action filter through
        /// DisciplineViewStudSuspensionacctoAccYear. It uses the same parameter names as
        /// DisciplineViewSuspendedStudents but calls a different procedure. Errors are swallowed.
        /// </summary>
        public DataTable DisciplineViewAllStudentAcctoActionReport(string accademicYear, string action)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineViewStudSuspensionacctoAccYear", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@actionTaken", SqlDbType.VarChar);
                sqlprm.Value = action;
                sqlprm = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlprm.Value = accademicYear;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Takes todate first and fromdate second, the reverse of DesciplineViewAllsStaff, so
        /// positional callers must pass the end date first; the procedure binds the parameters by
        /// name. Both dates go out as "s"-formatted text, as in DisciplineViewStaffbyName.
        /// </summary>
        public DataTable DisciplineViewAllStaffReport(DateTime todate, DateTime fromdate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineStaffReport", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.VarChar);
                // Fractions of a second are lost in the text form, so a bound that carries them is
                // compared to the second it falls in.
                sqlprm.Value = todate.ToString("s");
                sqlprm = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.VarChar);
                sqlprm.Value = fromdate.ToString("s");
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }

        /// <summary>
        /// Sends no academic year, only the date range as "s" text with the end date as the first
        /// argument, plus the action filter, to DisciplineViewStaffSuspensionacctoAccYear. Errors
        /// return the table as filled so far.
        /// </summary>
        public DataTable DisciplineViewAllStaffAccAccademicYearReport(DateTime todate, DateTime fromdate, string action)
        {
            DataTable dt = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlDataAdapter sqldap = new SqlDataAdapter("DisciplineViewStaffSuspensionacctoAccYear", this.sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlprm = new SqlParameter();
                sqlprm = sqldap.SelectCommand.Parameters.Add("@toDate", SqlDbType.VarChar);
                sqlprm.Value = todate.ToString("s");
                sqlprm = sqldap.SelectCommand.Parameters.Add("@fromDate", SqlDbType.VarChar);
                sqlprm.Value = fromdate.ToString("s");
                sqlprm = sqldap.SelectCommand.Parameters.Add("@actionTaken", SqlDbType.VarChar);
                sqlprm.Value = action;
                sqldap.Fill(dt);
            }
            catch (Exception ex) { }
            finally { if (this.sqlcon.State == ConnectionState.Open) this.sqlcon.Close(); }

            return dt;
        }
    }
}
