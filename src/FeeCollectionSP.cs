/*
 * Moves fee collection data between the application and SQL Server stored procedures, one
 * procedure per method, most of them named like their method. Writes map FeeCollectionInfo
 * properties to typed, named parameters. Reads come back as a filled FeeCollectionInfo, a
 * DataTable from a SqlDataAdapter, or a decimal parsed from a scalar. The methods share only the
 * connection inherited from DBConnection, so no call depends on another having run first. Report
 * queries filter by semester division, receipt number, installment, date range, currency, account
 * type, fee head or course.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for fee collection records over the inherited sqlcon. Every method opens the
    /// connection only if it is Closed and closes it in finally, so no call leaves it open for the
    /// next one. The add, edit, delete, view and receipt existence methods rethrow any exception.
    /// The other methods catch all exceptions and return normally with a default result: an empty
    /// table or zero. Their callers cannot tell a failure from an empty result.
    /// </summary>
    class FeeCollectionSP : DBConnection
    {
        # region Methods
        # region AddNew
        /// <summary>
        /// Calls FeeCollectionAdd with thirteen parameters. With CommandType.StoredProcedure,
        /// SqlClient binds parameters by name, so each name must match the procedure's own
        /// parameter names; their order here does not matter. If anything fails, no row is written
        /// and the exception is passed to the caller.
        /// </summary>
        public void FeeCollectionAdd(FeeCollectionInfo feecollectioninfo)
        {
            try
            {
                // Open is called only from Closed, because calling Open on an SqlConnection that
                // is already open throws InvalidOperationException.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionAdd", sqlcon);
                // StoredProcedure makes SqlClient treat the command text as a procedure name
                // rather than as SQL, and send the parameters by name.
                cmd.CommandType = CommandType.StoredProcedure;



                SqlParameter paramFeeCollectionId = new SqlParameter();
                // Parameters.Add returns the parameter it creates and attaches, so this assignment
                // replaces the object made on the line above. The Value set next goes on the
                // parameter the command will send.
                paramFeeCollectionId = cmd.Parameters.Add("@feeCollectionId", SqlDbType.VarChar);
                // If FeeCollectionId is null, SqlClient leaves this parameter out of the call
                // instead of sending SQL NULL. The procedure then uses its default or raises an
                // error, and that error is rethrown. The same holds for each string parameter
                // below.
                paramFeeCollectionId.Value = feecollectioninfo.FeeCollectionId;

                SqlParameter paramStudentId = new SqlParameter();
                paramStudentId = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                paramStudentId.Value = feecollectioninfo.StudentId;

                SqlParameter paramFeeInstallmentId = new SqlParameter();
                // No Size is set for VarChar, so SqlClient takes the size from the length of the
                // value sent.
                paramFeeInstallmentId = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                paramFeeInstallmentId.Value = feecollectioninfo.FeeInstallmentId;

                SqlParameter paramCurrencyId = new SqlParameter();
                paramCurrencyId = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                paramCurrencyId.Value = feecollectioninfo.CurrencyId;

                SqlParameter paramPaidAmount = new SqlParameter();
                // No Precision or Scale is set, so SqlClient derives them from the decimal value.
                paramPaidAmount = cmd.Parameters.Add("@paidAmount", SqlDbType.Decimal);
                paramPaidAmount.Value = feecollectioninfo.PaidAmount;

                SqlParameter paramCollectionDate = new SqlParameter();
                paramCollectionDate = cmd.Parameters.Add("@collectionDate", SqlDbType.DateTime);
                // An unset CollectionDate is DateTime.MinValue, which lies outside the range of
                // SQL datetime, so the call fails and the error reaches the caller.
                paramCollectionDate.Value = feecollectioninfo.CollectionDate;

                SqlParameter paramPaymentMode = new SqlParameter();
                paramPaymentMode = cmd.Parameters.Add("@paymentMode", SqlDbType.VarChar);
                paramPaymentMode.Value = feecollectioninfo.PaymentMode;

                SqlParameter paramCheckDraftNumber = new SqlParameter();
                paramCheckDraftNumber = cmd.Parameters.Add("@checkDraftNumber", SqlDbType.VarChar);
                paramCheckDraftNumber.Value = feecollectioninfo.CheckDraftNumber;


                SqlParameter paramAccountId = new SqlParameter();
                paramAccountId = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                paramAccountId.Value = feecollectioninfo.AccountId;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = cmd.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                paramReceiptNumber.Value = feecollectioninfo.ReceiptNumber;

                SqlParameter paramAccountType = new SqlParameter();
                paramAccountType = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                paramAccountType.Value = feecollectioninfo.AccountType;

                SqlParameter paramDescription = new SqlParameter();
                paramDescription = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                paramDescription.Value = feecollectioninfo.Description;

                SqlParameter paramFineAmount = new SqlParameter();
                paramFineAmount = cmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                paramFineAmount.Value = feecollectioninfo.FineAmount;

                
                
                // The affected row count is discarded, so a call that writes nothing still returns
                // normally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A throw with no operand passes the original exception on with its stack trace
                // intact.
                throw;
            }
            finally
            {
                // Runs after success and after a rethrow. Close on a closed SqlConnection does
                // nothing, so a failed Open still ends here without a second error.
                sqlcon.Close();
            }
        }
        # endregion
        # region EditInfo
        /// <summary>
        /// Sends the same thirteen named parameters as FeeCollectionAdd, to FeeCollectionEdit. The
        /// C# side does no lookup, so which record changes is decided inside the procedure. If none
        /// matches, the call still returns normally because the row count is ignored.
        /// </summary>
        public void FeeCollectionEdit(FeeCollectionInfo feecollectioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlParameter paramFeeCollectionId = new SqlParameter();
                paramFeeCollectionId = cmd.Parameters.Add("@feeCollectionId", SqlDbType.VarChar);
                paramFeeCollectionId.Value = feecollectioninfo.FeeCollectionId;

                SqlParameter paramStudentId = new SqlParameter();
                paramStudentId = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                paramStudentId.Value = feecollectioninfo.StudentId;

                SqlParameter paramFeeInstallmentId = new SqlParameter();
                paramFeeInstallmentId = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                paramFeeInstallmentId.Value = feecollectioninfo.FeeInstallmentId;

                SqlParameter paramCurrencyId = new SqlParameter();
                paramCurrencyId = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                paramCurrencyId.Value = feecollectioninfo.CurrencyId;

                SqlParameter paramPaidAmount = new SqlParameter();
                paramPaidAmount = cmd.Parameters.Add("@paidAmount", SqlDbType.Decimal);
                paramPaidAmount.Value = feecollectioninfo.PaidAmount;

                SqlParameter paramCollectionDate = new SqlParameter();
                paramCollectionDate = cmd.Parameters.Add("@collectionDate", SqlDbType.DateTime);
                paramCollectionDate.Value = feecollectioninfo.CollectionDate;

                SqlParameter paramPaymentMode = new SqlParameter();
                paramPaymentMode = cmd.Parameters.Add("@paymentMode", SqlDbType.VarChar);
                paramPaymentMode.Value = feecollectioninfo.PaymentMode;

                SqlParameter paramCheckDraftNumber = new SqlParameter();
                paramCheckDraftNumber = cmd.Parameters.Add("@checkDraftNumber", SqlDbType.VarChar);
                paramCheckDraftNumber.Value = feecollectioninfo.CheckDraftNumber;


                SqlParameter paramAccountId = new SqlParameter();
                paramAccountId = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                paramAccountId.Value = feecollectioninfo.AccountId;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = cmd.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                paramReceiptNumber.Value = feecollectioninfo.ReceiptNumber;


                SqlParameter paramAccountType = new SqlParameter();
                paramAccountType = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                paramAccountType.Value = feecollectioninfo.AccountType;


                SqlParameter paramDescription = new SqlParameter();
                paramDescription = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                paramDescription.Value = feecollectioninfo.Description;

                SqlParameter paramFineAmount = new SqlParameter();
                paramFineAmount = cmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                paramFineAmount.Value = feecollectioninfo.FineAmount;

                // As in the add method, a parameter left null is omitted rather than sent as NULL,
                // and any failure here is rethrown.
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
        # endregion
        # region ViewAll
        /// <summary>
        /// Returns every row FeeCollectionViewAll selects; the columns and their order come from
        /// the procedure's result set.
        /// </summary>
        public DataTable FeeCollectionViewAll()
        {
            // Created before the try so that the method can return it even when Open or Fill
            // fails.
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeCollectionViewAll", sqlcon);
                // The string constructor builds a SelectCommand with the procedure name as its
                // text; the command type is set on that command.
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // Fill leaves a connection in the state it found it, so the connection opened
                // above stays open until finally closes it.
                da.Fill(dt);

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
        # endregion
        # region View
        /// <summary>
        /// Builds a FeeCollectionInfo from the rows FeeCollectionView returns, reading them by
        /// column position 0 to 12, so the procedure's column order must match these indexes. With
        /// no rows, the object keeps its defaults: null strings, zero amounts and
        /// DateTime.MinValue. With several rows, each row overwrites the last and the final row
        /// wins.
        /// </summary>
        public FeeCollectionInfo FeeCollectionView(string feeCollectionId)
        {
            // Created before the try so that a call with no matching row still returns an object
            // rather than null.
            FeeCollectionInfo feecollectioninfo = new FeeCollectionInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlParameter paramFeeCollectionId = new SqlParameter();
                paramFeeCollectionId = cmd.Parameters.Add("@feeCollectionId", SqlDbType.VarChar);
                paramFeeCollectionId.Value = feeCollectionId;

                // The reader holds the connection until it is closed below; no other command can
                // run on sqlcon while it is open.
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // ToString on a DBNull column gives an empty string, so a NULL text field
                    // becomes "" rather than null.
                    feecollectioninfo.FeeCollectionId = dr[0].ToString();
                    feecollectioninfo.StudentId = dr[1].ToString();
                    feecollectioninfo.FeeInstallmentId = dr[2].ToString();
                    feecollectioninfo.CurrencyId = dr[3].ToString();
                    // Parsing uses the current culture. A NULL amount becomes an empty string,
                    // which fails to parse, and the exception is passed on to the caller.
                    feecollectioninfo.PaidAmount = decimal.Parse(dr[4].ToString());
                    // Like the amounts, the date goes through text and back in the current
                    // culture. A NULL date gives "", the parse throws, and the exception reaches
                    // the caller.
                    feecollectioninfo.CollectionDate = DateTime.Parse(dr[5].ToString());
                    feecollectioninfo.PaymentMode = dr[6].ToString();
                    feecollectioninfo.CheckDraftNumber = dr[7].ToString();
                    feecollectioninfo.AccountId = dr[8].ToString();
                    feecollectioninfo.ReceiptNumber = dr[9].ToString();
                    feecollectioninfo.AccountType = dr[10].ToString();
                    feecollectioninfo.Description = dr[11].ToString();
                    // A NULL fine ends the read the same way as a NULL paid amount.
                    feecollectioninfo.FineAmount = decimal.Parse(dr[12].ToString());
                }

                // When an exception skips this line, closing the connection in finally closes the
                // reader with it.
                dr.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            return feecollectioninfo;
        }
        # endregion
        # region Delete
        /// <summary>
        /// Passes the id alone to FeeCollectionDelete. The row count is ignored, so an id that
        /// matches nothing returns normally, while a database error is rethrown.
        /// </summary>
        public void FeeCollectionDelete(string FeeCollectionId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlParameter paramFeeCollectionId = new SqlParameter();
                paramFeeCollectionId = cmd.Parameters.Add("@feeCollectionId", SqlDbType.VarChar);
                paramFeeCollectionId.Value = FeeCollectionId;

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
        # endregion

        # region DeleteByReceiptNumber
        /// <summary>
        /// Takes a receipt number instead of an id; which records it matches is decided by
        /// FeeCollectionDeleteByReceiptNo. Unlike the read helpers, it rethrows.
        /// </summary>
        public void FeeCollectionDeleteByReceiptNo(string pReceiptNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionDeleteByReceiptNo", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = cmd.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                paramReceiptNumber.Value = pReceiptNo;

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
        # endregion

        # region Additional
        # region Count
        public decimal FeeCollectionCount()
        {
            // Stays 0 unless the scalar parses, so a failure and a true count of zero look the
            // same to the caller.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                // Example: a scalar of 42 becomes "42", which parses to 42m. No row gives a null
                // scalar, and ToString throws on it; a DBNull gives "", which fails to parse. Both
                // land in the empty catch, and the method returns 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        # endregion

        # region ReceiptNumberCount
        /// <summary>
        /// Follows the same scalar-to-decimal path and the same zero-on-failure rule as
        /// FeeCollectionCount, against FeeCollectionReceiptNoCount.
        /// </summary>
        public decimal FeeCollectionReceiptNoCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionReceiptNoCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        # endregion

        # region FeeCollectionViewAll
        /// <summary>
        /// Calls StudentFeeCollectionDetails, not a procedure named after this method. It sends a
        /// semester division id and a paid flag as a bit, true as 1 and false as 0. What the flag
        /// selects is decided by the procedure.
        /// </summary>
        public DataTable FeeCollectionDtlsView(string pSemesterDivisionId, bool pPaid)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("StudentFeeCollectionDetails", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramSemesterDevisionId = new SqlParameter();
                paramSemesterDevisionId = da.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                paramSemesterDevisionId.Value = pSemesterDivisionId;

                SqlParameter paramPaid = new SqlParameter();
                // A bool Value maps directly to SqlDbType.Bit, so no conversion is needed.
                paramPaid = da.SelectCommand.Parameters.Add("@paid", SqlDbType.Bit);
                paramPaid.Value = pPaid;

                da.Fill(dt);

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
        # endregion

        # region CourseFeeDueViewAll
        /// <summary>
        /// Sends only the semester division id. A null id is omitted from the call, and any
        /// resulting error is swallowed into an empty table.
        /// </summary>
        public DataTable CourseFeeDueViewAll(string pSemesterDivisionId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("CourseFeeDueViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramSemesterDevisionId = new SqlParameter();
                paramSemesterDevisionId = da.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                paramSemesterDevisionId.Value = pSemesterDivisionId;

                da.Fill(dt);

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
        # endregion

        // Check ReceiptNumberexistency
        # region Check ReceiptNumberexistency
        public bool receiptNumberCheckExistency(string pReceiptNumber)
        {
            // Set only when the scalar parses. Any failure is passed to the caller instead of
            // returning false.
            bool result = false;
            // Unlike the other lookup helpers, this one rethrows instead of returning a default.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("FeeCollectionReceiptNumberCheckExistency", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = cmd.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                paramReceiptNumber.Value = pReceiptNumber;


                // bool.Parse accepts only "True" or "False", in any case. A bit column yields one
                // of those. An int result such as 1, a NULL or an empty result ends in the catch
                // and is rethrown.
                result = bool.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return result;

        }
        # endregion
        //End Check ReceiptNumberexistency


        # region FeeCollectionViewAll
        public DataTable FeeCollectionViewByReceiptNo(string pReceiptNumber)
        {
            // Returns the rows for one receipt number. An unknown number and a failed query both
            // yield an empty table.
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Takes the receipt number as its only parameter. It is sent as VarChar, so the
                // procedure compares text, not a number.
                SqlDataAdapter da = new SqlDataAdapter("FeeCollectionViewByReceiptNo", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                paramReceiptNumber.Value = pReceiptNumber;

                da.Fill(dt);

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
        # endregion FeeCollectionViewAll

        # region FeeCollectionViewAll
        /// <summary>
        /// Returns the rows for one installment id. Like the other table readers, it hides errors
        /// behind an empty table.
        /// </summary>
        public DataTable FeeCollectionViewByInstallment(string pInstallment)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeCollectionViewByInstallment", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                // The local keeps the name paramReceiptNumber, but here it carries
                // @feeInstallmentId.
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pInstallment;

                da.Fill(dt);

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
        # endregion FeeCollectionViewAll


        # region FeeCollectionViewAll
        public DataTable FeeCollectionViewAllByDates(DateTime pFromDate, DateTime pToDate,string pcurrencyId,string pAccountType)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeCollectionViewAllByDates", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                paramReceiptNumber.Value = pFromDate;

                // Reusing one variable is harmless: each Add returns a new parameter, and the ones
                // already in the collection keep their values.
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime);
                paramReceiptNumber.Value = pToDate;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@instiCurrencyId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pcurrencyId;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                paramReceiptNumber.Value = pAccountType;

                da.Fill(dt);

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
        # endregion FeeCollectionViewAll
        # region FeeCollectionViewAll ByDatesAndByFeeHead
        public DataTable FeeCollectionViewAllByDatesAndFeeHead(DateTime pFromDate, DateTime pToDate, string pcurrencyId, string pFeeHeadId, string pAccountType)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeCollectionViewAllByDatesAndFeeHead", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime);
                paramReceiptNumber.Value = pFromDate;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime);
                paramReceiptNumber.Value = pToDate;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@instiCurrencyId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pcurrencyId;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@cFeeHeadId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pFeeHeadId;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                paramReceiptNumber.Value = pAccountType;

                da.Fill(dt);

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
        # endregion FeeCollectionViewAll
        # region DailyFeeCollectionViewAll
        /// <summary>
        /// Sends one collection date with whatever time of day pCollectionDate carries. The
        /// procedure decides how it matches stored dates.
        /// </summary>
        public DataTable DailyFeeCollectionViewAll(DateTime pCollectionDate,string pcurrencyId,string pAccountType)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("DailyFeeCollectionViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@collectionDate", SqlDbType.DateTime);
                paramReceiptNumber.Value = pCollectionDate;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@instiCurrencyId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pcurrencyId;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                paramReceiptNumber.Value = pAccountType;

                da.Fill(dt);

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

        # region DailyFeeCollectionViewAll
        public DataTable DailyFeeCollectionViewAllByCourseId(DateTime pCollectionDate, string pcurrencyId, string pAccountType, string pCourseId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("DailyFeeCollectionViewAllByCourseId", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter paramReceiptNumber = new SqlParameter();
                paramReceiptNumber = da.SelectCommand.Parameters.Add("@collectionDate", SqlDbType.DateTime);
                paramReceiptNumber.Value = pCollectionDate;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@instiCurrencyId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pcurrencyId;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                paramReceiptNumber.Value = pAccountType;

                paramReceiptNumber = da.SelectCommand.Parameters.Add("@cCourseId", SqlDbType.VarChar);
                paramReceiptNumber.Value = pCourseId;

                da.Fill(dt);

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
        # endregion
        # endregion
        # endregion
        # endregion
    }
}
