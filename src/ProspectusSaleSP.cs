/*
 * Stores and reads prospectus sale records through SQL Server stored procedures, one procedure per
 * method, all run on the sqlcon connection inherited from DBConnection. Every method closes sqlcon
 * in a finally block, so the connection is closed when any method returns or throws, even if it
 * was open beforehand. Add and Edit send thirteen ProspectusSaleInfo fields as named parameters.
 * ProspectusSaleView reads the same thirteen back by column position in that order, so that
 * procedure's result columns must keep it. Methods that swallow errors return the value they
 * created before the try, such as a new DataTable or a zero count.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for prospectus sales. It uses the same pattern: the shared sqlcon is opened if
    /// closed, one stored procedure is called, and errors are passed on by add, edit, view and
    /// delete, while the other methods discard them silently.
    /// </summary>
    class ProspectusSaleSP:DBConnection
    {
        #region ProspectusSaleAdd
        /// <summary>
        /// Sends all thirteen fields of prospectussaleinfo to the ProspectusSaleAdd procedure. For
        /// a stored procedure SqlClient matches parameters by name, so the order of the Add calls
        /// below does not matter, but each name must be one the procedure declares. A property left
        /// null gives a parameter whose Value is null, which SqlClient does not send, so the
        /// procedure's own default applies, or the call fails if it has none.
        /// </summary>
        public void ProspectusSaleAdd(ProspectusSaleInfo prospectussaleinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("ProspectusSaleAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // The SqlParameter made here is replaced at once by the one Parameters.Add
                // returns. param is then reused, so each Value assignment lands on the parameter
                // just added.
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@prospectusSaleId", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.ProspectusSaleId;

                param = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.AccountId;

                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.AcademicYearId;

                param = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.AccountType;

                param = cmd.Parameters.Add("@prospectusType", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.ProspectusType;

                param = cmd.Parameters.Add("@formNumber", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.FormNumber;

                // No precision or scale is set on @amount, so SqlClient takes them from the value;
                // 150.50m, for example, goes out with scale 2 and is then converted to the
                // procedure's declared type.
                param = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = prospectussaleinfo.Amount;

                // A DateTime sent here must fall in the SQL datetime range, starting in 1753. An
                // unset DateTime.MinValue fails, and that failure is passed on to the caller.
                param = cmd.Parameters.Add("@saleDate", SqlDbType.DateTime);
                param.Value = prospectussaleinfo.SaleDate;

                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.PhoneNumber;

                param = cmd.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.FirstName;

                param = cmd.Parameters.Add("@middleName", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.MiddleName;

                param = cmd.Parameters.Add("@lastName", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.LastName;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.Description;

            
                // Any SQL error here, such as a constraint the procedure or table enforces,
                // propagates through the catch below. The finally closes sqlcon before the caller
                // sees it.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception object with its original stack trace.
                throw;
            }
            finally
            {
                // Runs on success and on error alike, so a connection the caller had left open is
                // closed here too.
                sqlcon.Close();
            }

        }
        #endregion

        #region ProspectusSaleEdit
        public void ProspectusSaleEdit(ProspectusSaleInfo prospectussaleinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("ProspectusSaleEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@prospectusSaleId", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.ProspectusSaleId;

                param = cmd.Parameters.Add("@accountId", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.AccountId;

                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.AcademicYearId;                

                param = cmd.Parameters.Add("@accountType", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.AccountType;

                param = cmd.Parameters.Add("@prospectusType", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.ProspectusType;

                param = cmd.Parameters.Add("@formNumber", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.FormNumber;

                param = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = prospectussaleinfo.Amount;

                param = cmd.Parameters.Add("@saleDate", SqlDbType.DateTime);
                param.Value = prospectussaleinfo.SaleDate;

                param = cmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.PhoneNumber;

                param = cmd.Parameters.Add("@firstName", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.FirstName;

                param = cmd.Parameters.Add("@middleName", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.MiddleName;

                param = cmd.Parameters.Add("@lastName", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.LastName;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = prospectussaleinfo.Description;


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
        #endregion

        #region ProspectusSaleViewAll

/// <summary>
/// Fills a new DataTable from ProspectusSaleViewAll for the academic year id AccYrId. Because the
/// catch is empty, a caller gets the table as it stood when an error came, with no rows if opening
/// or running failed before any row was read. A failure and an empty year therefore look the same.
/// </summary>
public DataTable ProspectusSaleViewAll(string AccYrId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter builds its SelectCommand on sqlcon from the procedure name. Since
                // sqlcon is already open, Fill leaves it open and the finally closes it.
                SqlDataAdapter sda = new SqlDataAdapter("ProspectusSaleViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = AccYrId;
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
        #endregion

        #region ProspectusSaleView
        /// <summary>
        /// Runs ProspectusSaleView for one id and copies the returned row into a new
        /// ProspectusSaleInfo by column position 0 to 12. If no row comes back, the loop never runs
        /// and the caller gets that object with its default values, not null. If several rows came
        /// back, each would overwrite the last, and the final row would win.
        /// </summary>
        public ProspectusSaleInfo ProspectusSaleView(string prospectusSaleId)
        {
       
            ProspectusSaleInfo prospectussaleinfo = new ProspectusSaleInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("ProspectusSaleView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@prospectusSaleId", SqlDbType.VarChar);
                param.Value = prospectusSaleId ;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // ToString turns a NULL string column into an empty string, so these
                    // properties come back as "" rather than null.
                    prospectussaleinfo.ProspectusSaleId = dr[0].ToString();
                    prospectussaleinfo.AccountId = dr[1].ToString();
                    prospectussaleinfo.AcademicYearId=dr[2].ToString();
                    prospectussaleinfo.AccountType = dr[3].ToString();
                    prospectussaleinfo.ProspectusType = dr[4].ToString();
                    prospectussaleinfo.FormNumber = dr[5].ToString();
                    // A NULL amount or date turns into "", so the Parse call throws. The catch
                    // then passes the error on to the caller.
                    prospectussaleinfo.Amount = decimal.Parse(dr[6].ToString());
                    // The date goes to text and back under the current culture. The default format
                    // stops at seconds, so 10:15:30.250 comes back as 10:15:30.
                    prospectussaleinfo.SaleDate = DateTime.Parse(dr[7].ToString());
                    prospectussaleinfo.PhoneNumber = dr[8].ToString();
                    prospectussaleinfo.FirstName = dr[9].ToString();
                    prospectussaleinfo.MiddleName = dr[10].ToString();
                    prospectussaleinfo.LastName = dr[11].ToString();
                    prospectussaleinfo.Description = dr[12].ToString();
                }
                // If Read or a conversion throws, this Close is skipped, and the reader ends when
                // sqlcon is closed in the finally.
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
            return prospectussaleinfo;
        }
        #endregion

        #region ProspectusSaleDelete
        /// <summary>
        /// Deletes one sale by id. Errors are passed on to the caller.
        /// </summary>
        public void ProspectusSaleDelete(string ProspectusSaleId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("ProspectusSaleDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@prospectusSaleId", SqlDbType.VarChar);
                param.Value = ProspectusSaleId;

                // The affected-row count is discarded, so an id that matches nothing returns
                // normally unless the procedure itself raises an error.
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
        #endregion

        #region ProspectusSaleCount
        /// <summary>
        /// Gets the first column of the first row from ProspectusSaleCount and parses its text as a
        /// decimal: a scalar of 42 becomes "42", then 42m. With no row, ExecuteScalar gives null
        /// and ToString throws. A NULL value gives "", which Parse rejects. Either case, like a
        /// failure to open, ends in the empty catch, and 0 is returned.
        /// </summary>
        public decimal ProspectusSaleCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("ProspectusSaleCount", sqlcon);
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
        #endregion

        #region ProspectusViewAllDistinct
        /// <summary>
        /// Calls ProspectusViewAllDistinct with no parameters. On error the caller gets whatever
        /// Fill had loaded, none if it failed at the start.
        /// </summary>
        public DataTable ProspectusViewAllDistinct()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("ProspectusViewAllDistinct", sqlcon);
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
        #endregion

        #region ProspectussaleBetweenDates
        /// <summary>
        /// Calls ProspectusSaleViewBetweenDates, whose name differs from this method's, with both
        /// dates and the academic year. Whether each bound is inclusive is up to that procedure. A
        /// date outside the SQL datetime range, such as an unset DateTime.MinValue, makes the call
        /// fail. Errors are swallowed here, so the caller gets a table with no rows rather than the
        /// exception Add would raise.
        /// </summary>
        public DataTable ProspectussaleBetweenDates(DateTime fromdate, DateTime todate, string AccYrId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sda = new SqlDataAdapter("ProspectusSaleViewBetweenDates", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // Both dates are sent with the time of day they carry, because this method does
                // not trim them to whole days.
                param = sda.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime);
                param.Value = fromdate;

                param = sda.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                param.Value = todate;

                param = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = AccYrId;
                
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
        #endregion
    }
}
