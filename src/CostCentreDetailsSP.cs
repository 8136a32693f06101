/*
 * Moves cost-centre entries between CostCentreDetailsInfo objects and SQL Server stored
 * procedures, with each public method making one round trip on the connection inherited from
 * DBConnection. Every method takes the same path: open sqlcon if it is closed, build a
 * stored-procedure command or adapter, bind its parameters by name, execute, and close sqlcon in
 * finally. Because of that, the methods can be called in any order without sharing an open
 * connection. Writers return nothing and let errors surface. Readers return a DataTable, an info
 * object or a number, and these come back empty or zero when anything fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for cost-centre entries recorded against voucher numbers. sqlcon is opened only
    /// when closed and always closed in finally. Add, edit and delete pass exceptions on to the
    /// caller; readers catch them, so they return what they hold at that point.
    /// </summary>
    class CostCentreDetailsSP:DBConnection
    {
        /// <summary>
        /// Inserts one entry by running CostCentreDetailsAdd with all six properties of the info
        /// object, the id included, so the id is passed in rather than read back. A string property
        /// left null is not sent at all (only DBNull.Value sends SQL NULL), so the procedure sees
        /// that parameter as missing and the error reaches the caller.
        /// </summary>
        public void CostCentreDetailsAdd(CostCentreDetailsInfo costcentredetailsinfo)
        {
            try
            {
                // Testing for Closed before opening reuses a connection that is already open,
                // since calling Open on an open connection throws.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CostCentreDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The first Add replaces this new SqlParameter. Each Add returns the parameter it
                // created, and p is reused so that its Value can be set on the next line.
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@costCentreDetailsId",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.CostCentreDetailsId;
                p = sqlcmd.Parameters.Add("@voucherNumber",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.VoucherNumber;
                p = sqlcmd.Parameters.Add("@costCentreName",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.CostCentreName;
                p = sqlcmd.Parameters.Add("@Particulars",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.Particulars;
                p = sqlcmd.Parameters.Add("@amount",SqlDbType.Decimal);
                p.Value = costcentredetailsinfo.Amount;
                p = sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.Description;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and the finally below still closes
                // sqlcon before the exception reaches the caller.
                throw;
            }
            finally
            {
                // Closing on both success and failure means the next call on this object finds
                // sqlcon closed and opens it afresh.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Binds the same six parameters, with the same names and types, as CostCentreDetailsAdd
        /// but runs CostCentreDetailsEdit. Errors reach the caller the same way.
        /// </summary>
        public void CostCentreDetailsEdit(CostCentreDetailsInfo costcentredetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CostCentreDetailsEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@costCentreDetailsId",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.CostCentreDetailsId;
                p = sqlcmd.Parameters.Add("@voucherNumber",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.VoucherNumber;
                p = sqlcmd.Parameters.Add("@costCentreName",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.CostCentreName;
                p = sqlcmd.Parameters.Add("@Particulars",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.Particulars;
                p = sqlcmd.Parameters.Add("@amount",SqlDbType.Decimal);
                p.Value = costcentredetailsinfo.Amount;
                p = sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
                p.Value = costcentredetailsinfo.Description;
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
        /// Returns the rows CostCentreDetailsViewAll gives for one account type. The table is
        /// created before the try, so the caller always gets a non-null table. If opening the
        /// connection fails, the empty catch returns it empty, which the caller cannot tell apart
        /// from an account type with no entries.
        /// </summary>
        public DataTable CostCentreDetailsViewAll(string pAccountYpe)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("CostCentreDetailsViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sda.SelectCommand.Parameters.Add("@accountType",SqlDbType.VarChar);
                p.Value = pAccountYpe;
                // Because the connection is already open, Fill leaves it open; Fill only opens and
                // closes a connection itself when it finds it closed, so the finally is what
                // closes it.
                sda.Fill(dt);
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
        /// Filters by name and account type through the procedure CostCentreDetailsViewAllByName,
        /// whose name includes All although the method's does not. A null argument is not sent, and
        /// the resulting error is swallowed, so an empty table comes back.
        /// </summary>
        public DataTable CostCentreDetailsViewByName(string pName, string pAccountYpe)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("CostCentreDetailsViewAllByName", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sda.SelectCommand.Parameters.Add("@name",SqlDbType.VarChar);
                p.Value = pName;

                p = sda.SelectCommand.Parameters.Add("@accountType",SqlDbType.VarChar);
                p.Value = pAccountYpe;
                sda.Fill(dt);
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
        /// Fills a new CostCentreDetailsInfo by column position, not by name, so the procedure's
        /// columns 0 to 5 must come back as id, voucher number, cost-centre name, particulars,
        /// amount and description.
        /// </summary>
        public CostCentreDetailsInfo CostCentreDetailsView(string costCentreDetailsId)
        {
            CostCentreDetailsInfo costcentredetailsinfo = new CostCentreDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CostCentreDetailsView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@costCentreDetailsId",SqlDbType.VarChar);
                p.Value = costCentreDetailsId;
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                // The loop reads through to the last row, so if several rows come back the object
                // holds the last one. With no rows the fresh object is returned, with its strings
                // null and Amount 0.
                while (sqldr.Read())
                {
                    costcentredetailsinfo.CostCentreDetailsId = sqldr[0].ToString();
                    costcentredetailsinfo.VoucherNumber = sqldr[1].ToString();
                    costcentredetailsinfo.CostCentreName = sqldr[2].ToString();
                    costcentredetailsinfo.Particulars = sqldr[3].ToString();
                    // Amount goes through text and decimal.Parse, so a stored 12.50 becomes
                    // "12.50" and parses back to 12.50. A NULL amount gives "", Parse throws
                    // FormatException and the catch swallows it, so the fields read before the
                    // failure keep their values and the rest stay at their defaults.
                    costcentredetailsinfo.Amount = decimal.Parse(sqldr[4].ToString());
                    costcentredetailsinfo.Description = sqldr[5].ToString();
                }
                sqldr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return costcentredetailsinfo;
        }
        /// <summary>
        /// Removes the entry with the given id through CostCentreDetailsDelete. The affected-row
        /// count is not read, so this method does not report whether any row matched.
        /// </summary>
        public void CostCentreDetailsDelete(string CostCentreDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CostCentreDetailsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sqlcmd.Parameters.Add("@costCentreDetailsId",SqlDbType.VarChar);
                p.Value = CostCentreDetailsId;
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
        /// Returns the single value from CostCentreDetailsCount as a decimal, converted through its
        /// text.
        /// </summary>
        public Decimal CostCentreDetailsCount()
        {
            decimal pCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CostCentreDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // No row makes ExecuteScalar return null, so ToString throws
                // NullReferenceException. A NULL result gives "" and Parse throws FormatException.
                // Both are swallowed and pCount keeps its starting 0, while a count of 7 comes
                // back as 7.
                pCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return pCount;
        }

        /// <summary>
        /// Lists cost-centre names through the parameterless procedure CostCentrenameViewAll, with
        /// the name passed exactly as written, lower-case n included.
        /// </summary>
        public DataTable CostCentreNameViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("CostCentrenameViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.Fill(dt);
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


        public DataTable CostCentreDetailsViewAllByVoucher(string vouchrNo, string particular)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("CostCentreDetailsViewByVoucher", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sda.SelectCommand.Parameters.Add("@voucherNumber",SqlDbType.VarChar);
                p.Value = vouchrNo;
                p = sda.SelectCommand.Parameters.Add("@Particulars",SqlDbType.VarChar);
                p.Value = particular;
                sda.Fill(dt);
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
        /// Runs the same CostCentreDetailsViewByVoucher procedure with the same two parameters as
        /// CostCentreDetailsViewAllByVoucher, so for the same arguments both methods return the
        /// same table.
        /// </summary>
        public DataTable CostCentreDetailsViewReport(string vouchrNo, string particular)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("CostCentreDetailsViewByVoucher", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = sda.SelectCommand.Parameters.Add("@voucherNumber",SqlDbType.VarChar);
                p.Value = vouchrNo;
                p = sda.SelectCommand.Parameters.Add("@Particulars",SqlDbType.VarChar);
                p.Value = particular;
                sda.Fill(dt);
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
