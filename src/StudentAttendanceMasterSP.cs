/*
 * Wraps the attendance stored procedures for the forms. Each public method opens the inherited
 * sqlcon connection if it is closed, builds a stored-procedure command or adapter with typed
 * parameters, runs it, and closes the connection in a finally block. Because sqlcon is one shared
 * field, each method's finally closes it for anything else using the same instance. Add, edit and
 * delete rethrow failures. The read, report and count methods swallow failures and return an empty
 * table, a default object or zero, while the attendance check shows the error in a message box and
 * returns zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
	/// <summary>
	/// Inherits sqlcon from DBConnection, and no method here creates its own connection, so every
	/// query shares that one object and its open/closed state.
	/// </summary>
	class StudentAttendanceMasterSP : DBConnection
	{


		/// <summary>
		/// Inserts one attendance entry. On failure the error is passed on to the caller.
		/// </summary>
		public void StudentAttendanceMasterAdd(StudentAttendanceMasterInfo studentattendancemasterinfo)
		{
			try
			{
				// Opens the connection only when it is closed, because calling Open on an already
				// open connection throws.
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcom =new SqlCommand("StudentAttendanceMasterAdd",sqlcon);
				sqlcom.CommandType = CommandType.StoredProcedure;
				SqlParameter para = new SqlParameter();
				// Parameter names and types must match the stored procedure's declaration; an
				// extra or misspelled name makes the call fail, and that failure is passed on to
				// the caller.
				para = sqlcom.Parameters.Add("@studentAttendanceMasterId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.StudentAttendanceMasterId;

				para = sqlcom.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.SemesterDivisionId;

				para = sqlcom.Parameters.Add("@semesterSubjectId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.SemesterSubjectId;

				para = sqlcom.Parameters.Add("@academicYearId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.AcademicYearId;

				para = sqlcom.Parameters.Add("@studentAttendanceDate",SqlDbType.DateTime);
				para.Value = studentattendancemasterinfo.StudentAttendanceDate;

				// Date, period and semester division are also the three values that
				// StudentAttendanceMasterCheck and StudentAttendanceMasterViewForEdit send.
				para = sqlcom.Parameters.Add("@periodNumber",SqlDbType.Int);
				para.Value = studentattendancemasterinfo.PeriodNumber;

				para = sqlcom.Parameters.Add("@attendanceType",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.AttendanceType;

				para = sqlcom.Parameters.Add("@description",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.Description;

				// The affected-row count is discarded, so if the procedure skips the insert
				// without raising an error, the method still returns normally.
				sqlcom.ExecuteNonQuery();
			
			}
				// To handle exception
			catch(Exception )
			{
				// A bare throw keeps the original stack trace, and the finally block still runs
				// before the exception reaches the caller.
				throw;
			}

			// finally block to close

			finally
			{
				// Runs both on success and on the rethrow path, so sqlcon is closed after every
				// call.
				sqlcon.Close();
			}
		}


		/// <summary>
		/// Mirrors StudentAttendanceMasterAdd parameter for parameter but calls the edit procedure,
		/// and failures likewise reach the caller after the connection is closed.
		/// </summary>
		public void StudentAttendanceMasterEdit(StudentAttendanceMasterInfo studentattendancemasterinfo)
		{
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcom =new SqlCommand("StudentAttendanceMasterEdit",sqlcon);
				sqlcom.CommandType = CommandType.StoredProcedure;
				SqlParameter para = new SqlParameter();
				para = sqlcom.Parameters.Add("@studentAttendanceMasterId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.StudentAttendanceMasterId;

				para = sqlcom.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.SemesterDivisionId;

				para = sqlcom.Parameters.Add("@semesterSubjectId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.SemesterSubjectId;

				para = sqlcom.Parameters.Add("@academicYearId",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.AcademicYearId;

				para = sqlcom.Parameters.Add("@studentAttendanceDate",SqlDbType.DateTime);
				para.Value = studentattendancemasterinfo.StudentAttendanceDate;

				para = sqlcom.Parameters.Add("@periodNumber",SqlDbType.Int);
				para.Value = studentattendancemasterinfo.PeriodNumber;

				para = sqlcom.Parameters.Add("@attendanceType",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.AttendanceType;

				para = sqlcom.Parameters.Add("@description",SqlDbType.VarChar);
				para.Value = studentattendancemasterinfo.Description;
				sqlcom.ExecuteNonQuery();
			
			}
				// To handle exception
			catch(Exception )
			{
				throw;
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
		}


		/// <summary>
		/// Returns the rows from StudentAttendanceMasterViewAll. Any error is caught and discarded,
		/// so the caller gets the table as it stood at that point, usually empty, and cannot tell a
		/// failure from no data.
		/// </summary>
		public DataTable StudentAttendanceMasterViewAll()
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter  sqlda= new SqlDataAdapter("StudentAttendanceMasterViewAll",sqlcon);
				sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
				// Fill opens and closes a closed connection by itself, but since the connection is
				// already open here, Fill leaves it open and the finally block closes it.
				sqlda.Fill(dt);
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return dt;
		}


		/// <summary>
		/// Passes the two range bounds and the division id unchanged, so the procedure decides
		/// whether the bounds are inclusive.
		/// </summary>
		public DataTable StudentAttendanceMasterViewByDate(DateTime dateFrom,DateTime dateTo,string semDivisionId)
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter  sqlda= new SqlDataAdapter("StudentAttendanceMasterViewByDate",sqlcon);
				sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

				SqlParameter para = new SqlParameter();
				para = sqlda.SelectCommand.Parameters.Add("@dateFrom",SqlDbType.DateTime);
				para.Value = dateFrom;

				para = sqlda.SelectCommand.Parameters.Add("@dateTo",SqlDbType.DateTime);
				para.Value = dateTo;

				para = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
				para.Value = semDivisionId;

                sqlda.Fill(dt);
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return dt;
		}


		/// <summary>
		/// Loads entries by the same date, period and division keys that
		/// StudentAttendanceMasterCheck counts, with errors swallowed as in the other read methods.
		/// </summary>
		public DataTable StudentAttendanceMasterViewForEdit(DateTime dtAttendanceDate,int inPeriodNumber,string strSemdivision)
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter  sqlda= new SqlDataAdapter("StudentAttendanceMasterViewForEdit",sqlcon);
				sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

				SqlParameter para = new SqlParameter();
				para = sqlda.SelectCommand.Parameters.Add("@date",SqlDbType.DateTime);
				para.Value = dtAttendanceDate;

				para = sqlda.SelectCommand.Parameters.Add("@period",SqlDbType.Int);
				para.Value = inPeriodNumber;

				para = sqlda.SelectCommand.Parameters.Add("@semesterDivisionid",SqlDbType.VarChar);
				para.Value = strSemdivision;

				sqlda.Fill(dt);
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return dt;
		}


		/// <summary>
		/// Calls the procedure named student. The division comes first here, unlike in
		/// StudentAttendanceMasterViewByDate, which only matters to callers, since stored-procedure
		/// parameters are bound by name.
		/// </summary>
		public DataTable StudentAttendanceDailyReport(string strSemdivisionId,DateTime pFrom,DateTime pTo)
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter  sqlda= new SqlDataAdapter("student",sqlcon);

				sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

				SqlParameter para = new SqlParameter();
				para = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
				para.Value = strSemdivisionId;

				para = sqlda.SelectCommand.Parameters.Add("@from",SqlDbType.DateTime);
				para.Value = pFrom;

				para = sqlda.SelectCommand.Parameters.Add("@to",SqlDbType.DateTime);
				para.Value = pTo;

				

				sqlda.Fill(dt);
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return dt;
		}


		public DataTable StudentAttendanceDailyReportIndividual(string strSemdivisionId,string pStudId,DateTime pFrom,DateTime pTo)
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter  sqlda= new SqlDataAdapter("rptAttendanceIndividual",sqlcon);

				sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

				SqlParameter para = new SqlParameter();
				para = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
				para.Value = strSemdivisionId;

				para = sqlda.SelectCommand.Parameters.Add("@studentId",SqlDbType.VarChar);
				para.Value = pStudId;

				para = sqlda.SelectCommand.Parameters.Add("@from",SqlDbType.DateTime);
				para.Value = pFrom;

				para = sqlda.SelectCommand.Parameters.Add("@to",SqlDbType.DateTime);
				para.Value = pTo;

				sqlda.Fill(dt);
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return dt;
		}


		

		/// <summary>
		/// Reads one entry by id into a new StudentAttendanceMasterInfo. If no row matches, the
		/// object keeps its default values. If several rows match, the last one read wins, because
		/// each pass of the loop overwrites every field.
		/// </summary>
		public StudentAttendanceMasterInfo StudentAttendanceMasterView(string studentAttendanceMasterId)
		{
			StudentAttendanceMasterInfo studentattendancemasterinfo = new StudentAttendanceMasterInfo();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcom =new SqlCommand("StudentAttendanceMasterView",sqlcon);
				sqlcom.CommandType = CommandType.StoredProcedure;
				SqlParameter para = new SqlParameter();
				para = sqlcom.Parameters.Add("@studentAttendanceMasterId",SqlDbType.VarChar);
				para.Value = studentAttendanceMasterId;

			SqlDataReader dr;
			dr = sqlcom.ExecuteReader();
			while(dr.Read())
			{
				// Columns are read by position 0 to 7, so the procedure's select list must keep
				// this order.
				studentattendancemasterinfo.StudentAttendanceMasterId = dr[0].ToString();
				studentattendancemasterinfo.SemesterDivisionId = dr[1].ToString();
				studentattendancemasterinfo.SemesterSubjectId = dr[2].ToString();
				studentattendancemasterinfo.AcademicYearId = dr[3].ToString();
				// Date and period pass through ToString and Parse. A NULL column gives an empty
				// string, Parse throws, the catch swallows it, and the caller receives the object
				// with only the earlier fields set.
				studentattendancemasterinfo.StudentAttendanceDate = DateTime.Parse(dr[4].ToString());
				studentattendancemasterinfo.PeriodNumber = int.Parse(dr[5].ToString());
				studentattendancemasterinfo.AttendanceType = dr[6].ToString();
				studentattendancemasterinfo.Description = dr[7].ToString();
			}
			dr.Close();
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
		return studentattendancemasterinfo;
		}


		/// <summary>
		/// Deletes by id and rethrows like add and edit. The affected-row count is ignored, so an
		/// id that matches nothing returns normally unless the procedure raises an error.
		/// </summary>
		public void StudentAttendanceMasterDelete(string StudentAttendanceMasterId)
		{
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcom = new SqlCommand("StudentAttendanceMasterDelete",sqlcon);
				sqlcom.CommandType = CommandType.StoredProcedure;
				SqlParameter para = new SqlParameter();
				para = sqlcom.Parameters.Add("@studentAttendanceMasterId",SqlDbType.VarChar);
				para.Value = StudentAttendanceMasterId;
				sqlcom.ExecuteNonQuery();
			
			}
				// To handle exception
			catch(Exception )
			{
				throw;
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
		}


		

		/// <summary>
		/// Converts the scalar through its string form, so an int 42 becomes "42" and then 42m. No
		/// row or a NULL result makes the conversion throw, which is swallowed, and 0 is returned
		/// just as for a real count of zero.
		/// </summary>
		public decimal StudentAttendanceMasterCount()
		{
			decimal count = 0;
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand cmd=new SqlCommand("StudentAttendanceMasterCount",sqlcon);
				cmd.CommandType = CommandType.StoredProcedure;
				count = decimal.Parse(cmd.ExecuteScalar().ToString());
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return count;
		}


		/// <summary>
		/// Subject-wise attendance for one student, division and subject over a date range. The
		/// arguments from, To, division, student and subject feed the parameters in that same
		/// order.
		/// </summary>
		public DataTable StudentAttendanceSubjectwiseReport(DateTime from,DateTime To,string semDvId,string studId,string semSubId)
		{
			DataTable dt = new DataTable();
			try
			{
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlDataAdapter  sqlda= new SqlDataAdapter("StudentSubjectwiseAttendenceByDates",sqlcon);

				sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

				SqlParameter para = new SqlParameter();
				para = sqlda.SelectCommand.Parameters.Add("@dateFrom",SqlDbType.DateTime);
				para.Value = from;

				para = sqlda.SelectCommand.Parameters.Add("@dateTo",SqlDbType.DateTime);
				para.Value = To;

				para = sqlda.SelectCommand.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
				para.Value = semDvId;

				para = sqlda.SelectCommand.Parameters.Add("@studentId",SqlDbType.VarChar);
				para.Value = studId;

				para = sqlda.SelectCommand.Parameters.Add("@semesterSubjectId",SqlDbType.VarChar);
				para.Value = semSubId;

				

				sqlda.Fill(dt);
			}
				// To handle exception
			catch(Exception )
			{
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return dt;
		}

		/// <summary>
		/// Counts the entries that StudentAttendanceCheck finds for a date, period and division,
		/// converting the scalar the same way as StudentAttendanceMasterCount: a result of 1 gives
		/// 1m.
		/// </summary>
		public decimal StudentAttendanceMasterCheck(DateTime dtAttendanceDate,int inPeriodNumber,string strSemdivision)
		{ 
			decimal count = 0;
			try
			{
				// With no braces, only sqlcon.Open() is conditional, and the command setup below
				// always runs.
				if(sqlcon.State == System.Data.ConnectionState.Closed)
				sqlcon.Open();
			
				SqlCommand cmd=new SqlCommand("StudentAttendanceCheck",sqlcon);
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter para = new SqlParameter();
				para = cmd.Parameters.Add("@date",SqlDbType.DateTime);
				para.Value = dtAttendanceDate;

				para = cmd.Parameters.Add("@period",SqlDbType.Int);
				para.Value = inPeriodNumber;

				para = cmd.Parameters.Add("@semesterDivisionid",SqlDbType.VarChar);
				para.Value = strSemdivision;
			
				count = decimal.Parse(cmd.ExecuteScalar().ToString());
			}
				// To handle exception
			catch(Exception ex)
			{
				// Unlike the other read methods, this one shows the failure to the user in a
				// message box, then returns 0, which the caller cannot tell apart from a count of
				// zero.
				MessageBox.Show(ex.Message);
			}

			// finally block to close

			finally
			{
				sqlcon.Close();
			}
			return count;
		}

	}
}
