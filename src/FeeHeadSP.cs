/*
 * Reads and writes fee head records through stored procedures, where each method calls the
 * procedure that has its own name over the sqlcon connection inherited from DBConnection. Every
 * method opens that shared connection when it is closed, binds its arguments as VarChar
 * parameters, runs the command and closes the connection in finally. FeeHeadInfo carries the four
 * fields between the callers and the procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    class FeeHeadSP: DBConnection
	{

		#region FeeHead

		public void FeeHeadAdd(FeeHeadInfo feeheadinfo)
		{
			// Failures are passed on to the caller here, in FeeHeadEdit and FeeHeadDelete and in
			// the two existence checks; the other read methods swallow them.
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("FeeHeadAdd",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;

				// This placeholder object is never bound to the command; each Parameters.Add call
				// returns the parameter that is actually attached, and the variable is reused only
				// to set that parameter's Value.
				SqlParameter sqlparam=new SqlParameter();

				sqlparam = sqlcmd.Parameters.Add("@feeHeadId",SqlDbType.VarChar);
				// A null property leaves Value null, which ADO.NET treats as a parameter that was
				// not supplied, not as SQL NULL.
				sqlparam.Value=feeheadinfo.FeeHeadId;

				sqlparam = sqlcmd.Parameters.Add("@accountId",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.AccountId;

				sqlparam = sqlcmd.Parameters.Add("@feeHeadName",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.FeeHeadName;

				sqlparam = sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.Description;
			
				sqlcmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw;
			}
			finally
			{
				// The connection is closed even when it was already open before the call, so a
				// caller that held it open finds it closed afterwards.
				sqlcon.Close();
			}
		}

		public void FeeHeadEdit(FeeHeadInfo feeheadinfo)
		{
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("FeeHeadEdit",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;

				SqlParameter sqlparam=new SqlParameter();

				sqlparam = sqlcmd.Parameters.Add("@feeHeadId",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.FeeHeadId;

				sqlparam = sqlcmd.Parameters.Add("@accountId",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.AccountId;

				sqlparam = sqlcmd.Parameters.Add("@feeHeadName",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.FeeHeadName;

				sqlparam = sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value=feeheadinfo.Description;
			
				sqlcmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
		}


		/// <summary>
		/// Errors are swallowed, so the returned table may be empty or partly filled, and a caller
		/// cannot tell a failure from having no fee heads.
		/// </summary>
		public DataTable FeeHeadViewAll()
		{
			DataTable dtblFeeHead=new DataTable();
			
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter sqldap = new SqlDataAdapter("FeeHeadViewAll",sqlcon);
				sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;
				sqldap.Fill(dtblFeeHead);
			}
			catch (Exception e)
			{
			}
			finally
			{    
				sqlcon.Close();
			}

			return dtblFeeHead;

		}


		public FeeHeadInfo FeeHeadView(string feeHeadId)
		{
			FeeHeadInfo feeheadinfo=new FeeHeadInfo();
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
			
				SqlCommand sqlcmd = new SqlCommand("FeeHeadView",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;
			

				SqlParameter sqlparam=new SqlParameter();

				sqlparam = sqlcmd.Parameters.Add("@feeHeadId",SqlDbType.VarChar);
				sqlparam.Value=feeHeadId;
			

				SqlDataReader dr;
				dr=sqlcmd.ExecuteReader();

				// Columns are read by position, so the procedure must return id, account id, name
				// and description in that order. With no row, or on an error, the returned object
				// keeps its unset properties; with several rows the last one wins; a DBNull column
				// becomes an empty string.
				while (dr.Read())
				{
					feeheadinfo.FeeHeadId=dr[0].ToString();
					feeheadinfo.AccountId=dr[1].ToString();
					feeheadinfo.FeeHeadName=dr[2].ToString();
					feeheadinfo.Description=dr[3].ToString();
				}
				dr.Close();
			}
			catch (Exception e)
			{
			}
			finally
			{    
				sqlcon.Close();
			}

			return feeheadinfo;
		}



		public void FeeHeadDelete(string FeeHeadId)
		{

			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				
				SqlCommand  sqlcmd = new SqlCommand("FeeHeadDelete",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;
			

				SqlParameter sqlparam=new SqlParameter();

				sqlparam = sqlcmd.Parameters.Add("@feeHeadId",SqlDbType.VarChar);
				sqlparam.Value=FeeHeadId;
			

				// The affected row count is discarded, so deleting an id that does not exist
				// passes silently.
				sqlcmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}

		}


		public decimal FeeHeadCount()
		{
			decimal count=0;
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
			
				SqlCommand sqlcmd = new SqlCommand("FeeHeadCount",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;

				// For example, a scalar of 12 prints as "12" and parses to 12. No row gives null
				// and a NullReferenceException, while DBNull prints as an empty string and fails
				// to parse; both errors are swallowed and 0 is returned.
				count=decimal.Parse(sqlcmd.ExecuteScalar().ToString());

			}
			catch (Exception e)
			{
			}
			finally
			{    
				sqlcon.Close();
			}
			return count;
		}



		public bool FeeHeadCheckExistency(string pFeeHeadName,string pCurrent)
		{
			bool b=false;
			
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("FeeHeadCheckExistency",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;

				SqlParameter sqlparam=new SqlParameter();

				sqlparam = sqlcmd.Parameters.Add("@feeHeadName",SqlDbType.VarChar);
				sqlparam.Value=pFeeHeadName;

				sqlparam = sqlcmd.Parameters.Add("@current",SqlDbType.VarChar);
				sqlparam.Value=pCurrent;

				object obj=sqlcmd.ExecuteScalar();
				
				// Only a missing result gives false: any first value, even DBNull, counts as
				// existing. pCurrent is passed through unchanged as @current, and what it does is
				// decided by the procedure.
				if(obj==null)
					b=false;
				else 
					b=true;
                
			}
			catch (Exception e)
			{
				throw;
			}
			finally
			{    
				sqlcon.Close();
			}

			return b;
		}
		
		/// <summary>
		/// Unlike FeeHeadCheckExistency, the answer comes from the value the procedure returns, not
		/// from whether a row came back.
		/// </summary>
		public bool FeeHeadIdCheckExistency(string pFeeHeadId)
		{
			bool b=false;
			
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("FeeHeadIdCheckExistency",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;

				SqlParameter sqlparam=new SqlParameter();

				sqlparam = sqlcmd.Parameters.Add("@feeHeadId",SqlDbType.VarChar);
				sqlparam.Value=pFeeHeadId;

				// The scalar must print as "True" or "False", as a bit column does. Values such as
				// 1 or 0, or no row at all, throw, and the exception is passed on.
				b=bool.Parse(sqlcmd.ExecuteScalar().ToString());
                
			}
			catch (Exception e)
			{
				throw;
			}
			finally
			{    
				sqlcon.Close();
			}

			return b;
		}

		#endregion		

	}
}
