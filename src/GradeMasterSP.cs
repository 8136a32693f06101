/*
 * Runs the grade stored procedures over the inherited sqlcon connection. Each method opens sqlcon
 * if it is closed, runs one procedure with values from a GradeMasterInfo or a single id, and
 * closes sqlcon in finally. Because of that finally, the connection is closed after every call,
 * even if it was open before. Add, edit and delete pass any exception back to the caller. View
 * all, view, count and the name check swallow exceptions and return an empty or default value, so
 * for these a failed read looks the same as finding no data.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation 
{

	//CLASS FOR GRADE MASTER WHERE WE PASS PARAMETERS TO OUT SIDE CLASS TO USE THAT VALUE IN SQL STATEMENT
	class GradeMasterSP : DBConnection
	{

		/// <summary>
		/// Sends the five GradeMasterInfo fields to the GradeMasterAdd procedure. SqlClient binds
		/// stored-procedure parameters by name, so these names must match the procedure's declared
		/// ones; their order does not matter.
		/// </summary>
		public void GradeMasterAdd(GradeMasterInfo grademasterinfo)
		{
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("GradeMasterAdd",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@gradeId",SqlDbType.VarChar);
				// If a property is null rather than DBNull.Value, the parameter is sent with no
				// value. SQL Server then reports it as not supplied unless the procedure gives it
				// a default, and that error reaches the caller through the rethrow.
				sqlparam.Value = grademasterinfo.GradeId;

				sqlparam = sqlcom1.Parameters.Add ("@gradeName",SqlDbType.VarChar);
				sqlparam.Value = grademasterinfo.GradeName;

				sqlparam = sqlcom1.Parameters.Add("@percentageFrom",SqlDbType.Decimal);
				sqlparam.Value = grademasterinfo.PercentageFrom;

				sqlparam = sqlcom1.Parameters.Add("@percentageTo",SqlDbType.Decimal);
				sqlparam.Value = grademasterinfo.PercentageTo;

				sqlparam = sqlcom1.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value = grademasterinfo.Description;
								
				sqlcom1.ExecuteNonQuery ();
									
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
		/// Binds the same five parameters as GradeMasterAdd but runs GradeMasterEdit; which row
		/// changes is decided inside the procedure.
		/// </summary>
		public void GradeMasterEdit(GradeMasterInfo grademasterinfo)
		{
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("GradeMasterEdit",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@gradeId",SqlDbType.VarChar);
				sqlparam.Value = grademasterinfo.GradeId;

				sqlparam = sqlcom1.Parameters.Add ("@gradeName",SqlDbType.VarChar);
				sqlparam.Value = grademasterinfo.GradeName;

				sqlparam = sqlcom1.Parameters.Add("@percentageFrom",SqlDbType.Decimal);
				sqlparam.Value = grademasterinfo.PercentageFrom;

				sqlparam = sqlcom1.Parameters.Add("@percentageTo",SqlDbType.Decimal);
				sqlparam.Value = grademasterinfo.PercentageTo;

				sqlparam = sqlcom1.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value = grademasterinfo.Description;
								
				sqlcom1.ExecuteNonQuery ();
									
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

		//FUNCTION FOR VIEW ALL
		public DataTable GradeMasterViewAll()
		{
			DataTable datatableObject = new DataTable();
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}
				SqlDataAdapter sqlDataAdap ;
				sqlDataAdap = new SqlDataAdapter("GradeMasterViewAll",sqlcon);
				sqlDataAdap.SelectCommand.CommandType = CommandType.StoredProcedure;
				// If the procedure or the connection fails, the exception is swallowed below. The
				// table returned is then empty, or holds whatever rows were filled before the
				// failure, so callers cannot tell a failure from an empty result.
				sqlDataAdap.Fill (datatableObject);
					
			}
			catch (Exception)
			{
			}
			finally 
			{
				sqlcon.Close();
			}
			return (datatableObject);
		}

		//FUNCTION FOR VIEW, WHERE WE PASS THE PARAMETER FROM OUTSIDE
		public GradeMasterInfo GradeMasterView(string gradeId)
		{
			GradeMasterInfo grademasterInfo = new GradeMasterInfo();

			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("GradeMasterView",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@gradeId",SqlDbType.VarChar);
				sqlparam.Value = gradeId;

				SqlDataReader sqlReader = sqlcom1.ExecuteReader();
				// Each row read overwrites the previous values, so with several rows the last one
				// wins. With no rows the caller gets a new GradeMasterInfo with default field
				// values.
				while(sqlReader.Read())
				{
					grademasterInfo.GradeId = sqlReader[0].ToString(); 
					grademasterInfo.GradeName = sqlReader[1].ToString();
					// decimal.Parse reads the column's text under the current culture. A NULL
					// column becomes "" and throws; the catch swallows it, and fields set before
					// the throw stay filled. For example, GradeId and GradeName are set while both
					// percentages stay at their defaults.
					grademasterInfo.PercentageFrom = decimal.Parse(sqlReader[2].ToString());
					grademasterInfo.PercentageTo = decimal.Parse(sqlReader[3].ToString());
					grademasterInfo.Description = sqlReader[4].ToString();
				}

				sqlReader.Close();
		
			}
			catch (Exception)
			{
			}
			finally 
			{
				sqlcon.Close();
			}

			return (grademasterInfo);
		}

		//FUNCTION FOR DELETE, WHERE WE PASS THE PARAMETER FROM OUTSIDE
		public void GradeMasterDelete(string GradeId)
		{
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("GradeMasterDelete",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@gradeId",SqlDbType.VarChar);
				sqlparam.Value = GradeId;

				sqlcom1.ExecuteNonQuery ();
		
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

		//FUNCTION FOR COUNTING
		public decimal GradeMasterCount()
		{
			decimal count = new Decimal();
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("GradeMasterCount",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
				
				// ExecuteScalar returns the first column of the first row, which is turned into
				// text and parsed, so 7 becomes "7" and then 7m. With no rows it returns null,
				// ToString throws, and the swallowed exception leaves count at its initial 0.
				count = decimal.Parse(sqlcom1.ExecuteScalar().ToString());
				
			}
			catch (Exception)
			{
			}
			finally 
			{
				sqlcon.Close();
			}

			return (count);
		}

		public string GradeMasterExistanceofName(string gradeName)
		{
			string count = "";
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand Sqlcom = new SqlCommand("GradeMasterCheckExistence",sqlcon);
				Sqlcom.CommandType = CommandType.StoredProcedure;

				SqlParameter Sqlparam = new SqlParameter();
				Sqlparam = Sqlcom.Parameters.Add("@gradeName",SqlDbType.VarChar);
				Sqlparam.Value = gradeName;

				// Returns the scalar as text. The result is "" when the procedure returns NULL
				// (DBNull prints as ""), when it returns no row (null makes ToString throw), or
				// when the call fails, so callers compare strings, not numbers.
				count = Sqlcom.ExecuteScalar().ToString();
				
			}
			catch (Exception)
			{
			}
			finally 
			{
				sqlcon.Close();
			}
			return (count);
		}
	}
}
