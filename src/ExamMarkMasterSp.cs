/*
 * Wraps the stored procedures for exam mark master records: add, edit, list all, fetch one, delete
 * and count. Each method opens the connection sqlcon only if it is closed, runs one procedure with
 * VarChar parameters taken from an ExamMarkMasterInfo or an id string, and closes the connection
 * in finally. The connection is therefore closed after every call, even if a caller had opened it
 * beforehand. Add and Edit send the same four parameters and differ only in the procedure name.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace CampusAutomation
{
	internal class ExamMarkMasterSp:DBConnection
	{

		public void ExamMarkMasterAdd(ExamMarkMasterInfo ExamMarkMasterInfo)
		{
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcmd = new SqlCommand("ExamMarkMasterAdd", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();
				param = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.ExamMarkMasterId;

				param = sqlcmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.SemesterDivisionId;

				param = sqlcmd.Parameters.Add("@examSubjectId", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.ExamSubjectId;

				param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.Description;

				// The affected-row count is discarded, so the caller cannot tell how many rows
				// were written.
				sqlcmd.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
		}


		public void ExamMarkMasterEdit(ExamMarkMasterInfo ExamMarkMasterInfo)
		{
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcmd = new SqlCommand("ExamMarkMasterEdit", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();
				param = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.ExamMarkMasterId;

				param = sqlcmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.SemesterDivisionId;

				param = sqlcmd.Parameters.Add("@examSubjectId", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.ExamSubjectId;

				param = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
				param.Value = ExamMarkMasterInfo.Description;

				// Because the row count is ignored, editing an id that matches no row returns
				// normally unless the procedure itself raises an error.
				sqlcmd.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
		}


        public DataTable ExamMarkMasterViewAll()
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("ExamMarkMasterViewAll", sqlcon);
				da.SelectCommand.CommandType = CommandType.StoredProcedure;
				// Fill uses the already open connection, and the table takes whatever columns the
				// procedure returns.
				da.Fill(dt);
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
			// On failure the exception reaches the caller.
			return dt;
        }


        public ExamMarkMasterInfo ExamMarkMasterView(string examMarkMasterId)
		{
			// This instance is returned even when nothing was found.
			ExamMarkMasterInfo examMarkMasterInfo = new ExamMarkMasterInfo();
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcmd = new SqlCommand("ExamMarkMasterView", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();
				param = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
				param.Value = examMarkMasterId ;

				SqlDataReader sqlread = sqlcmd.ExecuteReader();
				// Columns are read by position 0 to 3, so their order in the procedure's result
				// must match these fields. If several rows come back, each overwrites the last,
				// and the final row wins. A database null becomes an empty string through
				// ToString.
				while (sqlread.Read())
				{
					examMarkMasterInfo.ExamMarkMasterId = sqlread[0].ToString();
					examMarkMasterInfo.SemesterDivisionId = sqlread[1].ToString();
                    examMarkMasterInfo.ExamSubjectId = sqlread[2].ToString();
                    examMarkMasterInfo.Description = sqlread[3].ToString();
				}
				sqlread.Close();
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
			return examMarkMasterInfo;
		}

		
		public void ExamMarkMasterDelete(string ExamMarkId)
		{
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcmd = new SqlCommand("ExamMarkMasterDelete", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();
				param = sqlcmd.Parameters.Add("@examMarkMasterId", SqlDbType.VarChar);
				// The argument is sent as the master id parameter.
				param.Value = ExamMarkId;

				sqlcmd.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				sqlcon.Close();
			}
		}

		public decimal ExamMarkMasterCount()
		{
			// Any exception in the try block is swallowed and leaves this at 0, so a result of 0
			// can mean either no records or a failed call.
			decimal count=0;
			try
			{
				if(sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcmd = new SqlCommand("ExamMarkMasterCount", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				// The first column of the first row is turned into a string and parsed, so a
				// scalar of 12 gives 12m. An empty result makes ExecuteScalar return null, and the
				// ToString call then throws, which the empty catch turns into 0.
				count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
			}
			catch(Exception)
			{
			}
			finally
			{
				sqlcon.Close();
			}
			return count;
		}
	}
}
