/*
 * Reads and writes currency conversion rates through SQL Server stored procedures. It turns
 * ConversionRateInfo objects into command parameters and turns reader rows back into them. Every
 * method works on the sqlcon connection inherited from DBConnection: it opens the connection only
 * when it is closed, runs one procedure, and closes it in finally, so the connection is closed
 * after each call whatever happens. Add, Edit, the two deletes and the single-row lookup by id
 * rethrow any error. ViewAll, ViewByDate, Count and ViewByCurrencyId catch errors and return an
 * empty or default result instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace CampusAutomation
{
    class ConversionRateSP:DBConnection
    {
        /// <summary>
        /// Sends all five ConversionRateInfo fields, the id included, as parameters of the
        /// ConversionRateAdd procedure.
        /// </summary>
        public void ConversionRateAdd(ConversionRateInfo conversionrateinfo)
        {
            try
            {
                // Opening only when the state is Closed lets the method run whether or not the
                // shared connection was left open. Any other state is used as it is.
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateAdd",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Parameter names must match the ones the stored procedure declares. Only the SQL
                // type is set here, so length and precision are taken from each value.
                param=cmd.Parameters.Add("@conversionRateId",SqlDbType.VarChar); param.Value=conversionrateinfo.ConversionRateId;
                param=cmd.Parameters.Add("@currencyId",SqlDbType.VarChar); param.Value=conversionrateinfo.CurrencyId;
                param=cmd.Parameters.Add("@conversionRate",SqlDbType.Decimal); param.Value=conversionrateinfo.ConversionRate;
                param=cmd.Parameters.Add("@conversionDate",SqlDbType.DateTime);param.Value=conversionrateinfo.ConversionDate;
                param=cmd.Parameters.Add("@description",SqlDbType.VarChar);param.Value=conversionrateinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                // A bare throw passes the original exception and stack trace on, and the finally
                // block still closes the connection before the caller sees the exception.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same five parameters as ConversionRateAdd, but to ConversionRateEdit.
        /// ConversionRateId travels together with the new values.
        /// </summary>
        public void ConversionRateEdit(ConversionRateInfo conversionrateinfo)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateEdit",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=cmd.Parameters.Add("@conversionRateId",SqlDbType.VarChar); param.Value=conversionrateinfo.ConversionRateId;
                param=cmd.Parameters.Add("@currencyId",SqlDbType.VarChar); param.Value=conversionrateinfo.CurrencyId;
                param=cmd.Parameters.Add("@conversionRate",SqlDbType.Decimal); param.Value=conversionrateinfo.ConversionRate;
                param=cmd.Parameters.Add("@conversionDate",SqlDbType.DateTime);param.Value=conversionrateinfo.ConversionDate;
                param=cmd.Parameters.Add("@description",SqlDbType.VarChar);param.Value=conversionrateinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns every row from ConversionRateViewAll as a DataTable. Errors are caught and
        /// dropped, so on failure the caller gets an empty table, or one holding the rows filled so
        /// far, instead of an exception.
        /// </summary>
        public DataTable ConversionRateViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adpt = new SqlDataAdapter("ConversionRateViewAll", sqlcon);
                adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill finds the connection already open and leaves it open, so the finally block
                // is what closes it.
                adpt.Fill(dt);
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
        /// Looks up one rate by id and maps the columns by position: 0 id, 1 currency, 2 rate, 3
        /// date, 4 description. The procedure's column order must stay the same for the mapping to
        /// hold.
        /// </summary>
        public ConversionRateInfo ConversionRateView(string conversionRateId)
        {
           ConversionRateInfo conversionrate = new ConversionRateInfo();
           SqlDataReader objReader = null;
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateView",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=cmd.Parameters.Add("@conversionRateId",SqlDbType.VarChar);param.Value=conversionRateId;
                objReader = cmd.ExecuteReader();
                // Each row overwrites the same object, so with several rows the last one wins.
                // With no rows the caller gets a new ConversionRateInfo with null strings, a rate
                // of 0 and DateTime.MinValue.
                while (objReader.Read())
                {
                    conversionrate.ConversionRateId=objReader[0].ToString();
                    conversionrate.CurrencyId = objReader[1].ToString();
                    // The rate and the date pass through text: ToString and then Parse, both in
                    // the current culture. A null column becomes an empty string, which makes
                    // Parse throw, and that exception is rethrown.
                    conversionrate.ConversionRate = decimal.Parse(objReader[2].ToString());
                    conversionrate.ConversionDate = DateTime.Parse(objReader[3].ToString());
                    conversionrate.Description=objReader[4].ToString();
                }
                objReader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return conversionrate;
        }
        /// <summary>
        /// Reads the rate for a currency on a given date through ConversionRateByDate. The
        /// procedure decides which rows match, and only the last row read is kept.
        /// </summary>
        public ConversionRateInfo ConversionRateViewByDate(string currencyId,DateTime pDate)
        {
           ConversionRateInfo conversionrateinfo = new ConversionRateInfo();
           SqlDataReader objReader = null;
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateByDate",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=cmd.Parameters.Add("@currencyId",SqlDbType.VarChar);param.Value=currencyId;
                // The date is sent as VarChar in the invariant sortable form yyyy-MM-ddTHH:mm:ss,
                // so its text does not depend on the current culture.
                param=cmd.Parameters.Add("@date",SqlDbType.VarChar);param.Value=pDate.ToString("s", CultureInfo.InvariantCulture);
                objReader = cmd.ExecuteReader();
                while (objReader.Read())
                {
                    conversionrateinfo.ConversionRateId=objReader[0].ToString();
                    conversionrateinfo.CurrencyId = objReader[1].ToString();
                    conversionrateinfo.ConversionRate = decimal.Parse(objReader[2].ToString());
                    conversionrateinfo.ConversionDate = DateTime.Parse(objReader[3].ToString());
                    conversionrateinfo.Description=objReader[4].ToString();
                }
                objReader.Close();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            // Errors are swallowed here, so a failed lookup and a currency with no matching rate
            // both return a default object whose ConversionRateId is null.
            return conversionrateinfo;
        }
        /// <summary>
        /// Deletes by rate id through ConversionRateDelete. ConversionRateDeleteByCurrencyId below
        /// takes a currency id instead.
        /// </summary>
        public void ConversionRateDelete(string ConversionRateId)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateDelete",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=cmd.Parameters.Add("@conversionRateId",SqlDbType.VarChar); param.Value=ConversionRateId;
                cmd.ExecuteNonQuery();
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
        /// Passes only a currency id, so it targets that currency's rates rather than one rate by
        /// id. Errors are rethrown.
        /// </summary>
        public void ConversionRateDeleteByCurrencyId(string pCurrencyId)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateDeleteByCurrencyId",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=cmd.Parameters.Add("@currencyId",SqlDbType.VarChar); param.Value=pCurrencyId;
                cmd.ExecuteNonQuery();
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
        /// Returns the scalar from ConversionRateCount as a decimal. If the procedure yields no
        /// value, ToString on the null result throws; like any other error here, that is swallowed
        /// and 0 is returned.
        /// </summary>
        public decimal ConversionRateCount()
        {
            decimal num = 0;
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ConversionRateCount",sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                num = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                sqlcon.Close();
            }
            return num;
        }

        /// <summary>
        /// Fills a table with the rows ConversionRateViewByCurrencyId returns for pCurrencyId. The
        /// parameter goes on the adapter's SelectCommand because that is the command Fill runs. On
        /// error the table comes back empty or partly filled.
        /// </summary>
        public DataTable ConversionRateViewByCurrencyId(string pCurrencyId)
        {
            DataTable dt = new DataTable();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adpt = new SqlDataAdapter("ConversionRateViewByCurrencyId",sqlcon);
                adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=adpt.SelectCommand.Parameters.Add("@currencyId",SqlDbType.VarChar);param.Value=pCurrencyId;
                adpt.Fill(dt);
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
