/*
 * Stores and reads transfer certificate records through SQL Server stored procedures, with one
 * procedure call per public method on the connection inherited from DBConnection. TCGenerationInfo
 * objects go in to add and edit, while the other methods take ids, numbers, dates or filter
 * values. Results come back as DataTables, a string or a decimal. TCNumberView reads one number
 * per academic year, TCGenerationEditPrint changes only the printed flag of a record, and the
 * search and report methods hand their filter values straight to the procedures. No state besides
 * sqlcon is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CampusAutomation
{
    /// <summary>
    /// Data access for transfer certificate records. Every method opens the inherited sqlcon only
    /// when it is closed and always closes it in finally, so no call leaves it open for the next.
    /// Add, edit and delete pass exceptions on to the caller; readers catch them and return what
    /// they hold at that point.
    /// </summary>
    class TCGenerationSP:DBConnection
    {
        /// <summary>
        /// Inserts a certificate by sending fourteen values from the info object, the id included,
        /// so the record's id comes from the caller. The three dates go as SqlDbType.DateTime, and
        /// a date left at DateTime.MinValue is below that type's range, so the command fails and
        /// the error reaches the caller.
        /// </summary>
        public void TCGenerationAdd(TCGenerationInfo tcgenerationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TCGenerationAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@tcId",SqlDbType.VarChar);
                p.Value = tcgenerationinfo.TcId;
                p = sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
                p.Value = tcgenerationinfo.StudentId;
                // The parameter is spelled @accademicYearId here, in the edit and in
                // TcGenerationCheck, while TCNumberView and TcGeneratedStudentByAcademicYear use
                // @academicYearId. Each spelling has to match the name its own procedure declares.
                p = sqlcmd.Parameters.Add("@accademicYearId", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.AccademicYearId;
                p = sqlcmd.Parameters.Add("@tcNumber", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.TcNumber;
                p = sqlcmd.Parameters.Add("@issuedDate", SqlDbType.DateTime);
                p.Value = tcgenerationinfo.IssuedDate;
                p = sqlcmd.Parameters.Add("@lastAttendedDate",SqlDbType.DateTime);
                p.Value = tcgenerationinfo.LastAttendedDate;
                p = sqlcmd.Parameters.Add("@dateOfLeaving",SqlDbType.DateTime);
                p.Value = tcgenerationinfo.DateOfLeaving;
                p = sqlcmd.Parameters.Add("@reasonOfLeaving",SqlDbType.VarChar);
                p.Value = tcgenerationinfo.ReasonOfLeaving;
                // Bit carries a true/false flag to SQL Server as 1 or 0, and the same holds for
                // @printed and @feeDue below.
                p = sqlcmd.Parameters.Add("@qualified",SqlDbType.Bit);
                p.Value = tcgenerationinfo.Qualified;
                p = sqlcmd.Parameters.Add("@proceedingInstitute",SqlDbType.VarChar);
                p.Value = tcgenerationinfo.ProceedingInstitute;
                p = sqlcmd.Parameters.Add("@lastExamination",SqlDbType.VarChar);
                p.Value = tcgenerationinfo.LastExamination;
                p = sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
                p.Value = tcgenerationinfo.Description;
                p = sqlcmd.Parameters.Add("@printed", SqlDbType.Bit);
                p.Value = tcgenerationinfo.Printed;
                p = sqlcmd.Parameters.Add("@feeDue", SqlDbType.Bit);
                p.Value = tcgenerationinfo.FeeDue;
              

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw keeps the stack trace, and the finally still runs first, so the
                // caller sees the error with sqlcon already closed.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same fourteen parameters, names and types as TCGenerationAdd but to
        /// TCGenerationEdit. Since all of them are passed on every edit, the date range rule of the
        /// add applies here too.
        /// </summary>
        public void TCGenerationEdit(TCGenerationInfo tcgenerationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TCGenerationEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@tcId", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.TcId;
                p = sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.StudentId;
                p = sqlcmd.Parameters.Add("@accademicYearId", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.AccademicYearId;
                p = sqlcmd.Parameters.Add("@tcNumber", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.TcNumber;
                p = sqlcmd.Parameters.Add("@issuedDate", SqlDbType.DateTime);
                p.Value = tcgenerationinfo.IssuedDate;
                p = sqlcmd.Parameters.Add("@lastAttendedDate", SqlDbType.DateTime);
                p.Value = tcgenerationinfo.LastAttendedDate;
                p = sqlcmd.Parameters.Add("@dateOfLeaving", SqlDbType.DateTime);
                p.Value = tcgenerationinfo.DateOfLeaving;
                p = sqlcmd.Parameters.Add("@reasonOfLeaving", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.ReasonOfLeaving;
                p = sqlcmd.Parameters.Add("@qualified", SqlDbType.Bit);
                p.Value = tcgenerationinfo.Qualified;
                p = sqlcmd.Parameters.Add("@proceedingInstitute", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.ProceedingInstitute;
                p = sqlcmd.Parameters.Add("@lastExamination", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.LastExamination;
                p = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                p.Value = tcgenerationinfo.Description;
                p = sqlcmd.Parameters.Add("@printed", SqlDbType.Bit);
                p.Value = tcgenerationinfo.Printed;
                p = sqlcmd.Parameters.Add("@feeDue", SqlDbType.Bit);
                p.Value = tcgenerationinfo.FeeDue;
                sqlcmd.ExecuteNonQuery();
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
        /// Returns every row TCGenerationViewAll gives, with no filter. On a failure the empty
        /// catch returns the table as it stands, which is empty if the error came before Fill.
        /// </summary>
        public DataTable TCGenerationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TCGenerationViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Looks one certificate up by id through TCGenerationView. The result comes back as a
        /// DataTable, not an info object, so callers read its columns themselves.
        /// </summary>
        public DataTable TCGenerationView( string strTCID)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TCGenerationView", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Add returns the new parameter, so its Value is set in the same expression, doing
                // in one step what the p variable does in two elsewhere.
                sda.SelectCommand.Parameters.Add("@tcID",SqlDbType.VarChar).Value = strTCID;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Deletes by id through TCGenerationDelete. As with add and edit, errors reach the caller
        /// after sqlcon is closed, and the number of rows removed is not read.
        /// </summary>
        public void TCGenerationDelete(string TcId)
        {
            try{
            if (sqlcon.State == ConnectionState.Closed)
            {
                sqlcon.Open();
            }
            SqlCommand sqlcmd = new SqlCommand("TCGenerationDelete", sqlcon);
            sqlcmd.CommandType = CommandType.StoredProcedure;
            SqlParameter p = new SqlParameter();
            p = sqlcmd.Parameters.Add("@tcId",SqlDbType.VarChar);
            p.Value = TcId;
            sqlcmd.ExecuteNonQuery();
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
        /// Changes only the printed flag of one certificate by calling the procedure
        /// TCGenerationEditPrinted with just the id and the new flag, so no other field has to be
        /// loaded first.
        /// </summary>
        public void TCGenerationEditPrint(string TcId, bool Printed)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TCGenerationEditPrinted", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@tcId",SqlDbType.VarChar);
                p.Value = TcId;
                p = sqlcmd.Parameters.Add("@printed", SqlDbType.Bit);
                p.Value = Printed;
                sqlcmd.ExecuteNonQuery();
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
        /// Returns TCGenerationCount's result as a decimal through its text. No row or a NULL makes
        /// the conversion throw, the error is swallowed and 0 comes back, the same as a real count
        /// of zero.
        /// </summary>
        public decimal TCGenerationCount()
        {
            decimal pCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TCGenerationCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                pCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return pCount;
        }
        /// <summary>
        /// Returns the certificate number TCNumberView gives for one academic year, or "" when
        /// there is none or the call fails.
        /// </summary>
        public string TCNumberView(string pAcademicYearId)
        {
            string pTCNumber="";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TCNumberView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@academicYearId",SqlDbType.VarChar);
                p.Value = pAcademicYearId;
               // The procedure runs twice: once to test for null, which ExecuteScalar returns when
               // there is no row and which leaves pTCNumber as "", and again to read the value. A
               // NULL column comes back as DBNull rather than null, and its text is "" as well.
               if(sqlcmd.ExecuteScalar()!=null)
               {
                   pTCNumber = sqlcmd.ExecuteScalar().ToString();
               }

            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return pTCNumber;
        }

        public DataTable TcGeneratedStudentByAcademicYear( string _AccYear)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TcGeneratedStudentByAcademicYear", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                 SqlParameter p = new SqlParameter();
                 p = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                 p.Value = _AccYear;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable TCGenerationViewByTCNo(string strTCNo)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TCGenerationViewByTCNo", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@tcNumber", SqlDbType.VarChar).Value = strTCNo;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Passes a field name and a value as two VarChar parameters and leaves the choice of
        /// column and the matching to TCGenerationSearch. Nothing here checks strFieldName against
        /// a list.
        /// </summary>
        public DataTable TCGenerationSearch(string strFieldName, string strFieldValue)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TCGenerationSearch", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@fieldName",SqlDbType.VarChar).Value = strFieldName;
                sda.SelectCommand.Parameters.Add("@fieldValue",SqlDbType.VarChar).Value = strFieldValue;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Filters by issue date through TCGenerationSearchByIssueDate, sending both ends as
        /// DateTime. A date outside SQL Server's datetime range makes the call fail, and that
        /// failure is swallowed into an empty table.
        /// </summary>
        public DataTable TCGenerationSearchByDate(DateTime dtFrm, DateTime dtTo)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TCGenerationSearchByIssueDate", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@dtFrm", SqlDbType.DateTime).Value = dtFrm;
                sda.SelectCommand.Parameters.Add("@dtTo", SqlDbType.DateTime).Value = dtTo;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable TcGenerationCheck(string pAcaId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TCGEnerationCheck", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@accademicYearId", SqlDbType.VarChar).Value = pAcaId;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }


        /// <summary>
        /// Returns TcGeneratedStudent's rows with no parameters, unlike
        /// TcGeneratedStudentByAcademicYear, which passes a year to its procedure.
        /// </summary>
        public DataTable TcGeneratedStudent()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("TcGeneratedStudent", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable StudentListTcIssuedAndPending(string _SearchOption,string _FirtsName, string _CurrentClass)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("StudentListForTcIssueAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@Type", SqlDbType.VarChar).Value = _SearchOption;
                sda.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar).Value = _FirtsName;
                sda.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar).Value = _CurrentClass;
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable ReportTCIssuedStudents(string _SearchOption, string _FirtsName,DateTime _From,DateTime _To,string _No)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("ReportTCIssuedStudents", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@Type", SqlDbType.VarChar).Value = _SearchOption;
                sda.SelectCommand.Parameters.Add("@firstName", SqlDbType.VarChar).Value = _FirtsName;
                sda.SelectCommand.Parameters.Add("@dtFrm", SqlDbType.DateTime).Value = _From;
                sda.SelectCommand.Parameters.Add("@dtTo", SqlDbType.DateTime).Value = _To;
                sda.SelectCommand.Parameters.Add("@admissionNo", SqlDbType.VarChar).Value = _No;
                sda.Fill(dt);
            }
            catch (Exception)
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
