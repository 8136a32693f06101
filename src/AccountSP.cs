/*
 * Runs the account stored procedures over the connection inherited from DBConnection, one command
 * per call. Each call passes AccountInfo fields as typed parameters and reads results back by
 * column position. Each method opens sqlcon only if it is closed and closes it in finally, so the
 * connection is closed after every call, even when the caller had it open before. Add, view all
 * and view swallow errors and return an empty id, an empty table or a blank AccountInfo; edit and
 * delete rethrow so the caller sees the failure. View reads back the same twelve fields, in the
 * same order, that add and edit send.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Wraps the account (ledger) stored procedures, like the other SP classes: each method opens
    /// the inherited connection when it is closed and closes it in finally.
    /// </summary>
    class AccountSP : DBConnection
    {
        /// <summary>
        /// Adds the account; the procedure makes the id and the method returns it ("" on failure).
        /// </summary>
        public string AccountAdd(AccountInfo accountinfo)
        {
            // Stays "" unless ExecuteScalar succeeds. If the procedure returns no row,
            // ExecuteScalar gives null, ToString throws and the catch leaves this "".
            string id = "";
            try
            {
                // Opened only when closed, since calling Open on a SqlConnection that is already
                // open throws.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                // For a stored procedure the parameters are matched by name, so the name and the
                // SQL type must agree with the procedure.
                sqlparam = sqlcmd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountGroupId;
                sqlparam = sqlcmd.Parameters.Add("@accountName", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountName;
                sqlparam = sqlcmd.Parameters.Add("@openingBalance", SqlDbType.Decimal);
                sqlparam.Value = accountinfo.OpeningBalance;
                // Credit is a bool sent as Bit; AccountView reads it back with bool.Parse.
                sqlparam = sqlcmd.Parameters.Add("@credit", SqlDbType.Bit);
                sqlparam.Value = accountinfo.Credit;
                sqlparam = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.Address;
                sqlparam = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.PhoneNumber;
                sqlparam = sqlcmd.Parameters.Add("@email", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.Email;
                sqlparam = sqlcmd.Parameters.Add("@bankName", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.BankName;
                sqlparam = sqlcmd.Parameters.Add("@accountNumber", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountNumber;
                sqlparam = sqlcmd.Parameters.Add("@contactNumber", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.ContactNumber;
                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.Description;
                // The first column of the first row the procedure returns is taken as the new
                // account id; a returned 17, for example, becomes "17".
                id = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception) { }
            finally
            {
                // Runs on success and on failure alike, so sqlcon is closed whenever the method
                // returns.
                sqlcon.Close();
            }
            return id;
        }

        /// <summary>
        /// Updates the account with the AccountId that is sent, using the same eleven fields as
        /// AccountAdd after the id. Any SQL error is rethrown once the connection is closed.
        /// </summary>
        public void AccountEdit(AccountInfo accountinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                // Unlike in AccountAdd, the id is sent here, first.
                sqlparam = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountId;
                sqlparam = sqlcmd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountGroupId;
                sqlparam = sqlcmd.Parameters.Add("@accountName", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountName;
                sqlparam = sqlcmd.Parameters.Add("@openingBalance", SqlDbType.Decimal);
                sqlparam.Value = accountinfo.OpeningBalance;
                sqlparam = sqlcmd.Parameters.Add("@credit", SqlDbType.Bit);
                sqlparam.Value = accountinfo.Credit;
                sqlparam = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.Address;
                sqlparam = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.PhoneNumber;
                sqlparam = sqlcmd.Parameters.Add("@email", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.Email;
                sqlparam = sqlcmd.Parameters.Add("@bankName", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.BankName;
                sqlparam = sqlcmd.Parameters.Add("@accountNumber", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.AccountNumber;
                sqlparam = sqlcmd.Parameters.Add("@contactNumber", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.ContactNumber;
                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = accountinfo.Description;
                // The affected-row count is not read, so an id that matches no account ends
                // without an error.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception) { throw; }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Every account: the columns of tbl_Account in order, then AccountGroupName.
        /// </summary>
        public DataTable AccountViewAll()
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccountViewAll", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill builds the columns from the procedure's result. On failure the empty catch
                // returns the table as Fill left it, usually with no columns and no rows.
                sqldataadapter.Fill(datatable);
            }
            catch (Exception) { }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// Loads one account by id. Fields are read by position 0 to 11, in the order AccountAdd
        /// sends them, with the id first.
        /// </summary>
        public AccountInfo AccountView(string accountId)
        {
            AccountInfo accountinfo = new AccountInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                sqlparam.Value = accountId;
                // If several rows come back, each one overwrites the last, so the final row wins.
                // With no rows the AccountInfo keeps its defaults.
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    accountinfo.AccountId = sqldr[0].ToString();
                    accountinfo.AccountGroupId = sqldr[1].ToString();
                    accountinfo.AccountName = sqldr[2].ToString();
                    // A NULL balance reads as "", which makes decimal.Parse throw. The catch then
                    // returns the info filled only up to this field.
                    accountinfo.OpeningBalance = decimal.Parse(sqldr[3].ToString());
                    // A SQL bit reads as "True" or "False", which bool.Parse accepts.
                    accountinfo.Credit = bool.Parse(sqldr[4].ToString());
                    accountinfo.Address = sqldr[5].ToString();
                    accountinfo.PhoneNumber = sqldr[6].ToString();
                    accountinfo.Email = sqldr[7].ToString();
                    accountinfo.BankName = sqldr[8].ToString();
                    accountinfo.AccountNumber = sqldr[9].ToString();
                    accountinfo.ContactNumber = sqldr[10].ToString();
                    accountinfo.Description = sqldr[11].ToString();
                }
                // Skipped when a field throws; in that case closing sqlcon in finally also ends
                // the reader.
                sqldr.Close();
            }
            catch (Exception) { }
            finally
            {
                sqlcon.Close();
            }
            return accountinfo;
        }

        /// <summary>
        /// Deletes the account by id; errors reach the caller after the connection is closed.
        /// </summary>
        public void AccountDelete(string accountId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                sqlparam.Value = accountId;
                // The affected-row count is ignored, so deleting an id that does not exist is
                // silent.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception) { throw; }
            finally
            {
                sqlcon.Close();
            }
        }
    }
}
