/*
 * Runs the semester subject stored procedures, each called under the method's own name. Arguments
 * or SemesterSubjectInfo fields go out as named parameters, and the results come back as a
 * DataTable, a SemesterSubjectInfo, a decimal count or a string. The twelve SemesterSubjectInfo
 * fields make a round trip: Add and Edit send them by parameter name, and SemesterSubjectView
 * reads them back by column position in the same order. The two check methods return the
 * procedure's scalar as text for the caller to compare before writing. Besides the single-row
 * delete, SemesterSubjectdeleteAll sends the same id parameter to a separate procedure.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo.Agent ;


namespace CampusAutomation
{
    /// <summary>
    /// Data access for semester subjects. Every method opens the inherited sqlcon only if it is
    /// closed and always closes it in finally, so each call leaves the connection closed. Add, edit
    /// and the deletes pass exceptions on to the caller; every other method swallows them, so
    /// callers see only default results (empty table, blank object, 0 or "") when something fails.
    /// </summary>
    class SemesterSubjectSP:DBConnection
    {
        /// <summary>
        /// Sends every field of the info object to the SemesterSubjectAdd procedure. A failure,
        /// such as a duplicate key, is passed on to the caller, so duplicate checks must be made
        /// beforehand.
        /// </summary>
        public void SemesterSubjectAdd(SemesterSubjectInfo semestersubjectinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SemesterSubjectAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.SemesterSubjectId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.CourseSemesterId;
                param = cmd.Parameters.Add("@subjectId", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.SubjectId;
				param = cmd.Parameters.Add("@subjectComponents", SqlDbType.VarChar);
				param.Value = semestersubjectinfo.SubjectComponents;
				param = cmd.Parameters.Add("@subjectCode", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.SubjectCode;
                // Elective is bound as bit, TotalHours as int and the four mark bounds as decimal,
                // so the SemesterSubjectInfo values must fit those SQL types or ExecuteNonQuery
                // throws to the caller.
                param = cmd.Parameters.Add("@elective", SqlDbType.Bit);
                param.Value = semestersubjectinfo.Elective;
                param = cmd.Parameters.Add("@totalHours", SqlDbType.Int);
                param.Value = semestersubjectinfo.TotalHours;
                // The mark bounds are sent as given. No check here stops a minimum from exceeding
                // its maximum, so any such rule must be enforced by the caller or by the
                // procedure.
                param = cmd.Parameters.Add("@internalMarksMin", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.InternalMarksMin;
                param = cmd.Parameters.Add("@internalMarksMax", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.InternalMarksMax;
                param = cmd.Parameters.Add("@externalMarksMin", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.ExternalMarksMin;
                param = cmd.Parameters.Add("@externalMarksMax", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.ExternalMarksMax;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.Description;
                // The row count from ExecuteNonQuery is ignored, so the caller gets no signal for
                // how many rows the insert touched.
                cmd.ExecuteNonQuery();
            }
          catch(Exception ) 
            {
                // A bare throw keeps the original stack trace, and finally closes sqlcon before
                // the exception reaches the caller.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Same parameter list as SemesterSubjectAdd, sent to SemesterSubjectEdit;
        /// SemesterSubjectId picks the row, and any error is passed on the same way.
        /// </summary>
        public void SemesterSubjectEdit(SemesterSubjectInfo semestersubjectinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SemesterSubjectEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.SemesterSubjectId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.CourseSemesterId;
                param = cmd.Parameters.Add("@subjectId", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.SubjectId;
				param = cmd.Parameters.Add("@subjectComponents", SqlDbType.VarChar);
				param.Value = semestersubjectinfo.SubjectComponents;
				param = cmd.Parameters.Add("@subjectCode", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.SubjectCode;
                param = cmd.Parameters.Add("@elective", SqlDbType.Bit);
                param.Value = semestersubjectinfo.Elective;
                param = cmd.Parameters.Add("@totalHours", SqlDbType.Int);
                param.Value = semestersubjectinfo.TotalHours;
                param = cmd.Parameters.Add("@internalMarksMin", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.InternalMarksMin;
                param = cmd.Parameters.Add("@internalMarksMax", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.InternalMarksMax;
                param = cmd.Parameters.Add("@externalMarksMin", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.ExternalMarksMin;
                param = cmd.Parameters.Add("@externalMarksMax", SqlDbType.Decimal);
                param.Value = semestersubjectinfo.ExternalMarksMax;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = semestersubjectinfo.Description;
                // As with the add, the affected-row count is discarded, so editing an id that
                // matches no row returns normally.
                cmd.ExecuteNonQuery();
            }
            catch(Exception )
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns all rows the procedure selects, with columns named by the procedure. On error
        /// the table has no columns at all.
        /// </summary>
        public DataTable SemesterSubjectViewAll() 
        {
            DataTable dt = new DataTable();
            try 
            {
                
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter dadapter = new SqlDataAdapter("SemesterSubjectViewAll",sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                dadapter.Fill(dt);
            }
            catch(Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns a new SemesterSubjectInfo even when nothing matches, with every field left at
        /// its default.
        /// </summary>
        public SemesterSubjectInfo SemesterSubjectView(string semesterSubjectId)
        {
            SemesterSubjectInfo semestersubjectinfo = new SemesterSubjectInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SemesterSubjectView",sqlcon);
                cmd.CommandType=CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param =  cmd.Parameters.Add("@semesterSubjectId",SqlDbType.VarChar );
                param.Value = semesterSubjectId;
                SqlDataReader dreader = cmd.ExecuteReader();
                // The loop assigns into one object, so with several rows the last row's values are
                // kept.
                while (dreader.Read()) 
                {
                    // Columns are read by index 0 to 11, so the procedure's select list must
                    // follow exactly the order of the fields assigned here.
                    semestersubjectinfo.SemesterSubjectId = dreader[0].ToString(); 
                    semestersubjectinfo.CourseSemesterId = dreader[1].ToString(); 
                    semestersubjectinfo.SubjectId = dreader[2].ToString(); 
                    semestersubjectinfo.SubjectComponents = dreader[3].ToString(); 
                    semestersubjectinfo.SubjectCode = dreader[4].ToString(); 
                    // A bit column converts to "True" or "False", which bool.Parse accepts. A NULL
                    // converts to an empty string and makes Parse throw, and the catch then
                    // returns an object with only fields 0 to 4 filled.
                    semestersubjectinfo.Elective = bool.Parse(dreader[5].ToString()); 
                    // TotalHours and the mark bounds also pass through text. An int 40 gives "40"
                    // and parses to 40, and a decimal 35.50 gives "35.50" and parses back to
                    // 35.50m, both in the current culture.
                    semestersubjectinfo.TotalHours = int.Parse(dreader[6].ToString()); 
                    semestersubjectinfo.InternalMarksMin = decimal.Parse(dreader[7].ToString()); 
                    semestersubjectinfo.InternalMarksMax = decimal.Parse(dreader[8].ToString()); 
                    semestersubjectinfo.ExternalMarksMin = decimal.Parse(dreader[9].ToString()); 
                    semestersubjectinfo.ExternalMarksMax = decimal.Parse(dreader[10].ToString());
                    semestersubjectinfo.Description = dreader[11].ToString(); 
                }
                dreader.Close();
            }
            catch(Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return semestersubjectinfo;
	    }

		/// <summary>
		/// Deletes one semester subject by id. Any error, for example from a row that other data
		/// still depends on, is rethrown after sqlcon is closed.
		/// </summary>
		public void SemesterSubjectDelete(string SemesterSubjectId)
		{
			try
			{
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
				SqlCommand cmd = new SqlCommand("SemesterSubjectDelete",sqlcon);
				cmd.CommandType=CommandType.StoredProcedure;
				SqlParameter param = new SqlParameter();
				param =  cmd.Parameters.Add("@semesterSubjectId",SqlDbType.VarChar );
				param.Value = SemesterSubjectId;
				cmd.ExecuteNonQuery();
			}
            catch(Exception )
            {
                throw;
            }
			finally
			{
                sqlcon.Close();
		    }
		}

		/// <summary>
		/// Gives the procedure's scalar as a decimal, read through its text form.
		/// </summary>
		public decimal SemesterSubjectCount()
		{
			decimal semestersubjectinfo = 0;
			try
			{
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
				SqlCommand cmd = new SqlCommand("SemesterSubjectCount",sqlcon);
				cmd.CommandType=CommandType.StoredProcedure;
				// A null scalar, meaning the procedure returned no row, makes ToString throw. The
				// result then stays 0, the same value as a real count of zero.
				semestersubjectinfo = decimal.Parse(cmd.ExecuteScalar().ToString());
			}
            catch(Exception )
            {
            }
			finally
			{
                sqlcon.Close();
		    }

			return semestersubjectinfo;
		}

        /// <summary>
        /// Internal, unlike the other methods. It returns the matching row or rows as a DataTable
        /// rather than a SemesterSubjectInfo, so no column order or parsing is imposed here.
        /// </summary>
        internal DataTable SemesterSubjectViewById(string semesterSubjectId)
        {
            DataTable dt = new DataTable();
            try
            {
                //open the database connection
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                //calling a sp    
                SqlDataAdapter sda = new SqlDataAdapter("SemesterSubjectViewById", sqlcon);
                //data adapter type 
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Adding the parameter and setting its Value in one expression is equivalent to
                // the two-step param pattern used in the other methods.
                sda.SelectCommand.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar).Value = semesterSubjectId;
                //filling the datatable with the data returned by the sp 
                sda.Fill(dt);
            }
            catch (Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
		
		 /// <summary>
        /// This method will retrieves the all subject electivebit wise
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ElectiveViewAllBySubjectElectiveBit(string semesterSubjectId)
        {

            DataTable dt = new DataTable();
            try
            {
                //Open the database connection
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter dadapter = new SqlDataAdapter("ElectiveViewAllBySubjectElectiveBit", sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The semester subject id is the only argument sent, and any error leaves the
                // caller an empty table.
                dadapter.SelectCommand.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar).Value = semesterSubjectId;
                //fill data table
                dadapter.Fill(dt);
            }
            catch (Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;

        }
        public DataTable DepartmentDetails(string SubId)
        {

            DataTable dt = new DataTable();
            try
            {
                //Open the database connection
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter dadapter = new SqlDataAdapter("DepartmentDetails", sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                dadapter.SelectCommand.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar).Value = SubId;
                //fill data table
                dadapter.Fill(dt);
            }
            catch (Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;

        }


/// <summary>
/// Sends a subject code and course semester id and returns the first column of the first result row
/// as text.
/// </summary>
public string checkSubjectCodeInSameSemester(string subjectCode,string _CourseSem)
        {
            string strReturn = "";
            try
            {

                //Open the database connection
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("checkSubjectCodeInSameSemester", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@subjectCode", SqlDbType.VarChar);
                param.Value = subjectCode;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = _CourseSem;
                // A scalar 1 comes back as "1". No row makes ExecuteScalar return null, and
                // ToString then throws and is swallowed, so the caller gets "". A NULL value
                // converts to "" as well, which makes no row, a NULL value and a failure look the
                // same.
                strReturn = cmd.ExecuteScalar().ToString();
            }
            catch (Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return strReturn;
        }

/// <summary>
/// Takes a single semester subject id, like SemesterSubjectDelete, but calls
/// SemesterSubjectdeleteAll. Which rows go is decided by that procedure, and errors are rethrown
/// after sqlcon is closed.
/// </summary>
public void SemesterSubjectdeleteAll(string SemesterSubjectIDdelete)
        {
            try
            {
                //Open the database connection
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SemesterSubjectdeleteAll", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@semesterSubjectId", SqlDbType.VarChar);
                param.Value = SemesterSubjectIDdelete;
                cmd.ExecuteNonQuery();
            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
		
		
		 /// <summary>
		 /// Lists the subjects for one course semester id. An error gives the caller an empty
		 /// table, the same as a semester with no subjects.
		 /// </summary>
		 public DataTable SemesterSubjectViewByCourseSemesterId(string _SemId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter dadapter = new SqlDataAdapter("SemesterSubjectViewByCourseSemesterId", sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                dadapter.SelectCommand.Parameters.Add("@courseSemesterId", SqlDbType.VarChar).Value = _SemId;
                dadapter.Fill(dt);
            }
            catch (Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }







  public string checkSubjectNameInSameSemester(string SubjectId, string _CourseSem)
        {
            string strReturn = "";
            try
            {

                //Open the database connection
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("checkSubjectNameInSameSemester", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@SubjectId", SqlDbType.VarChar);
                param.Value = SubjectId;
                param = cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar);
                param.Value = _CourseSem;
                // As in the code check, "" stands for no row, a NULL value or a swallowed error.
                // Any other text is the scalar the procedure returned.
                strReturn = cmd.ExecuteScalar().ToString();
            }
            catch (Exception )
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return strReturn;
        }
		
		


    }
}
