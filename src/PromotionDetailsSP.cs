/*
 * Wraps stored procedures for promotion detail rows, each carrying a detail id, a promotion id and
 * a student id, along with lookups by promotion or student and two counts. Every method works on
 * the inherited connection sqlcon: it opens it only when Closed, runs one procedure and closes it
 * in finally, so no connection stays open between calls. The add, edit and both deletes pass any
 * database exception on to the caller. Every view and count has an empty catch and returns an
 * empty DataTable or 0 instead, so that result can mean either no rows or a failed call. All
 * values go as VarChar parameters whose names must match the procedures'.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
internal class PromotionDetailsSP:DBConnection
{
	/// <summary>
	/// Inserts one detail row through PromotionDetailsAdd; the three ids are sent exactly as the
	/// Info object holds them, since nothing here generates or checks the detail id.
	/// </summary>
	public void PromotionDetailsAdd(PromotionDetailsInfo promotionDetailsinfo)
	{
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("PromotionDetailsAdd",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@promotionDetailsId",SqlDbType.VarChar);
			param.Value=promotionDetailsinfo.PromotionDetailsId;
			param=sqlcmd.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=promotionDetailsinfo.PromotionId;
			param=sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=promotionDetailsinfo.StudentId;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			// A bare throw keeps the original stack trace, so the caller sees the procedure's own
			// SqlException after finally has closed the connection.
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// Sends the same three parameters as the add, but to PromotionDetailsEdit; the detail id
	/// travels with the new promotion and student ids.
	/// </summary>
	public void PromotionDetailsEdit(PromotionDetailsInfo promotionDetailsinfo)
	{
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("PromotionDetailsEdit",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@promotionDetailsId",SqlDbType.VarChar);
			param.Value=promotionDetailsinfo.PromotionDetailsId;
			param=sqlcmd.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=promotionDetailsinfo.PromotionId;
			param=sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=promotionDetailsinfo.StudentId;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}

	public DataTable PromotiondetailsViewByPromotionId(string strPromotionId)
	{
		DataTable dt=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("PromotionDetailsViewById",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=strPromotionId;
			sqlda.Fill(dt);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return dt;
	}

	public DataTable PromotiondetailsViewPassout(string strPromotionId)
	{
		DataTable dt=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("PromotionDetailsViewPassout",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=strPromotionId;
			sqlda.Fill(dt);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return dt;
	}
	
	public DataTable PromotiondetailsViewTermination(string strPromotionId)
	{
		DataTable dt=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("PromotionDetailsViewTermination",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=strPromotionId;
			sqlda.Fill(dt);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return dt;
	}
	
	public DataTable PromotiondetailsViewYearOut(string strPromotionId)
	{
		DataTable dt=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("PromotionDetailsViewYearOut",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=strPromotionId;
			sqlda.Fill(dt);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return dt;
	}
	
	/// <summary>
	/// Removes a single detail row by its detail id; failures reach the caller.
	/// </summary>
	public void PromotionDeatilsDelete(string detailsId)
	{
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("PromotionDetailsDelete",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@promotionDetailsId",SqlDbType.VarChar);
			param.Value=detailsId;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	
	public void PromotionDeatilsDeleteByPromotion(string strpromotionId)
	{
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("PromotionDetailsDeleteById",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@promotionId",SqlDbType.VarChar);
			param.Value=strpromotionId;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	
	public decimal PromotionDetailsCount()
	{
		decimal rowcount=0;
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("PromotionDetailsCount",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			// The scalar is turned to text and parsed: 42 becomes "42" and then 42m. A null result
			// throws NullReferenceException and a DBNull gives "" and a FormatException; the empty
			// catch swallows both and 0 is returned.
			rowcount=decimal.Parse(sqlcmd.ExecuteScalar().ToString());
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return rowcount;
	}
	
	/// <summary>
	/// Looks up by student id instead of promotion id; an empty table still comes back on failure.
	/// </summary>
	public DataTable PromotionDetailsViewLastClass(string strStudentId)
	{
		DataTable dt=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("PromotionDetailsViewLastClass",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=strStudentId;
			sqlda.Fill(dt);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return dt;
	}
	
	public decimal YearOutStudentCount(string psemDivId,string pstudentId)
	{
		decimal rowcount=0;
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("YearOutStudentCount",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@semesterDivisionIdFrom",SqlDbType.VarChar);
			param.Value=psemDivId;
			param=sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=pstudentId;
			// Parsed the same way as in PromotionDetailsCount, so a null or DBNull scalar ends in
			// the empty catch and rowcount stays 0.
			rowcount=decimal.Parse(sqlcmd.ExecuteScalar().ToString());
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return rowcount;
	}
}
}
