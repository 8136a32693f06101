/*
 * Wraps the SQL Server stored procedures for account postings and account reports. Each public
 * method builds one command or adapter on the inherited sqlcon connection, binds its arguments as
 * named parameters and runs it. Every method opens sqlcon only when its State is Closed and closes
 * it in finally, so each call leaves the connection closed even after an error. All methods on one
 * instance share that connection, so their calls have to run one after another. Write and
 * single-record methods rethrow failures to the caller, while the DataTable and count methods
 * catch every exception and return the table or count as it stands.
 */
using CampusAutomation;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Holds no fields of its own; every method uses sqlcon from DBConnection, so a result depends
    /// only on the arguments and the database.
    /// </summary>
    class AccountPostingSP:DBConnection
    {
        /// <summary>
        /// Sends all ten AccountPostingInfo values to the AccountPostingAdd procedure; none of them
        /// is checked here before the procedure runs.
        /// </summary>
        public void AccountPostingAdd(AccountPostingInfo accountpostinginfo)
        {
            try
            {
                // Opens only from Closed. A connection already Open is reused, and any other
                // state, such as Broken, is left as is, so executing the command then throws.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                // Parameter names must match the procedure's declared names. VarChar parameters
                // are added without a size, so SqlClient takes the length from each value.
                param = sqlcmd.Parameters.Add("@accountPostingId", SqlDbType.VarChar);
                param.Value = accountpostinginfo.AccountPostingId;

                param = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = accountpostinginfo.VoucherNumber;

                param = sqlcmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = accountpostinginfo.CurrencyId;

                param = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = accountpostinginfo.AccountId;

                param = sqlcmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = accountpostinginfo.AccountType;

                param = sqlcmd.Parameters.Add("@particular", SqlDbType.VarChar);
                param.Value = accountpostinginfo.Particular;

                // Credit and Debit go out as Decimal with precision and scale left unset, so they
                // are inferred from each value.
                param = sqlcmd.Parameters.Add("@postingDate", SqlDbType.DateTime);
                param.Value = accountpostinginfo.PostingDate;

                param = sqlcmd.Parameters.Add("@credit", SqlDbType.Decimal);
                param.Value = accountpostinginfo.Credit;

                param = sqlcmd.Parameters.Add("@debit", SqlDbType.Decimal);
                param.Value = accountpostinginfo.Debit;

                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = accountpostinginfo.Description;

                // The affected-row count is discarded, so this method reports no difference
                // between writing one row and writing none.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, and the finally block still closes
                // the connection before the exception reaches the caller.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed after every call,
                // even if the caller had opened it beforehand.
                sqlcon.Close();
            }
        }

        public void AccountPostingEdit(AccountPostingInfo accountpostinginfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

              
                param = sqlcmd.Parameters.Add("@accountPostingId", SqlDbType.VarChar);
                param.Value = accountpostinginfo.AccountPostingId;

                param = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = accountpostinginfo.VoucherNumber;


                param = sqlcmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = accountpostinginfo.CurrencyId;

                param = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = accountpostinginfo.AccountId;

                param = sqlcmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = accountpostinginfo.AccountType;

                param = sqlcmd.Parameters.Add("@particular", SqlDbType.VarChar);
                param.Value = accountpostinginfo.Particular;

                param = sqlcmd.Parameters.Add("@postingDate", SqlDbType.DateTime);
                param.Value = accountpostinginfo.PostingDate;

                param = sqlcmd.Parameters.Add("@credit", SqlDbType.Decimal);
                param.Value = accountpostinginfo.Credit;

                param = sqlcmd.Parameters.Add("@debit", SqlDbType.Decimal);
                param.Value = accountpostinginfo.Debit;

                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = accountpostinginfo.Description;

                // As in the add path, the row count is ignored. Editing an id that matches no row
                // raises no error here unless the procedure raises one.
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
        /// Returns every row produced by AccountPostingViewAll, with column names and order taken
        /// from the procedure.
        /// </summary>
        public DataTable AccountPostingViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter gets the procedure name as its select text. CommandType must be
                // StoredProcedure before Fill, or the name would be sent as plain SQL text.
                SqlDataAdapter sqlda = new SqlDataAdapter("AccountPostingViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                // If Open or Fill throws, the catch below discards the exception and dtbl is
                // returned. An empty table therefore comes back both when there are no rows and
                // when the query fails.
                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Filters by voucher number and particular together; both strings are passed unchanged to
        /// AccountPostingViewByVoucher, and failures yield the table as it stands.
        /// </summary>
        public DataTable AccountPostingViewByVoucher(string voucherNo,string particular)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("AccountPostingViewByVoucher", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                // These parameters sit on the adapter's SelectCommand, because Fill executes that
                // command.
                param = sqlda.SelectCommand.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = voucherNo;

                param = sqlda.SelectCommand.Parameters.Add("@particular", SqlDbType.VarChar);
                param.Value = particular;

                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Loads one posting by reading columns 0 to 9 by position, so the procedure's column order
        /// must match the property order used below.
        /// </summary>
        public AccountPostingInfo AccountPostingView(string accountPostingId)
        {
            // Created before the query, so an id with no matching row returns this fresh object
            // unchanged rather than null.
            AccountPostingInfo AccountPostingInfo = new AccountPostingInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlcmd.Parameters.Add("@accountPostingId", SqlDbType.VarChar);
                param.Value = accountPostingId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                // Every row overwrites the same object, so if the procedure returns several rows
                // the last one wins.
                while (sqldr.Read())
                {
                    AccountPostingInfo.AccountPostingId = sqldr[0].ToString();
                    AccountPostingInfo.VoucherNumber = sqldr[1].ToString();
                    AccountPostingInfo.CurrencyId = sqldr[2].ToString();
                    AccountPostingInfo.AccountId = sqldr[3].ToString();
                    AccountPostingInfo.AccountType = sqldr[4].ToString();
                    AccountPostingInfo.Particular = sqldr[5].ToString();
                    // DateTime.Parse and decimal.Parse work on the text form of the column, with
                    // the current culture used for both ToString and Parse. A NULL column becomes
                    // an empty string, and the parse throws FormatException, which the catch
                    // rethrows. For example, a credit of 250.75 becomes the text 250.75 and parses
                    // back to 250.75m.
                    AccountPostingInfo.PostingDate =DateTime.Parse(sqldr[6].ToString());
                    AccountPostingInfo.Credit = decimal.Parse(sqldr[7].ToString());
                    AccountPostingInfo.Debit = decimal.Parse(sqldr[8].ToString());
                    AccountPostingInfo.Description = sqldr[9].ToString();
                }
                // This is reached only when reading and parsing succeed; after a throw, the
                // finally block closes the connection instead.
                sqldr.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return AccountPostingInfo;
        }

        /// <summary>
        /// Uses the same position-based mapping as AccountPostingView but keyed by account id. If
        /// AccountPostingViewByAccountId returns several rows, only the last row read ends up in
        /// the returned object.
        /// </summary>
        public AccountPostingInfo AccountPostingViewByAccountId(string pAccountId)
        {
            AccountPostingInfo AccountPostingInfo = new AccountPostingInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingViewByAccountId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = pAccountId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    AccountPostingInfo.AccountPostingId = sqldr[0].ToString();
                    AccountPostingInfo.VoucherNumber = sqldr[1].ToString();
                    AccountPostingInfo.CurrencyId = sqldr[2].ToString();
                    AccountPostingInfo.AccountId = sqldr[3].ToString();
                    AccountPostingInfo.AccountType = sqldr[4].ToString();
                    AccountPostingInfo.Particular = sqldr[5].ToString();
                    AccountPostingInfo.PostingDate = DateTime.Parse(sqldr[6].ToString());
                    AccountPostingInfo.Credit = decimal.Parse(sqldr[7].ToString());
                    AccountPostingInfo.Debit = decimal.Parse(sqldr[8].ToString());
                    AccountPostingInfo.Description = sqldr[9].ToString();
                }
                sqldr.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return AccountPostingInfo;
        }

        /// <summary>
        /// Runs the same AccountPostingViewByAccountId procedure but keeps every row in a
        /// DataTable, and failures yield the table rather than an exception.
        /// </summary>
        public DataTable AccountPostingViewByAccountIdInDatatable(string _accountId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("AccountPostingViewByAccountId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = _accountId;

                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        public void AccountPostingDelete(string AccountPostingId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlcmd.Parameters.Add("@accountPostingId", SqlDbType.VarChar);
                param.Value = AccountPostingId;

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

        public void AccountPostingDeleteByVoucher(string voucherNo,string particular)
        {
            try
            {   
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingDeleteByVoucher", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = voucherNo;

                param = sqlcmd.Parameters.Add("@particular", SqlDbType.VarChar);
                param.Value = particular;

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
        /// Returns the scalar from AccountPostingCount as a decimal; 0 comes back both for a count
        /// of zero and for any failure.
        /// </summary>
        public decimal AccountPostingCount()
        {
            decimal x = new decimal(0);
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar goes through ToString and decimal.Parse, so a result of 42 gives the
                // text 42 and then 42m. A null result throws NullReferenceException, and a DBNull
                // gives an empty string that fails to parse. Both are caught, which leaves x at 0.
                x = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return x;
        }
        public void AccountPostingDeleteByVoucherNoAndPerticulars(string _VNo, string _Particulars)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountPostingDeleteByVoucherNumberAndPerticular", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                param.Value = _VNo;

                param = sqlcmd.Parameters.Add("@particular", SqlDbType.VarChar);
                param.Value = _Particulars;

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

        //#################################Account Report#######################################
        public DataTable DayBookViewAll(DateTime pPostingDate, string pAccountType, string pCurrencyId)
        {
            // Binds date, account type and currency to DayBookViewAll. The currency parameter is
            // named @cCurrencyId here, not @currencyId as in the posting methods, and it must
            // match the procedure's declaration.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("DayBookViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                // The DateTime is sent with its time part as given; any comparison by whole day is
                // left to the procedure.
                param = sqlda.SelectCommand.Parameters.Add("@postingDate", SqlDbType.DateTime);
                param.Value = pPostingDate; 
                
                param = sqlda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = pAccountType;

                param = sqlda.SelectCommand.Parameters.Add("@cCurrencyId", SqlDbType.VarChar);
                param.Value = pCurrencyId;
                
                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        public DataTable DayBookViewAllByParticular(DateTime pPostingDate, string pAccountType, string pCurrencyId,string pParticular)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("DayBookViewAllByParticular", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@postingDate", SqlDbType.DateTime);
                param.Value = pPostingDate;

                param = sqlda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = pAccountType;

                param = sqlda.SelectCommand.Parameters.Add("@cCurrencyId", SqlDbType.VarChar);
                param.Value = pCurrencyId;

                param = sqlda.SelectCommand.Parameters.Add("@cParticular", SqlDbType.VarChar);
                param.Value = pParticular;

                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Takes no arguments and returns whatever ParticularViewAll yields, or the table as it
        /// stands if the call fails.
        /// </summary>
        public DataTable ParticularViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ParticularViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        public DataTable TrialBlanceView(DateTime pPostingDate, DateTime _Mindate, string pAccountType, string pCurrencyId, string pAccountGroup)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("TrialBlanceView", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@postingDate", SqlDbType.DateTime);
                param.Value = pPostingDate;

                param = sqlda.SelectCommand.Parameters.Add("@minDate", SqlDbType.DateTime);
                param.Value = _Mindate;

                param = sqlda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = pAccountType;

                param = sqlda.SelectCommand.Parameters.Add("@cCurrencyId", SqlDbType.VarChar);
                param.Value = pCurrencyId;

                // The pAccountGroup argument is bound under the name @accountGroupId expected by
                // TrialBlanceView.
                param = sqlda.SelectCommand.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                param.Value = pAccountGroup;

                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Returns the table from MinDateOfAcademicYear; its columns and row count come from the
        /// procedure, and the table is returned as it stands if the call fails.
        /// </summary>
        public DataTable MinDateOfAcademicYear()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("MinDateOfAcademicYear", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqlda.Fill(dtbl);
            }
            catch (Exception ex)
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
