/*
 * Reads and writes currency rows by calling named stored procedures, and each method builds its
 * own command on the shared sqlcon connection. Every method opens that connection only if it is
 * Closed and closes it in a finally block. The connection is therefore left closed after each
 * call, and no call depends on another having run first. Writes bind a CurrencyInfo's four
 * properties to named parameters. Reads map result columns by position back into a CurrencyInfo,
 * or return a DataTable, a count or a flag.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;

#endregion

namespace CampusAutomation
{		
    #region SP Class
    /// <summary>
    /// Currency data access through stored procedures on the inherited sqlcon connection. Add, edit
    /// and delete pass errors to the caller, and so do the three existence checks; the other read
    /// methods absorb exceptions and return defaults.
    /// </summary>
    internal class CurrencySP : DBConnection
	{

		/// <summary>
		/// Sends the four CurrencyInfo properties as VarChar parameters with no explicit size, so
		/// the size is inferred from each value. A null property leaves its parameter without a
		/// value, so the procedure's default applies or the call fails and the exception reaches
		/// the caller.
		/// </summary>
		public void CurrencyAdd(CurrencyInfo currencyinfo)
		{
			try
			{
				// Only the Closed state triggers Open. A connection already Open is reused as is,
				// and the finally block closes it either way.
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}
				SqlCommand cmd = new SqlCommand("CurrencyAdd",sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;
                // This instance is only a placeholder: each Parameters.Add below returns a new
                // parameter that replaces it.
                SqlParameter param = new SqlParameter();


                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = currencyinfo.CurrencyId;

				param=cmd.Parameters.Add("@currencyName",SqlDbType.VarChar);
				param.Value =currencyinfo.CurrencyName;

                param = cmd.Parameters.Add("@currencySymbol", SqlDbType.VarChar);
                param.Value = currencyinfo.CurrencySymbol;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
				param.Value =currencyinfo.Description;

				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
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
		/// Binds the same four parameters as CurrencyAdd. Errors, including a failed Open, reach
		/// the caller after the connection is closed.
		/// </summary>
		public void CurrencyEdit(CurrencyInfo currencyinfo)
		{
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}

				SqlCommand cmd = new SqlCommand("CurrencyEdit",sqlcon);
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();


                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = currencyinfo.CurrencyId;

                param = cmd.Parameters.Add("@currencyName", SqlDbType.VarChar);
                param.Value = currencyinfo.CurrencyName;

                param = cmd.Parameters.Add("@currencySymbol", SqlDbType.VarChar);
                param.Value = currencyinfo.CurrencySymbol;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = currencyinfo.Description;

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
		/// Fills a new DataTable with the procedure's result set. An exception is swallowed, so the
		/// caller gets an empty table, or the rows loaded before the failure, with no sign of the
		/// error.
		/// </summary>
		public DataTable CurrencyViewAll()
		{
			DataTable dt = new DataTable();
			try
			{
				if ( sqlcon.State == ConnectionState.Closed )
				{
					sqlcon.Open();
				}
				SqlDataAdapter adapter = new SqlDataAdapter("CurrencyViewAll",sqlcon);
				adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
				adapter.Fill(dt);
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
		/// Copies columns 0 to 3 of the result into a new CurrencyInfo by position, so the
		/// procedure must return id, name, symbol and description in that order.
		/// </summary>
		public CurrencyInfo CurrencyView(string currencyId)
		{
			CurrencyInfo CurrencyInfo = new CurrencyInfo();
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}
				SqlCommand cmd = new SqlCommand("CurrencyView",sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();


                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = currencyId;

                SqlDataReader dr = cmd.ExecuteReader();	

				// Each row read overwrites the previous one, so with two matching rows the second
				// wins. With no rows the object is returned as constructed.
				while(dr.Read())
				{
					// A NULL column arrives as DBNull, whose ToString gives an empty string, so
					// nulls become empty strings here.
					CurrencyInfo.CurrencyId		= dr[0].ToString(); 
					CurrencyInfo.CurrencyName		= dr[1].ToString(); 
					CurrencyInfo.CurrencySymbol= dr[2].ToString(); 
					CurrencyInfo.Description		= dr[3].ToString(); 
				}
				dr.Close();
			}
			catch (Exception ex)
			{				
			}
			finally
			{
				sqlcon.Close();
			}
			// After an error the object holds whatever was copied before it, and the caller cannot
			// tell this apart from a missing row.
			return CurrencyInfo;

		}
        /// <summary>
        /// Deletes by id. Whether a missing id is an error is up to the procedure, and any
        /// exception it raises reaches the caller.
        /// </summary>
        public void CurrencyDelete(string CurrencyId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CurrencyDelete", sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();


                param = cmd.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = CurrencyId;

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
		/// Parses the procedure's scalar as a decimal by way of its string form, in the current
		/// culture. A null scalar throws on ToString and a non-numeric one throws on Parse; both
		/// are caught, so any failure returns 0, the same as an empty table. Example: a scalar of 7
		/// gives "7" and then 7m.
		/// </summary>
		public decimal CurrencyCount()
		{
			decimal Country_status_Count=0;
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}

				SqlCommand cmd = new SqlCommand("CurrencyCount",sqlcon);
				cmd.CommandType = CommandType.StoredProcedure;
								
				Country_status_Count=decimal.Parse(cmd.ExecuteScalar().ToString());					
				
			}
			catch (Exception ex)
			{				
			}
			finally
			{
				sqlcon.Close();
			}
			return Country_status_Count;

		}
        /// <summary>
        /// ExecuteScalar returns null only when the procedure yields no row, which gives false. Any
        /// first row gives true, even one whose first column is NULL, because that arrives as
        /// DBNull rather than null.
        /// </summary>
        public bool CurrencyNameCheckExistency(string pCurrencyName, string pCurrent)
        {
            bool yearexist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand myCommand = new SqlCommand("CurrencyNameCheckExistency", sqlcon);
                myCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
              
                
                param = myCommand.Parameters.Add("@currencyName", SqlDbType.VarChar);
                param.Value = pCurrencyName;

                param = myCommand.Parameters.Add("@current", SqlDbType.VarChar);
                param.Value = pCurrent;

                
                Object result = myCommand.ExecuteScalar();
                
                if (result == null)
                    yearexist = false;
                else
                    yearexist = true;


            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return yearexist;
        }
        /// <summary>
        /// This applies the same rule as the name check, but to the symbol: any returned row means
        /// it exists, and an error is passed on to the caller.
        /// </summary>
        public bool CurrencySymbolCheckExistency(string pCurrencySymbol, string pCurrent)
        {
            bool yearexist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand myCommand = new SqlCommand("CurrencySymbolCheckExistency", sqlcon);
                myCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = myCommand.Parameters.Add("@currencySymbol", SqlDbType.VarChar);
                param.Value = pCurrencySymbol;

                param = myCommand.Parameters.Add("@current", SqlDbType.VarChar);
                param.Value = pCurrent;
                
                Object result = myCommand.ExecuteScalar();

                if (result == null)
                    yearexist = false;
                else
                    yearexist = true;


            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return yearexist;
        }
		/// <summary>
		/// Unlike the name and symbol checks, this one reads the scalar's value rather than its
		/// presence, so the procedure must return a value that parses as a bool.
		/// </summary>
		public bool CurrencyCheckExistency(string pCurrencyId)
		{
			bool categoryExist = false;
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}
				SqlCommand myCommand = new SqlCommand("CurrencyCheckExistency",sqlcon);
				myCommand.CommandType =CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();
              
                param = myCommand.Parameters.Add("@currencyId", SqlDbType.VarChar);
                param.Value = pCurrencyId;

             
                // bool.Parse accepts only "True" or "False" in any case, which a SQL bit column
                // yields through ToString. A numeric 1 or 0, a null or a DBNull throws, and the
                // exception is passed on. Example: bit 1 gives true, then "True", then true.
                categoryExist = bool.Parse(myCommand.ExecuteScalar().ToString());
            }
			catch (Exception ex)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
			return categoryExist;
		}

     }
    #endregion
}
