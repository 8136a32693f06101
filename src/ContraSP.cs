/*
 * Runs the contra-voucher stored procedures on SQL Server through the sqlcon connection that
 * ContraSP inherits from DBConnection. ContraInfo values go in, and ContraInfo objects or
 * DataTables come out. Every method opens sqlcon if it is closed, builds a stored-procedure
 * command or adapter, runs it, and closes sqlcon in a finally block. Calls on one instance share
 * that connection, so one call's Close ends any other call's use of it. The write, single-read and
 * count methods rethrow errors, while the three DataTable methods catch and discard them.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
    class ContraSP : DBConnection
    {
        #region ContraAdd
        /// <summary>
        /// Inserts one voucher through the ContraAdd procedure. Any exception is passed on to the
        /// caller, so a failed insert is reported.
        /// </summary>
        public void ContraAdd(ContraInfo contrainfo)
        {
            // The try exists for the finally. The catch uses a bare throw, which keeps the
            // original stack trace, and the finally closes sqlcon either way.
            try
            {
                // Only a Closed connection is opened. A connection that is already open is reused,
                // and it is still closed at the end of this call.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ContraAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // Each Add returns the new parameter, so param is only a handle for setting Value.
                // The names must match the procedure's parameters, because SqlClient passes
                // stored-procedure parameters by name, not by position.
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = contrainfo.VoucherNumber;

                param = cmd.Parameters.Add("@bankAccountId", SqlDbType.VarChar);
                param.Value = contrainfo.BankAccountId;

                param = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = contrainfo.AccountId;

                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = contrainfo.CurrencyId;

                param = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = contrainfo.AccountType;

                // A date earlier than the SQL datetime minimum of 1753, which includes an unset
                // DateTime.MinValue, makes ExecuteNonQuery throw.
                param = cmd.Parameters.Add("@voucherDate", SqlDbType.DateTime);
                param.Value = contrainfo.VoucherDate;

                param = cmd.Parameters.Add("@deposit", SqlDbType.Bit);
                param.Value = contrainfo.Deposit;

                param = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = contrainfo.Amount;

                param = cmd.Parameters.Add("@chequeNumber", SqlDbType.VarChar);
                param.Value = contrainfo.ChequeNumber;

                param = cmd.Parameters.Add("@chequeDate", SqlDbType.DateTime);
                param.Value = contrainfo.ChequeDate;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = contrainfo.Description;

                // The rows-affected count is not checked, so a procedure that inserts nothing
                // still returns normally.
                cmd.ExecuteNonQuery();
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
        #endregion

        #region ContraEdit
        /// <summary>
        /// Updates the voucher identified by VoucherNumber through ContraEdit. The parameter set
        /// mirrors ContraAdd, and failures are passed on the same way.
        /// </summary>
        public void ContraEdit(ContraInfo contrainfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ContraEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = contrainfo.VoucherNumber;

                param = cmd.Parameters.Add("@bankAccountId", SqlDbType.VarChar);
                param.Value = contrainfo.BankAccountId;

                param = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = contrainfo.AccountId;

                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = contrainfo.CurrencyId;

                param = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = contrainfo.AccountType;

                param = cmd.Parameters.Add("@voucherDate", SqlDbType.DateTime);
                param.Value = contrainfo.VoucherDate;

                param = cmd.Parameters.Add("@deposit", SqlDbType.Bit);
                param.Value = contrainfo.Deposit;

                param = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = contrainfo.Amount;

                param = cmd.Parameters.Add("@chequeNumber", SqlDbType.VarChar);
                param.Value = contrainfo.ChequeNumber;

                param = cmd.Parameters.Add("@chequeDate", SqlDbType.DateTime);
                param.Value = contrainfo.ChequeDate;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = contrainfo.Description;

                // The row count is ignored here too, so an unknown voucher number returns normally
                // unless the procedure raises an error.
                cmd.ExecuteNonQuery();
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
        #endregion

        #region ContraViewAll
        /// <summary>
        /// Returns every row the ContraViewAll procedure selects, with columns as that procedure
        /// defines them. Errors are caught and dropped, so a failure gives back an empty or partly
        /// filled table that the caller cannot tell apart from a real result.
        /// </summary>
        public DataTable ContraViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter uses the already open sqlcon. Fill leaves an open connection open,
                // so the finally is what closes it.
                SqlDataAdapter da = new SqlDataAdapter("ContraViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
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
        #endregion

        #region ContraView
        /// <summary>
        /// Loads one voucher into a new ContraInfo. With no matching row, the object comes back
        /// with default values rather than null. With several rows, each overwrites the last, so
        /// the last row wins.
        /// </summary>
        public ContraInfo ContraView(string voucherNumber)
        {
            ContraInfo contrainfo = new ContraInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ContraView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = voucherNumber;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Columns are read by position, so the procedure must return them in exactly
                    // this order, from 0 for the voucher number through 10 for the description.
                    contrainfo.VoucherNumber = dr[0].ToString();
                    contrainfo.BankAccountId = dr[1].ToString();
                    contrainfo.AccountId = dr[2].ToString();
                    contrainfo.CurrencyId = dr[3].ToString();
                    contrainfo.AccountType = dr[4].ToString();
                    // Values go through ToString and Parse in the current culture. A NULL date,
                    // flag or amount column cannot be parsed. The exception then reaches the
                    // caller.
                    contrainfo.VoucherDate = DateTime.Parse(dr[5].ToString());
                    // A bit column reads as a bool whose text is True or False, which bool.Parse
                    // accepts. A column returning 1 or 0 as a number would make it throw.
                    contrainfo.Deposit = bool.Parse(dr[6].ToString());
                    contrainfo.Amount = decimal.Parse(dr[7].ToString());
                    contrainfo.ChequeNumber = dr[8].ToString();
                    contrainfo.ChequeDate = DateTime.Parse(dr[9].ToString());
                    contrainfo.Description = dr[10].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return contrainfo;
        }
        #endregion

        #region ContraDelete
        /// <summary>
        /// Removes one voucher by number through ContraDelete. Errors are passed on to the caller.
        /// </summary>
        public void ContraDelete(string VoucherNumber)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ContraDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = VoucherNumber;

                // Nothing here checks that the voucher existed. With no matching row the call
                // returns normally unless the procedure raises an error.
                cmd.ExecuteNonQuery();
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
        #endregion

        #region ContraCount
        /// <summary>
        /// Returns the scalar from ContraCount as a decimal. An empty result makes ExecuteScalar
        /// return null, and that, a non-numeric value or any other failure is passed on to the
        /// caller.
        /// </summary>
        public decimal ContraCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ContraCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar yields the first column of the first row. That value is turned
                // into text and parsed back, so a scalar 12 becomes "12" and then 12m.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        #endregion

        #region ContraDeleteAll
        public void ContraDeleteAll(string VoucherNumber)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ContraVoucherDeleteAll", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = VoucherNumber;

                cmd.ExecuteNonQuery();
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
        #endregion

        #region ContraViewBetweenDates
        public DataTable ContraViewBetweenDates(DateTime _From, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("ContraViewBetweenDates", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // The parameters go on the adapter's SelectCommand because Fill runs that command.
                param = da.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime);
                param.Value = _From;

                param = da.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                param.Value = _To;

                da.Fill(dt);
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
        #endregion

        #region ReportContraAll
        /// <summary>
        /// Returns report rows for a date range narrowed by account type. It handles errors like
        /// the other DataTable methods, so a failure returns an empty table.
        /// </summary>
        public DataTable ReportContraAll(DateTime _From, DateTime _To, string _AccType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("ReportContraAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@Fromdate", SqlDbType.DateTime);
                param.Value = _From;

                param = da.SelectCommand.Parameters.Add("@Todate", SqlDbType.DateTime);
                param.Value = _To;

                // SqlClient treats a null Value as a parameter that was not supplied, so a null
                // _AccType leaves @accountType to whatever default the procedure declares.
                param = da.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = _AccType;

                da.Fill(dt);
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
        #endregion

    }
}
