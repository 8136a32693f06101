/*
 * Moves StudentQualificationInfo objects to and from stored procedures for a student's earlier
 * qualifications: institute, course, board or university, year of passing, percentage and
 * description. Each record has a qualification id and is tied to a student id. Each method opens
 * the inherited sqlcon when it is Closed, runs one procedure and closes the connection again. Here
 * the views also pass exceptions on to the caller; only StudentQualificationCount swallows them
 * and returns 0. Percentage is the only parameter sent as Decimal; all others go as VarChar.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
internal class StudentQualificationSP:DBConnection
{
	public void StudentQualificationAdd(StudentQualificationInfo studentqualificationinfo)
	{
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("StudentQualificationAdd",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@qualificationId",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.QualificationId;
			param=sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.StudentId;
			param=sqlcmd.Parameters.Add("@previousInstitue",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.PreviousInstitue;
			param=sqlcmd.Parameters.Add("@courseName",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.CourseName;
			param=sqlcmd.Parameters.Add("@boardOrUniversity",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.BoardOrUniversity;
			param=sqlcmd.Parameters.Add("@yearOfPassing",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.YearOfPassing;
			param=sqlcmd.Parameters.Add("@percentage",SqlDbType.Decimal);
			param.Value=studentqualificationinfo.Percentage;
			param=sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.Description;
			sqlcmd.ExecuteNonQuery();
			// Closes early once the insert succeeds; finally then calls Close again, which does
			// nothing on an already closed SqlConnection.
			sqlcon.Close();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// Sends the same eight parameters as the add, but to StudentQualificationEdit, with the
	/// qualification id among them.
	/// </summary>
	public void StudentQualificationEdit(StudentQualificationInfo studentqualificationinfo)
	{
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("StudentQualificationEdit",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@qualificationId",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.QualificationId;
			param=sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.StudentId;
			param=sqlcmd.Parameters.Add("@previousInstitue",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.PreviousInstitue;
			param=sqlcmd.Parameters.Add("@courseName",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.CourseName;
			param=sqlcmd.Parameters.Add("@boardOrUniversity",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.BoardOrUniversity;
			param=sqlcmd.Parameters.Add("@yearOfPassing",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.YearOfPassing;
			param=sqlcmd.Parameters.Add("@percentage",SqlDbType.Decimal);
			param.Value=studentqualificationinfo.Percentage;
			param=sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
			param.Value=studentqualificationinfo.Description;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// Returns whatever StudentQualificationViewAll yields; an exception reaches the caller instead
	/// of turning into an empty table.
	/// </summary>
	public DataTable StudentQualificationViewAll()
	{
		DataTable datatable=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("StudentQualificationViewAll",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			sqlda.Fill(datatable);
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
		return datatable;
	}
	/// <summary>
	/// Builds the Info object by column position 0 to 7, so the procedure's column order must match
	/// the assignments below. With no row, the fresh object is returned with its properties unset;
	/// with several rows, the last row's values win.
	/// </summary>
	public StudentQualificationInfo StudentQualificationView(string qualificationId)
	{
		StudentQualificationInfo studentqualificationinfo=new StudentQualificationInfo();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("StudentQualificationView",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@qualificationId",SqlDbType.VarChar);
			param.Value=qualificationId;
			SqlDataReader sqldr=sqlcmd.ExecuteReader();
			while(sqldr.Read())
			{
				studentqualificationinfo.QualificationId=sqldr[0].ToString();
				studentqualificationinfo.StudentId=sqldr[1].ToString();
				studentqualificationinfo.PreviousInstitue=sqldr[2].ToString();
				studentqualificationinfo.CourseName=sqldr[3].ToString();
				studentqualificationinfo.BoardOrUniversity=sqldr[4].ToString();
				studentqualificationinfo.YearOfPassing=sqldr[5].ToString();
				// A DBNull percentage becomes the empty string and decimal.Parse throws; the
				// exception is passed on to the caller.
				studentqualificationinfo.Percentage=decimal.Parse(sqldr[6].ToString());
				studentqualificationinfo.Description=sqldr[7].ToString();
			}
			// The reader is closed before finally closes the connection; if an exception is thrown
			// first, this line is skipped and only the connection close runs.
			sqldr.Close();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
		return studentqualificationinfo;
	}
	/// <summary>
	/// Deletes one qualification by its id; failures reach the caller.
	/// </summary>
	public void StudentQualificationDelete(string QualificationId)
	{
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("StudentQualificationDelete",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@qualificationId",SqlDbType.VarChar);
			param.Value=QualificationId;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// Uses the same text-then-parse path as elsewhere: a scalar of 5 gives "5" and then 5m. A null
	/// or DBNull scalar makes the parse fail, the empty catch takes it, and the method returns 0.
	/// </summary>
	public decimal StudentQualificationCount()
	{
		decimal rowcount=0;
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("StudentQualificationCount",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			rowcount=decimal.Parse(sqlcmd.ExecuteScalar().ToString());
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return rowcount;
	}
	public DataTable StudentQualificationViewByStudentId(string studentId)
	{
		DataTable datatable=new DataTable();
		try
		{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("StudentQualificationViewByStudentId",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=studentId;
			sqlda.Fill(datatable);
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
		return datatable;
	}
	 public DataTable StudentQualificationViewByStudentIdStatus(string studentId)
	   {
	       DataTable datatable=new DataTable();
		   try
		   {
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("StudentQualificationViewByStudentIdStatus",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=studentId;
			sqlda.Fill(datatable);
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
		return datatable;
	 }
	 
	 /// <summary>
	 /// Deletes what the procedure matches for one student id and passes any exception on to the
	 /// caller.
	 /// </summary>
	 public void StudentQualificationDeleteBYStudentId(string StudentId)
	{
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("StudentQualificationDeleteBYStudentId",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@studentId",SqlDbType.VarChar);
			param.Value=StudentId;
			sqlcmd.ExecuteNonQuery();
			sqlcon.Close();
		}
		catch(Exception ex){
			throw;
		}
	}
}
}
