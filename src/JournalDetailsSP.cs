/*
 * Sends journal entry lines to and from SQL Server stored procedures: add, edit, a single view, a
 * full view, a view by voucher, deletes by line id or by voucher, and a count. Every method works
 * on the sqlcon connection inherited from DBConnection and leaves it closed on return, even when
 * the caller had it open. Add and Edit send the same seven typed parameters taken from a
 * JournalDetailsInfo, deletes send one id, and reads return a DataTable, a filled
 * JournalDetailsInfo or a decimal. Because sqlcon is shared by all methods of an instance,
 * overlapping calls on one instance would share the same connection, and one could close it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    //JournelDetailsId
    //VoucherNumber
    //AccountId
    //AccountType
    //DebitAmount
    //CreditAmount

    class JournalDetailsSP : DBConnection
    {
        // ADD
        public void JournalDetailsAdd(JournalDetailsInfo journaldetailsinfo)
        {
            // Like PromotionSP, each method opens sqlcon only when it is closed and always closes
            // it in finally. A failed write is rethrown to the caller; a failed read is caught
            // and dropped, so the call returns without a sign of it.
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalDetailsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                // The object created here is replaced at once. Each Parameters.Add returns the
                // parameter it creates, and the following line sets that parameter's value. For a
                // stored procedure SqlClient matches parameters by name, so the names, not their
                // order, must agree with the procedure.
                SqlParameter parameter = new SqlParameter();

                parameter = cmd.Parameters.Add("@journelDetailsId", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.JournelDetailsId;

                parameter = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.VoucherNumber;

                parameter = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.AccountId;

                parameter = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.AccountType;

                // Both amounts are sent on every line, so a debit-only line still passes whatever
                // CreditAmount holds, and the reverse.
                parameter = cmd.Parameters.Add("@debitAmount", SqlDbType.Decimal);
                parameter.Value = journaldetailsinfo.DebitAmount;

                parameter = cmd.Parameters.Add("@creditAmount", SqlDbType.Decimal);
                parameter.Value = journaldetailsinfo.CreditAmount;

                parameter = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.Description;

                // The affected-row count from ExecuteNonQuery is discarded, so the caller learns
                // only whether an exception was thrown, not whether a row was written.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // A bare throw keeps the original stack trace, and finally closes the connection
                // before the exception leaves the method.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        // Edit
        public void JournalDetailsEdit(JournalDetailsInfo journaldetailsinfo)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends exactly the names and types JournalDetailsAdd sends, and only the
                // procedure name differs, so a change to one parameter list normally needs the
                // same change in the other method.
                SqlCommand cmd = new SqlCommand("JournalDetailsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlParameter parameter = new SqlParameter();

                parameter = cmd.Parameters.Add("@journelDetailsId", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.JournelDetailsId;

                parameter = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.VoucherNumber;

                parameter = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.AccountId;

                parameter = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.AccountType;

                parameter = cmd.Parameters.Add("@debitAmount", SqlDbType.Decimal);
                parameter.Value = journaldetailsinfo.DebitAmount;

                parameter = cmd.Parameters.Add("@creditAmount", SqlDbType.Decimal);
                parameter.Value = journaldetailsinfo.CreditAmount;

                parameter = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = journaldetailsinfo.Description;

                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        // VIEW

        public DataTable JournalDetailsViewAll()
        {
            // Created before try, so the caller always gets a table. After a caught error it is
            // returned as it stands, and an error looks the same as a query with no rows.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("JournalDetailsViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        public JournalDetailsInfo JournalDetailsView(string journelDetailsId)
        {
            // Always returned, never null; with no matching row every property keeps its default.
            JournalDetailsInfo journaldetailsinfo = new JournalDetailsInfo();
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalDetailsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmd.Parameters.Add("@journelDetailsId", SqlDbType.VarChar);
                parameter.Value = journelDetailsId;

                SqlDataReader reader = cmd.ExecuteReader();
                // Columns are read by position 0 to 6, so the procedure must return them in the
                // order JournelDetailsId, VoucherNumber, AccountId, AccountType, DebitAmount,
                // CreditAmount, Description. Each row overwrites all seven properties, so with
                // several rows the last one wins.
                while (reader.Read())
                {
                    journaldetailsinfo.JournelDetailsId = reader[0].ToString();
                    journaldetailsinfo.VoucherNumber = reader[1].ToString();
                    journaldetailsinfo.AccountId = reader[2].ToString();
                    journaldetailsinfo.AccountType = reader[3].ToString();
                    // The amount round-trips through its string form in the current culture:
                    // 250.00 becomes "250.00" and parses back to 250.00m. A NULL column gives an
                    // empty string and decimal.Parse throws FormatException. The catch drops it,
                    // and the object comes back with that row's first four properties already set.
                    journaldetailsinfo.DebitAmount = decimal.Parse(reader[4].ToString());
                    journaldetailsinfo.CreditAmount = decimal.Parse(reader[5].ToString());
                    journaldetailsinfo.Description = reader[6].ToString();
                }
                reader.Close();
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return journaldetailsinfo;
        }


        // DELETE

        public void JournalDetailsDelete(string JournelDetailsId)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalDetailsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmd.Parameters.Add("@journelDetailsId", SqlDbType.VarChar);
                parameter.Value = JournelDetailsId;
                cmd.ExecuteNonQuery();
                // This Close and the one in finally both run on success. Close on an already
                // closed SqlConnection does nothing, so the second call is harmless.
                sqlcon.Close();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        // DELETE - BY VOUCHER NUMBER
        public void JournalDetailsDeleteByVoucherNumber(string _VoucherNumber)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalDetailsDeleteByVoucherNumber", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                parameter.Value = _VoucherNumber;
                cmd.ExecuteNonQuery();
                sqlcon.Close();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        // COUNT

        public decimal JournalDetailsCount()
        {
            // Stays 0 if anything fails, so a return of 0 can mean either that nothing was counted
            // or that an error occurred.
            decimal iCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("JournalDetailsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // A result of 42 becomes "42" and then 42m. If the procedure returns no rows,
                // ExecuteScalar gives null and ToString throws; a DBNull result gives an empty
                // string and decimal.Parse throws. Both exceptions are caught below and 0 is
                // returned.
                iCount = decimal.Parse(cmd.ExecuteScalar().ToString());
                sqlcon.Close();
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return iCount;
        }

        public DataTable JournalDetailsViewByVoucherNumber(string _VoucherNo)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("JournalDetailsViewByVoucherNumber", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                // The parameter goes on the adapter's SelectCommand because that is the command
                // Fill runs.
                parameter = da.SelectCommand.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                parameter.Value = _VoucherNo;                
                da.Fill(dtbl);
                sqlcon.Close();
            }
            catch (Exception e)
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
