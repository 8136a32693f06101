/*
 * Wraps the payment and receipt stored procedures, one per public method, each mapping between a
 * PaymentReceiptInfo, a DataTable or a decimal and that procedure's parameters or result. Every
 * method shares the sqlcon connection inherited from DBConnection. Each one opens it only if it is
 * closed and always closes it in finally, so calls on one instance must not overlap. Add, Edit,
 * Delete and Count pass any database error on to the caller. The list reads and PaymentReceiptView
 * catch errors and return whatever they had built before the failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Has no fields of its own; every method works through the single sqlcon field from the base
    /// class rather than a connection per call.
    /// </summary>
    class PaymentReceiptSP : DBConnection
    {

        /// <summary>
        /// Sends all eleven fields of the info object to the PaymentReceiptAdd procedure. A stored
        /// procedure command binds parameters by name, so each string here must match the
        /// procedure's declared name, and a mismatch fails only at execution. The affected row
        /// count is not read, so failure reaches the caller only as an exception.
        /// </summary>
        public void PaymentReceiptAdd(PaymentReceiptInfo paymentreceiptinfo)
        {
            try
            {
                // A connection that is already open is reused rather than reopened, but the
                // finally block closes it either way, even if the caller opened it.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentReceiptAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                // Parameters.Add returns the new parameter, and sqlp is re-pointed to it so the
                // next line sets that parameter's value.
                sqlp = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.VoucherNumber;
                sqlp = sqlcmd.Parameters.Add("@accountIdFrom", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.AccountIdFrom;
                sqlp = sqlcmd.Parameters.Add("@accountIdTo", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.AccountIdTo;
                sqlp = sqlcmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.CurrencyId;
                sqlp = sqlcmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.AccountType;
                sqlp = sqlcmd.Parameters.Add("@voucherDate", SqlDbType.DateTime);
                sqlp.Value = paymentreceiptinfo.VoucherDate;
                sqlp = sqlcmd.Parameters.Add("@payment", SqlDbType.Bit);
                sqlp.Value = paymentreceiptinfo.Payment;
                sqlp = sqlcmd.Parameters.Add("@chequeNumber", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.ChequeNumber;
                // SqlDbType.DateTime holds only dates from 1753 onward, so an earlier value such
                // as DateTime.MinValue makes ExecuteNonQuery throw.
                sqlp = sqlcmd.Parameters.Add("@chequeDate", SqlDbType.DateTime);
                sqlp.Value = paymentreceiptinfo.ChequeDate;
                sqlp = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlp.Value = paymentreceiptinfo.Amount;
                sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.Description;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Rethrowing with a bare throw keeps the original stack trace, and the finally
                // block closes the connection before the exception reaches the caller.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Takes the same eleven parameters as PaymentReceiptAdd. The voucher number is sent like
        /// any other field, so the procedure decides which stored row it changes.
        /// </summary>
        public void PaymentReceiptEdit(PaymentReceiptInfo paymentreceiptinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentReceiptEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.VoucherNumber;
                sqlp = sqlcmd.Parameters.Add("@accountIdFrom", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.AccountIdFrom;
                sqlp = sqlcmd.Parameters.Add("@accountIdTo", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.AccountIdTo;
                sqlp = sqlcmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.CurrencyId;
                sqlp = sqlcmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.AccountType;
                sqlp = sqlcmd.Parameters.Add("@voucherDate", SqlDbType.DateTime);
                sqlp.Value = paymentreceiptinfo.VoucherDate;
                sqlp = sqlcmd.Parameters.Add("@payment", SqlDbType.Bit);
                sqlp.Value = paymentreceiptinfo.Payment;
                sqlp = sqlcmd.Parameters.Add("@chequeNumber", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.ChequeNumber;
                sqlp = sqlcmd.Parameters.Add("@chequeDate", SqlDbType.DateTime);
                sqlp.Value = paymentreceiptinfo.ChequeDate;
                sqlp = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlp.Value = paymentreceiptinfo.Amount;
                sqlp = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlp.Value = paymentreceiptinfo.Description;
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
        /// Returns every row the procedure yields, with columns taken from its result set. Errors
        /// are caught and dropped, so a failed query and an empty result both come back as an empty
        /// table.
        /// </summary>
        public DataTable PaymentReceiptViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("PaymentReceiptViewAll", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill opens and closes a connection itself only when it finds it closed. Here it
                // is already open, so Fill leaves it open and the finally block closes it.
                sqldtapt.Fill(dt);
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

        public DataTable PaymentViewAll(bool pPayment)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("PaymentViewAll", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqldtapt.SelectCommand.Parameters.Add("@payment", SqlDbType.Bit);
                sqlp.Value = pPayment;
                sqldtapt.Fill(dt);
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

        public DataTable PaymentReceiptViewAllByType(bool pPayment, string pVoucherType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("PaymentViewAllType", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqldtapt.SelectCommand.Parameters.Add("@payment", SqlDbType.Bit);
                sqlp.Value = pPayment;
                sqlp = sqldtapt.SelectCommand.Parameters.Add("@type", SqlDbType.VarChar);
                sqlp.Value = pVoucherType;
                sqldtapt.Fill(dt);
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

        public DataTable PaymentReceiptViewTypeBetweenDates(DateTime fromDate, DateTime toDate, bool payment, string pType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("PaymentReceiptViewTypeBetweenDates", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqldtapt.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlp.Value = fromDate;
                sqlp = sqldtapt.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                sqlp.Value = toDate;
                sqlp = sqldtapt.SelectCommand.Parameters.Add("@payment", SqlDbType.Bit);
                sqlp.Value = payment;
                sqlp = sqldtapt.SelectCommand.Parameters.Add("@type", SqlDbType.VarChar);
                sqlp.Value = pType;
                sqldtapt.Fill(dt);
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

        public DataTable PaymentReceiptViewBetweenDates(DateTime fromDate, DateTime toDate, bool vouchername)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldtapt = new SqlDataAdapter("PaymentReceiptViewBetweenDates", sqlcon);
                sqldtapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqldtapt.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlp.Value = fromDate;
                sqlp = sqldtapt.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                sqlp.Value = toDate;
                sqlp = sqldtapt.SelectCommand.Parameters.Add("@payment", SqlDbType.Bit);
                sqlp.Value = vouchername;
                sqldtapt.Fill(dt);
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

        /// <summary>
        /// Builds one PaymentReceiptInfo from the procedure's rows, reading columns by position 0
        /// to 10, so the procedure's column order must match these indexes. If several rows come
        /// back, each pass overwrites the fields and the last row wins. If none come back, a
        /// default object is returned rather than null, so callers cannot detect a missing voucher
        /// by a null check.
        /// </summary>
        public PaymentReceiptInfo PaymentReceiptView(string voucherNumber)
        {
            PaymentReceiptInfo paymentreceiptinfo = new PaymentReceiptInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentReceiptView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                sqlp.Value = voucherNumber;
                SqlDataReader sqldtreader = sqlcmd.ExecuteReader();
                while (sqldtreader.Read())
                {
                    paymentreceiptinfo.VoucherNumber = sqldtreader[0].ToString();
                    paymentreceiptinfo.AccountIdFrom = sqldtreader[1].ToString();
                    paymentreceiptinfo.AccountIdTo = sqldtreader[2].ToString();
                    paymentreceiptinfo.CurrencyId = sqldtreader[3].ToString();
                    paymentreceiptinfo.AccountType = sqldtreader[4].ToString();
                    // The date is turned into text and parsed back using the current culture, so
                    // both steps must use the same culture. A null date is skipped and the
                    // default is kept.
                    if (sqldtreader[5] != DBNull.Value)
                        paymentreceiptinfo.VoucherDate = DateTime.Parse(sqldtreader[5].ToString());
                    // A bit column reads as a bool whose text is "True" or "False", which
                    // bool.Parse accepts. A null gives an empty string, the parse throws, and the
                    // caught exception leaves this field and every later one at its default.
                    paymentreceiptinfo.Payment = bool.Parse(sqldtreader[6].ToString());
                    paymentreceiptinfo.ChequeNumber = sqldtreader[7].ToString();
                    // A voucher with no cheque date stored as null keeps the default cheque date,
                    // and the later fields are still read.
                    if (sqldtreader[8] != DBNull.Value)
                        paymentreceiptinfo.ChequeDate = DateTime.Parse(sqldtreader[8].ToString());
                    // The amount also round-trips through text. For example, 1250.50 becomes
                    // "1250.50" and parses back to 1250.50 under the same culture, while a null
                    // gives an empty string and throws.
                    paymentreceiptinfo.Amount = decimal.Parse(sqldtreader[9].ToString());
                    paymentreceiptinfo.Description = sqldtreader[10].ToString();
                }
                // Reached only on success; if a parse throws, the reader is still open when the
                // finally block closes the connection.
                sqldtreader.Close();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            // Returned even after an error, holding the fields that were set before it.
            return paymentreceiptinfo;
        }

        /// <summary>
        /// The affected row count is ignored, so deleting a voucher number that matches no row
        /// completes without any sign.
        /// </summary>
        public void PaymentReceiptDelete(string VoucherNumber)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentReceiptDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();

                sqlp = sqlcmd.Parameters.Add("@voucherNumber", SqlDbType.VarChar);
                sqlp.Value = VoucherNumber;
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
        /// Returns the voucher count from the procedure. A failed call or a null scalar is passed on
        /// to the caller.
        /// </summary>
        public decimal PaymentReceiptCount()
        {
            // The zero is only a starting value: errors are rethrown, so the method either returns
            // the parsed scalar or throws.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentReceiptCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar yields the first column of the first row, and the text round trip
                // turns, say, an int 42 into 42m.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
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

    }
}
