/*
 * Runs the journal voucher stored procedures: single-voucher add, edit, view and delete by voucher
 * number, a count, and listings between two dates. Each call opens the connection inherited from
 * DBConnection if it is closed, runs one procedure and closes the connection in finally. Every
 * method passes exceptions to the caller, so an empty table or a default JournalMasterInfo means
 * the procedure returned no rows, not that the call failed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields; every method works only from its arguments and the inherited sqlcon.
    /// </summary>
    class JournalMasterSP:DBConnection 
    {
        /// <summary>
        /// Sends the five JournalMasterInfo values with no NULL mapping for VoucherDate, so a date
        /// before 1753, such as an unset DateTime.MinValue, lies outside SQL Server's datetime
        /// range and the call throws.
        /// </summary>
        public void JournalMasterAdd(JournalMasterInfo journalmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = journalmasterinfo.VoucherNumber;
                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = journalmasterinfo.CurrencyId;
                param = cmd.Parameters.Add("@voucherDate", SqlDbType.DateTime);
                param.Value = journalmasterinfo.VoucherDate;
                param = cmd.Parameters.Add("@narration", SqlDbType.VarChar);
                param.Value = journalmasterinfo.Narration;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = journalmasterinfo.Description;
                // The affected-row count is discarded; only an exception signals that the insert
                // failed.
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace; the finally still closes the
                // connection first.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same five values and names as JournalMasterAdd; which row changes is decided
        /// by the edit procedure, with the voucher number as the only key-like value passed.
        /// </summary>
        public void JournalMasterEdit(JournalMasterInfo journalmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalMasterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = journalmasterinfo.VoucherNumber;
                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = journalmasterinfo.CurrencyId;
                param = cmd.Parameters.Add("@voucherDate", SqlDbType.DateTime);
                param.Value = journalmasterinfo.VoucherDate;
                param = cmd.Parameters.Add("@narration", SqlDbType.VarChar);
                param.Value = journalmasterinfo.Narration;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = journalmasterinfo.Description;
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
        /// Because exceptions are rethrown, a table is returned only after Fill succeeds, never
        /// after a failure.
        /// </summary>
        public DataTable JournalMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("JournalMasterViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
            }
            catch (Exception)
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
        /// Columns are read by position 0 to 4, so the procedure's column order must match the
        /// assignments below.
        /// </summary>
        public JournalMasterInfo JournalMasterView(string voucherNumber)
        {
            JournalMasterInfo journalmasterinfo = new JournalMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = voucherNumber;
                SqlDataReader rdr = cmd.ExecuteReader();
                // Each row overwrites the previous one, so the last row wins; with no rows the
                // caller gets the new, default JournalMasterInfo.
                while (rdr.Read())
                {
                    journalmasterinfo.VoucherNumber = rdr[0].ToString();
                    journalmasterinfo.CurrencyId = rdr[1].ToString();
                    // The date is parsed from its text in the current culture. A NULL column gives
                    // an empty string, which throws FormatException, and that exception reaches
                    // the caller.
                    journalmasterinfo.VoucherDate = DateTime.Parse(rdr[2].ToString());
                    journalmasterinfo.Narration = rdr[3].ToString();
                    journalmasterinfo.Description = rdr[4].ToString();

                }
                rdr.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return journalmasterinfo;
        }
        /// <summary>
        /// Takes the voucher number alone; the affected-row count is discarded, so an unknown
        /// number raises no error here.
        /// </summary>
        public void JournalMasterDelete(String VoucherNumber)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalMasterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = VoucherNumber;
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
        /// Unlike InstallmentDetailsCount, failures are not turned into 0 here; they reach the
        /// caller.
        /// </summary>
        public decimal JournalMasterCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // The scalar is converted through its string form, so any numeric column type
                // parses; a null scalar makes ToString throw, and that is passed on to the caller.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        public void JournelDeleteAllByVoucherNumber(String VoucherNumber)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournelDeleteAllByVoucherNumber", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = VoucherNumber;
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
        /// For Bind All the JournalMasters between two dates
        /// </summary>
        public DataTable JournalMasterViewBetweenDates(DateTime _FromDate, DateTime _ToDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("JournalMasterViewBetweenDates", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Both bounds are passed as given, with their time of day; whether the ends are
                // inclusive is decided by the procedure.
                param = da.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime);
                param.Value = _FromDate;
                param = da.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                param.Value = _ToDate;
                da.Fill(dt);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable ReportJournelRegister(DateTime _FromDate, DateTime _ToDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("ReportJournelRegister", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime);
                param.Value = _FromDate;
                param = da.SelectCommand.Parameters.Add("@Todate", SqlDbType.DateTime);
                param.Value = _ToDate;                
                da.Fill(dt);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
