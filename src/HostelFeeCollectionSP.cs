/*
 * Wraps the hostel fee collection stored procedures. Each public method opens the inherited sqlcon
 * connection if it is closed, runs one named procedure with named parameters, and closes the
 * connection in its finally block, so no call leaves it open for the next. The add and edit
 * methods send all thirteen fields of a HostelFeeCollectionInfo, and HostelFeeCollectionView
 * rebuilds that object from a result row by column position. Add, edit, view, delete and the
 * allocation check pass failures up to the caller. The table reads and the count instead fall back
 * to an empty or partly filled table or to zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields of its own; every method works through the sqlcon connection inherited
    /// from DBConnection.
    /// </summary>
    class HostelFeeCollectionSP : DBConnection
    {
        /// <summary>
        /// Inserts one collection record with all thirteen fields. Any failure is passed on to
        /// the caller.
        /// </summary>
        public void HostelFeeCollectionAdd(HostelFeeCollectionInfo hostelfeecollectioninfo)
        {
            // The catch only rethrows; the try exists so that the finally block closes the
            // connection whether the insert succeeds or fails.
            try
            {
                // Opening only when the state is Closed reuses a connection that is already open,
                // and the finally block below closes it either way.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The command text is a procedure name, not SQL; because of the CommandType set on
                // the next line, the parameters are bound to the procedure's own parameters by
                // name.
                SqlCommand sqlcmd = new SqlCommand("HostelFeeCollectionAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // This new SqlParameter is replaced at once, because each Parameters.Add call
                // returns the parameter it just added. As a result, param always points at the
                // latest parameter when its Value is set.
                SqlParameter param = new SqlParameter();
                // Values reach the procedure by parameter name, so each name must match its
                // declaration. If a property is null, ADO.NET omits that parameter instead of
                // sending SQL NULL, and the procedure then uses its default or fails.
                param = sqlcmd.Parameters.Add("@hostelFeeCollectionId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.HostelFeeCollectionId;
                param = sqlcmd.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.HostelAllocationId;
                param = sqlcmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.AcademicYearId;
                param = sqlcmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.CurrencyId;
                param = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.AccountId;
                param = sqlcmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.AccountType;
                param = sqlcmd.Parameters.Add("@month", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.Month;
                // Of the thirteen parameters, nine are VarChar, one is DateTime and three are
                // Decimal. These types must agree with the procedure's declarations, or SQL Server
                // converts or rejects the values.
                param = sqlcmd.Parameters.Add("@collectionDate", SqlDbType.DateTime);
                param.Value = hostelfeecollectioninfo.CollectionDate;
                param = sqlcmd.Parameters.Add("@messFee", SqlDbType.Decimal);
                param.Value = hostelfeecollectioninfo.MessFee;
                param = sqlcmd.Parameters.Add("@hostelFee", SqlDbType.Decimal);
                param.Value = hostelfeecollectioninfo.HostelFee;
                param = sqlcmd.Parameters.Add("@fine", SqlDbType.Decimal);
                param.Value = hostelfeecollectioninfo.Fine;
                param = sqlcmd.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.ReceiptNumber;
                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.Description;




                // The affected-row count is discarded, so only an exception tells the caller that
                // the insert did not happen.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace; the
                // finally block still closes the connection as it propagates.
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is closed after
                // every call.
                sqlcon.Close();
            }

        }


        /// <summary>
        /// Sends the same thirteen named parameters as HostelFeeCollectionAdd, but to the
        /// HostelFeeCollectionEdit procedure, so a new field needs the same change in both lists.
        /// The affected-row count is not read, and errors reach the caller after the connection
        /// closes.
        /// </summary>
        public void HostelFeeCollectionEdit(HostelFeeCollectionInfo hostelfeecollectioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("HostelFeeCollectionEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@hostelFeeCollectionId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.HostelFeeCollectionId;
                param = sqlcmd.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.HostelAllocationId;
                param = sqlcmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.AcademicYearId;
                param = sqlcmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.CurrencyId;
                param = sqlcmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.AccountId;
                param = sqlcmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.AccountType;
                param = sqlcmd.Parameters.Add("@month", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.Month;
                param = sqlcmd.Parameters.Add("@collectionDate", SqlDbType.DateTime);
                param.Value = hostelfeecollectioninfo.CollectionDate;
                param = sqlcmd.Parameters.Add("@messFee", SqlDbType.Decimal);
                param.Value = hostelfeecollectioninfo.MessFee;
                param = sqlcmd.Parameters.Add("@hostelFee", SqlDbType.Decimal);
                param.Value = hostelfeecollectioninfo.HostelFee;
                param = sqlcmd.Parameters.Add("@fine", SqlDbType.Decimal);
                param.Value = hostelfeecollectioninfo.Fine;
                param = sqlcmd.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.ReceiptNumber;
                param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelfeecollectioninfo.Description;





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
        /// Returns every row the HostelFeeCollectionViewAll procedure yields, with columns taken
        /// from its result set. The empty catch swallows any exception, so a failed query gives the
        /// caller an empty table, or one holding only the rows filled before the failure, instead
        /// of an error.
        /// </summary>
        public DataTable HostelFeeCollectionViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("HostelFeeCollectionViewAll", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves the connection in the state it found it, so the connection opened
                // above stays open until the finally block closes it.
                sqldap.Fill(dt);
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
        /// Loads one collection by id. If nothing matches, the caller gets a default object. A
        /// failed read or parse is passed on to the caller.
        /// </summary>
        public HostelFeeCollectionInfo HostelFeeCollectionView(string hostelFeeCollectionId)
        {
            HostelFeeCollectionInfo hostelfeecollectioninfo = new HostelFeeCollectionInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("HostelFeeCollectionView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@hostelFeeCollectionId", SqlDbType.VarChar);
                param.Value = hostelFeeCollectionId;
                // Each row is copied into the same object, so if the procedure returns several
                // rows the last one wins. With no rows, the fresh object created above is returned
                // unchanged.
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    // Columns are read by position, and their order differs from the property
                    // order: academic year is column 4, currency 2, account 3, account type 7,
                    // month 6 and the date 5. Reordering the procedure's SELECT list would put
                    // values into the wrong properties or make the parses below throw. A NULL text
                    // column becomes an empty string.
                    hostelfeecollectioninfo.HostelFeeCollectionId = sqldr[0].ToString();
                    hostelfeecollectioninfo.HostelAllocationId = sqldr[1].ToString();
                    hostelfeecollectioninfo.AcademicYearId = sqldr[4].ToString();
                    hostelfeecollectioninfo.CurrencyId = sqldr[2].ToString();
                    hostelfeecollectioninfo.AccountId = sqldr[3].ToString();
                    hostelfeecollectioninfo.AccountType = sqldr[7].ToString();
                    hostelfeecollectioninfo.Month = sqldr[6].ToString();
                    // The date and the three amounts are parsed from their string form. A null in
                    // any of them throws, and the exception is passed on to the caller.
                    hostelfeecollectioninfo.CollectionDate = DateTime.Parse(sqldr[5].ToString());
                    // Both the ToString that produced the text and decimal.Parse use the current
                    // culture, so an amount such as 1500.50 round-trips with the same decimal
                    // separator.
                    hostelfeecollectioninfo.MessFee = decimal.Parse(sqldr[8].ToString());
                    hostelfeecollectioninfo.HostelFee = decimal.Parse(sqldr[9].ToString());
                    hostelfeecollectioninfo.Fine = decimal.Parse(sqldr[10].ToString());
                    hostelfeecollectioninfo.ReceiptNumber = sqldr[11].ToString();
                    hostelfeecollectioninfo.Description = sqldr[12].ToString();
                }
                // Reached only when every row was read and parsed; if a parse throws, the reader
                // is skipped here and the connection close in finally ends its use.
                sqldr.Close();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return hostelfeecollectioninfo;
        }

        /// <summary>
        /// Sends one id to HostelFeeCollectionDelete and ignores the affected-row count. Any error
        /// is passed to the caller after the connection closes.
        /// </summary>
        public void HostelFeeCollectionDelete(string HostelFeeCollectionId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("HostelFeeCollectionDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@hostelFeeCollectionId", SqlDbType.VarChar);
                param.Value = HostelFeeCollectionId;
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
        /// Returns the procedure's single value by way of its text form: a scalar of 42 becomes
        /// "42" and then 42. With no row, ExecuteScalar gives null and ToString throws; a NULL
        /// value becomes an empty string that decimal.Parse rejects. In both cases the empty catch
        /// leaves count at 0, so 0 can mean no records or a failure.
        /// </summary>
        public decimal HostelFeeCollectionCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("HostelFeeCollectionCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());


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

        /// <summary>
        /// Returns the collection rows for a hostel allocation. The caller can treat a non-empty
        /// table as meaning fees already exist for that allocation; a failed query throws.
        /// </summary>
        public DataTable HostelFeeCollectionCheckHAllocationId(string hostelAllocationId)
        {
            DataTable dt=new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("HostelFeeCollectionCheckHAllocationId", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // The parameter goes on the adapter's SelectCommand because that is the command
                // Fill runs.
                param = sqldap.SelectCommand.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelAllocationId;
                // Unlike the other table reads in this class, errors here are rethrown, so callers
                // can tell a failed check from an empty result.
                sqldap.Fill(dt);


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
        /// Filters collection details through HostelFeeCollectionDtlsView by hostel, month and
        /// academic year. The two Boolean flags are sent as SQL bits, true as 1 and false as 0, and
        /// their meaning is decided by the procedure. Failures are swallowed and give an empty or
        /// partly filled table.
        /// </summary>
        public DataTable HostelFeeCollectionDtlsView(string pHostelId,Boolean pStudent,Boolean pPaid,string pMonth,string pAcademicYearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("HostelFeeCollectionDtlsView", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;
                param = sqldap.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                param.Value = pStudent;
                param = sqldap.SelectCommand.Parameters.Add("@paid", SqlDbType.Bit);
                param.Value = pPaid;
                param = sqldap.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                param.Value = pMonth;
                param = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = pAcademicYearId;
                // Fill creates the columns of this new table from the result schema, so the
                // returned table's columns follow the procedure's SELECT list.
                sqldap.Fill(dt);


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
        /// Runs the same kind of read as HostelFeeCollectionDtlsView without the paid flag and the
        /// month, against HostelFeeCollectionDtlsViewAll. Parameter names, not positions, link the
        /// values to the procedure. A failure yields an empty table instead of an exception.
        /// </summary>
        public DataTable HostelFeeCollectionDtlsViewAll(string pHostelId, Boolean pStudent, string pAcademicYearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("HostelFeeCollectionDtlsViewAll", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;
                param = sqldap.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                param.Value = pStudent;
                param = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = pAcademicYearId;
                sqldap.Fill(dt);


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

        public DataTable HostelFeeCollectionSearchDtlsView(string pHostelId, Boolean pStudent, Boolean pPaid, string pMonth,string pSearchTxt,string pAcademicYearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("HostelFeeCollectionSearchDtlsView", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldap.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;
                param = sqldap.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                param.Value = pStudent;
                param = sqldap.SelectCommand.Parameters.Add("@paid", SqlDbType.Bit);
                param.Value = pPaid;
                param = sqldap.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                param.Value = pMonth;
                param = sqldap.SelectCommand.Parameters.Add("@searchTxt", SqlDbType.VarChar);
                param.Value = pSearchTxt;
                param = sqldap.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = pAcademicYearId;
                sqldap.Fill(dt);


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
