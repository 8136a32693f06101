/*
 * Wraps the PhoneRegister stored procedures so the rest of the program can add, edit, delete,
 * count and query phone register records without writing SQL. Every method uses the same pattern
 * on the inherited sqlcon connection: open it if it is closed, build a stored-procedure command
 * with typed parameters, run it, and close it in finally. Because of that last step, the next call
 * always starts from a closed connection. Add, edit and delete rethrow any error to the caller,
 * while the read and count methods swallow errors and return an empty DataTable, a default
 * PhoneRegisterInfo or 0. PhoneRegisterInfo carries a record both ways: the caller fills it for
 * add and edit, and PhoneRegisterView fills it from a result row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// All methods share the one sqlcon inherited from DBConnection and close it when they finish.
    /// A call that overlaps another on the same instance would therefore find the connection
    /// already open, or have it closed while still in use.
    /// </summary>
    class PhoneRegisterSP : DBConnection
    {
        /// <summary>
        /// Sends all seven fields of the record to the PhoneRegisterAdd procedure. SqlClient binds
        /// stored-procedure parameters by their @ names, not by position, so each name here must
        /// match the procedure's declaration.
        /// </summary>
        public void PhoneRegisterAdd(PhoneRegisterInfo phoneregisterinfo)
        {
            try
            {
                // Opens only from the Closed state; the finally block returns the connection to
                // Closed whether the call succeeds or throws.
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PhoneRegisterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@phoneRegisterId", SqlDbType.VarChar); param.Value = phoneregisterinfo.PhoneRegisterId;
                param = cmd.Parameters.Add("@referencePersonName", SqlDbType.VarChar); param.Value = phoneregisterinfo.ReferencePersonName;
                // The date is sent as DateTime; SQL datetime cannot hold values before 1753, so
                // the default DateTime.MinValue fails and the error is passed to the caller.
                param = cmd.Parameters.Add("@phoneRegisterDate", SqlDbType.DateTime); param.Value = phoneregisterinfo.PhoneRegisterDate;
                param = cmd.Parameters.Add("@phoneStatus", SqlDbType.VarChar); param.Value = phoneregisterinfo.PhoneStatus;
                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar); param.Value = phoneregisterinfo.PhoneNumber;
                param = cmd.Parameters.Add("@remarks", SqlDbType.VarChar); param.Value = phoneregisterinfo.Remarks;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar); param.Value = phoneregisterinfo.Description;
                // The affected-row count that ExecuteNonQuery returns is ignored, so the method
                // returns normally however many rows the procedure changed.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and the finally block still closes
                // the connection before the exception leaves the method.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same seven parameters as PhoneRegisterAdd, but to PhoneRegisterEdit. The
        /// DateTime limit described in the add method applies here too, and any failure is rethrown
        /// the same way.
        /// </summary>
        public void PhoneRegisterEdit(PhoneRegisterInfo phoneregisterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PhoneRegisterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@phoneRegisterId", SqlDbType.VarChar); param.Value = phoneregisterinfo.PhoneRegisterId;
                param = cmd.Parameters.Add("@referencePersonName", SqlDbType.VarChar); param.Value = phoneregisterinfo.ReferencePersonName;
                param = cmd.Parameters.Add("@phoneRegisterDate", SqlDbType.DateTime); param.Value = phoneregisterinfo.PhoneRegisterDate;
                param = cmd.Parameters.Add("@phoneStatus", SqlDbType.VarChar); param.Value = phoneregisterinfo.PhoneStatus;
                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar); param.Value = phoneregisterinfo.PhoneNumber;
                param = cmd.Parameters.Add("@remarks", SqlDbType.VarChar); param.Value = phoneregisterinfo.Remarks;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar); param.Value = phoneregisterinfo.Description;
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

        public DataTable PhoneRegisterViewAll(DateTime _accFromDate, DateTime _accToDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("PhoneRegisterViewAll", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime); param.Value = _accFromDate;
                param = adap.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime); param.Value = _accToDate;
                // Fill creates the table's columns from the result schema and adds one DataRow per
                // returned row.
                adap.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            // Any exception, including a failure to open the connection, is discarded by the empty
            // catch. As a result, an error and a query with no matches both return a table with no
            // rows.
            return dt;
        }

        /// <summary>
        /// Reads the row for phoneRegisterId into a new PhoneRegisterInfo by column position 0 to
        /// 6, so the procedure's column order must match the assignments below. With no row, the
        /// object keeps its default values. With several rows, each one overwrites the previous, so
        /// the last row wins.
        /// </summary>
        public PhoneRegisterInfo PhoneRegisterView(String phoneRegisterId)
        {
            PhoneRegisterInfo phoneregisterinfo = new PhoneRegisterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PhoneRegisterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@phoneRegisterId", SqlDbType.VarChar); param.Value = phoneRegisterId;
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    phoneregisterinfo.PhoneRegisterId = sdr[0].ToString();
                    phoneregisterinfo.ReferencePersonName = sdr[1].ToString();
                    // DateTime.Parse reads the text under the current culture. A NULL date becomes
                    // an empty string, Parse throws, and the catch swallows the error. In that
                    // case id and name are already set from this row, but status, number, remarks
                    // and description stay at their defaults.
                    phoneregisterinfo.PhoneRegisterDate = DateTime.Parse(sdr[2].ToString());
                    phoneregisterinfo.PhoneStatus = sdr[3].ToString();
                    phoneregisterinfo.PhoneNumber = sdr[4].ToString();
                    phoneregisterinfo.Remarks = sdr[5].ToString();
                    phoneregisterinfo.Description = sdr[6].ToString();
                }
                sdr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return phoneregisterinfo;
        }

        public void PhoneRegisterDelete(String PhoneRegisterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PhoneRegisterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@phoneRegisterId", SqlDbType.VarChar); param.Value = PhoneRegisterId;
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
        /// Returns the single value from PhoneRegisterCount as a decimal by going through its
        /// string form; for example, an int 42 becomes "42" and then 42m. If no row comes back,
        /// ExecuteScalar gives null and ToString throws. A NULL value gives an empty string that
        /// decimal.Parse rejects. Both cases, like a connection error, are swallowed and the method
        /// returns 0.
        /// </summary>
        public decimal PhoneRegisterCount()
        {
            decimal result = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PhoneRegisterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return result;
        }

        public DataTable PhoneRegisterViewBetweenDates(DateTime _FromDate, DateTime _ToDate, DateTime _accFromDate, DateTime _accToDate)
        {            
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("PhoneRegisterViewBetweenDates", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime); param.Value = _FromDate;
                param = adap.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime); param.Value = _ToDate;
                param = adap.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime); param.Value = _accFromDate;
                param = adap.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime); param.Value = _accToDate;
                adap.Fill(dt);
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

        public DataTable PhoneRegisterViewAllAccStatusAccYr(DateTime _accFromDate, DateTime _accToDate, string _status)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("PhoneRegisterViewAllAccStatusAccYr", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime); param.Value = _accFromDate;
                param = adap.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime); param.Value = _accToDate;
                param = adap.SelectCommand.Parameters.Add("@phoneStatus", SqlDbType.VarChar); param.Value = _status;
                adap.Fill(dt);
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
        /// Returns the PhoneRegisterViewDatas rows for one id as a DataTable. PhoneRegisterView, by
        /// contrast, maps a row into a PhoneRegisterInfo.
        /// </summary>
        public DataTable PhoneRegisterViewDatas(string PhoneRegId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("PhoneRegisterViewDatas", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@phoneRegisterId", SqlDbType.VarChar); param.Value = PhoneRegId;
                adap.Fill(dt);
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

        public DataTable PhoneRegisterViewAllByNamewiseAccYr(DateTime _accFromDate, DateTime _accToDate, string _name)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("PhoneRegisterViewAllByNamewise", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime); param.Value = _accFromDate;
                param = adap.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime); param.Value = _accToDate;
                param = adap.SelectCommand.Parameters.Add("@referencePersonName", SqlDbType.VarChar); param.Value = _name;
                adap.Fill(dt);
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
