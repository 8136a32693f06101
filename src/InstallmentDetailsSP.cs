/*
 * Stores and reads fee installment rows through SQL Server stored procedures, one procedure per
 * method, keeping no state of its own beyond the connection inherited from DBConnection. Every
 * method opens that shared connection only if it is closed and closes it in finally, so each call
 * leaves it closed. Add and Edit send a FineDate at or before 1/1/1753 as NULL, and
 * InstallmentDetailsView turns a NULL back into 1/1/1753, so a missing fine date round-trips as
 * that marker. Add, Edit, Delete and InstallmentCheckExistency pass exceptions on; the other
 * readers swallow them and return an empty or partly filled result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields of its own, so every method depends only on its arguments and the
    /// inherited sqlcon.
    /// </summary>
    class InstallmentDetailsSP:DBConnection 
    {
        /// <summary>
        /// A FineDate at or before 1/1/1753 means "no fine date" and is stored as NULL; every later
        /// value is stored as given.
        /// </summary>
        public void InstallmentDetailsAdd(InstallmentDetailsInfo installmentdetailsinfo)
        {
            try
            {
                // Opening only when closed reuses a connection a caller left open; the finally
                // below closes it in either case.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // With CommandType.StoredProcedure, SqlClient matches parameters by name, so each
                // name added below must match the procedure's declaration; the order of the Add
                // calls does not matter.
                SqlCommand cmd = new SqlCommand("InstallmentDetailsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.FeeInstallmentId;
                param = cmd.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.FeeStructureDetailsId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.CourseSemesterId;
                param = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = installmentdetailsinfo.Amount;
                param = cmd.Parameters.Add("@fineDate", SqlDbType.DateTime);
                // 1/1/1753 is the lowest value SQL Server's datetime type holds, and here it
                // serves as the in-memory marker for a missing fine date. The string reads the
                // same whether the culture puts month or day first. Earlier values, such as an unset
                // DateTime.MinValue, cannot be stored and also go as NULL; a marker carrying any
                // time of day is sent as a real date.
                if (installmentdetailsinfo.FineDate <= DateTime.Parse("1/1/1753"))
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    param.Value = installmentdetailsinfo.FineDate;
                }
                param = cmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                param.Value = installmentdetailsinfo.FineAmount;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.Description;
                // The affected-row count is discarded, so only an exception tells the caller that
                // the insert did not happen.
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace; the catch changes
                // nothing, and the finally still closes the connection before the caller sees the
                // error.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed after every call,
                // even if it was already open on entry.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same seven values as InstallmentDetailsAdd, under the same names, to the edit
        /// procedure; no separate key is passed, so the procedure decides from these values which
        /// row changes.
        /// </summary>
        public void InstallmentDetailsEdit(InstallmentDetailsInfo installmentdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("InstallmentDetailsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.FeeInstallmentId;
                param = cmd.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.FeeStructureDetailsId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.CourseSemesterId;
                param = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = installmentdetailsinfo.Amount;
                param = cmd.Parameters.Add("@fineDate", SqlDbType.DateTime);
                // Same NULL rule as InstallmentDetailsAdd, so Add and Edit store a missing fine
                // date identically, and a record read by InstallmentDetailsView can be saved back
                // unchanged.
                if (installmentdetailsinfo.FineDate <= DateTime.Parse("1/1/1753"))
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    param.Value = installmentdetailsinfo.FineDate;
                }
                param = cmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                param.Value = installmentdetailsinfo.FineAmount;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = installmentdetailsinfo.Description;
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
        /// Exceptions are swallowed, so the caller gets an empty table both when no rows exist and
        /// when the query fails.
        /// </summary>
        public DataTable InstallmentDetailsViewAll()
        {
            // Created before the try so that a table is returned even if opening the connection or
            // Fill throws.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("InstallmentDetailsViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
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
        /// <summary>
        /// Builds a new InstallmentDetailsInfo from the procedure's result, reading columns by
        /// position 0 to 6, so the procedure's column order must match the assignments below.
        /// </summary>
        public InstallmentDetailsInfo InstallmentDetailsView(string feeInstallmentId)
        {
            InstallmentDetailsInfo installmentdetailsinfo = new InstallmentDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("InstallmentDetailsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                param.Value = feeInstallmentId;
                SqlDataReader rdr = cmd.ExecuteReader();
                // Each row overwrites the previous one, so with several rows the last one wins;
                // with no rows the caller gets the freshly constructed object untouched.
                while (rdr.Read())
                {
                    installmentdetailsinfo.FeeInstallmentId = rdr[0].ToString();
                    installmentdetailsinfo.FeeStructureDetailsId = rdr[1].ToString();
                    installmentdetailsinfo.CourseSemesterId = rdr[2].ToString();
                    // The amount is parsed from its text form. A NULL column gives an empty
                    // string, decimal.Parse throws, and the swallowed exception leaves only the
                    // fields assigned before it.
                    installmentdetailsinfo.Amount = decimal.Parse(rdr[3].ToString());
                    // A NULL fine date becomes the 1/1/1753 marker, the value Add and Edit turn
                    // back into NULL, so no real date is invented when the record is saved again.
                    if (rdr[4] == DBNull.Value)
                    {
                        installmentdetailsinfo.FineDate = DateTime.Parse("1/1/1753");
                    }
                    else
                    {
                        // The date goes through its string form and is parsed in the current
                        // culture.
                        installmentdetailsinfo.FineDate = DateTime.Parse(rdr[4].ToString());
                    }
                    installmentdetailsinfo.FineAmount = decimal.Parse(rdr[5].ToString());
                    installmentdetailsinfo.Description = rdr[6].ToString();
                }
                rdr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return installmentdetailsinfo;
        }
        /// <summary>
        /// Exceptions reach the caller, so a failed delete is never silent; the affected-row count
        /// is not checked, so deleting an id that does not exist raises no error here.
        /// </summary>
        public void InstallmentDetailsDelete(String FeeInstallmentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("InstallmentDetailsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                param.Value = FeeInstallmentId;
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
        /// Returns 0 both for an empty table and for any failure, because count starts at 0 and
        /// exceptions are swallowed.
        /// </summary>
        public decimal InstallmentDetailsCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("InstallmentDetailsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // Parsing the scalar's text accepts any numeric column type; a null scalar makes
                // ToString throw, which also ends as 0.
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
        /// <summary>
        /// Lists the installment rows for one fee structure detail id; like the other readers that
        /// swallow errors, it returns an empty table on failure.
        /// </summary>
        public DataTable InstallmentDetailsViewAllByFeeStructureDetailsId(String pFeeStructureDetailsId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("InstallmentDetailsViewAllByFeeStructureDetailsId", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@feeStructureDetailsId", SqlDbType.VarChar);
                param.Value = pFeeStructureDetailsId;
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
        /// <summary>
        /// The result is true only when the scalar's text is "True" (any case), as a bit column
        /// gives. A numeric 1, a null scalar or no row throws, and the exception is passed on.
        /// </summary>
        public Boolean InstallmentCheckExistency(string  pFeeInstallmentId)
        {
            Boolean count = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("InstallmentCheckEsistency", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@feeInstallmentId", SqlDbType.VarChar);
                param.Value = pFeeInstallmentId;
                count = Boolean.Parse(cmd.ExecuteScalar().ToString());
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
        /// <summary>
        /// Filters by fee structure, course semester and student together, all sent as VarChar; on
        /// failure the caller gets an empty table, the same as when nothing matches.
        /// </summary>
        public DataTable InstallmentDtlsByFeeStuctureIdandCouseSemId(string pFeeStructureId, string pCourseSemesterId, string pStudentId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("InstallmentDtlsByFeeStuctureIdandCouseSemId", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                param.Value = pFeeStructureId;
                param = da.SelectCommand.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = pCourseSemesterId;
                param = da.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                param.Value = pStudentId;

                                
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
  
    }
}
