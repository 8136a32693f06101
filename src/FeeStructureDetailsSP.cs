/*
 * Calls one stored procedure per method to add, edit, delete, list, look up and count fee
 * structure detail rows. Each method opens the inherited sqlcon connection only when it is closed,
 * runs its command, and closes the connection in finally, so no call leaves it open for the next.
 * Add and Edit send the same six values from a FeeStructureDetailsInfo, and
 * FeeStructureDetailsView fills one back from reader columns by position. Add, Edit, View and
 * Delete pass errors on to the caller. ViewAll, Count and the by-structure list swallow errors and
 * return an empty table or zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// This class is SP of CampusAutomation FeeStructureDetails module.
    /// it contains database routings.
    /// </summary>
    class FeeStructureDetailsSP : DBConnection
    {
        /// <summary>
        /// Inserting new FeeStructureDetails information
        /// </summary>
        /// <param name="feestructuredetailsinfo"></param>
        public void FeeStructureDetailsAdd(FeeStructureDetailsInfo feestructuredetailsinfo)
        {
            // Errors are passed on to the caller after the connection is closed.
            try
            {
                // Open is called only on a closed connection, because opening a SqlConnection that
                // is already open throws InvalidOperationException.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is a procedure name, not SQL. The next line makes ADO.NET send
                // it as a procedure call, with the parameters bound by name.
                SqlCommand cmdCFE = new SqlCommand("FeeStructureDetailsAdd", sqlcon);
                cmdCFE.CommandType = CommandType.StoredProcedure;
                // param only serves as a handle. Each Parameters.Add returns the parameter it
                // created, and that parameter's Value is set before the next one is added.
                SqlParameter param = new SqlParameter();
                // VarChar parameters are added without a size, so ADO.NET infers it from each
                // value. A null property sends the parameter with no value, and the procedure then
                // reports it as not supplied unless it declares a default.
                param = cmdCFE.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.FeeStructureDetailsId;
                param = cmdCFE.Parameters.Add("@feeHeadId", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.FeeHeadId;
                param = cmdCFE.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.FeeStructureId;
                // Int and Bit parameters take the property values as they are. A value that cannot
                // convert to those SQL types makes ExecuteNonQuery throw.
                param = cmdCFE.Parameters.Add("@numberOfInstallment", SqlDbType.Int);
                param.Value = feestructuredetailsinfo.NumberOfInstallment;
                param = cmdCFE.Parameters.Add("@refund", SqlDbType.Bit);
                param.Value = feestructuredetailsinfo.Refund;
                param = cmdCFE.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.Description;
                // The affected-row count is dropped, so an insert that the procedure skips without
                // raising an error returns normally.
                cmdCFE.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Updating Existing FeeStructureDetails information
        /// </summary>
        /// <param name="feestructuredetailsinfo"></param>
        public void FeeStructureDetailsEdit(FeeStructureDetailsInfo feestructuredetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Edit sends the same six parameters as Add. A field added to one list has to be
                // added to the other and to the positional reads in FeeStructureDetailsView.
                SqlCommand cmdCFE = new SqlCommand("FeeStructureDetailsEdit", sqlcon);
                cmdCFE.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmdCFE.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.FeeStructureDetailsId;
                param = cmdCFE.Parameters.Add("@feeHeadId", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.FeeHeadId;
                param = cmdCFE.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.FeeStructureId;
                param = cmdCFE.Parameters.Add("@numberOfInstallment", SqlDbType.Int);
                param.Value = feestructuredetailsinfo.NumberOfInstallment;
                param = cmdCFE.Parameters.Add("@refund", SqlDbType.Bit);
                param.Value = feestructuredetailsinfo.Refund;
                param = cmdCFE.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = feestructuredetailsinfo.Description;
                // No row count is checked, so a call that changes no row returns normally.
                cmdCFE.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Showing all FeeStructureDetails Information
        /// </summary>
        /// <returns></returns>
        public DataTable FeeStructureDetailsViewAll()
        {
            // The table is created before the try, so it can still be returned when the fill
            // fails. The catch swallows the error, and the caller gets the table empty or partly
            // filled.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Fill opens a closed connection itself and restores its state. Here the
                // connection is already open, so Fill leaves it open and finally closes it.
                SqlDataAdapter myda = new SqlDataAdapter("FeeStructureDetailsViewAll", sqlcon);
                myda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill builds the columns from the result set, so the table's schema follows
                // whatever the procedure selects.
                myda.Fill(dt);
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
        /// Showing FeeStructureDetails Details according to FeeStructureDetails Id
        /// </summary>
        /// <param name="feeStructureDetailsId"></param>
        /// <returns></returns>
        public FeeStructureDetailsInfo FeeStructureDetailsView(string feeStructureDetailsId) // For Adding FeeStructureDetails Id as Parameter
        {
            // The result is never null; no match returns the defaults. A parse error is passed
            // on to the caller.
            FeeStructureDetailsInfo FeeStructureDetailsinfo = new FeeStructureDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("FeeStructureDetailsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = feeStructureDetailsId;
                SqlDataReader dr = cmd.ExecuteReader();
                // If several rows match, each pass overwrites the fields, so the last row read is
                // the one returned.
                while (dr.Read())
                {
                    // Columns are read by position 0 to 5, so the procedure must return them in
                    // this order: id, head id, structure id, installments, refund, description.
                    FeeStructureDetailsinfo.FeeStructureDetailsId = dr[0].ToString();
                    FeeStructureDetailsinfo.FeeHeadId = dr[1].ToString();
                    FeeStructureDetailsinfo.FeeStructureId = dr[2].ToString();
                    // int.Parse throws on a NULL installment count, and the exception is passed
                    // on to the caller.
                    FeeStructureDetailsinfo.NumberOfInstallment = int.Parse(dr[3].ToString());
                    // bool.Parse accepts the "True" or "False" text that a bit value's ToString
                    // gives. A NULL refund becomes an empty string and throws.
                    FeeStructureDetailsinfo.Refund = bool.Parse(dr[4].ToString());
                    FeeStructureDetailsinfo.Description = dr[5].ToString();
                }
                dr.Close();
            }
            catch (Exception exp)
            {
                throw;
            }
            // As in the other methods, the finally block closes the connection after this read,
            // which also closes the reader if it is still open.
            finally
            {
                sqlcon.Close();
            }
            return FeeStructureDetailsinfo;
        }
        /// <summary>
        /// Deleting FeeStructureDetails Information
        /// </summary>
        /// <param name="FeeStructureDetailsId"></param>
        public void FeeStructureDetailsDelete(string FeeStructureDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The row count is not read, so an id with no row returns normally unless the
                // procedure raises an error.
                SqlCommand cmd = new SqlCommand("FeeStructureDetailsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = FeeStructureDetailsId;
                cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Count Total FeeStructureDetails Information
        /// </summary>
        /// <returns></returns>
        public decimal FeeStructureDetailsCount()
        {
            // count stays 0 when the procedure fails or its result cannot be parsed, because the
            // catch swallows the error.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdFD = new SqlCommand("FeeStructureDetailsCount", sqlcon);
                cmdFD.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row. For example, an int 42
                // becomes "42" and then 42m. No row gives null, and ToString throws
                // NullReferenceException. A NULL value gives an empty string, which decimal.Parse
                // rejects. In both cases the method returns 0.
                count = decimal.Parse(cmdFD.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// Showing all Fee Structure Details Information by FeeStructureId
        /// </summary>
        /// <returns></returns>
        public DataTable FeeStructureDetailsViewAllByFeeStructureId(string pFeeStructureId)
        {
            // As in ViewAll, errors are swallowed. An empty table therefore does not show whether
            // the structure has no detail rows or the query failed.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter myda = new SqlDataAdapter("FeeStructureDetailsViewAllByFeeStructureId", sqlcon);
                myda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // pFeeStructureId is passed through unchanged. A null value sends the parameter
                // with no value.
                param = myda.SelectCommand.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = pFeeStructureId;
                myda.Fill(dt);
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
      
    }
}
