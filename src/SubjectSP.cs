/*
 * Stores and reads subject records through SQL Server stored procedures, one procedure per method,
 * all run on the sqlcon connection inherited from DBConnection. Every method opens sqlcon only
 * when its state is Closed and closes it in a finally block, so the connection is closed after
 * each call, successful or not. SubjectAdd, SubjectEdit and SubjectDelete rethrow errors. Every
 * other method swallows them and returns what it created before the try: a DataTable with no rows
 * or only those loaded before the error, a SubjectInfo with default fields, 0, or an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields of its own and works only through the inherited sqlcon. Since each method
    /// closes that connection when it ends, calls that share it must run one after another, not
    /// overlapping.
    /// </summary>
    class SubjectSP:DBConnection
    {
        #region SubjectAdd
        /// <summary>
        /// Inserts a subject from the five SubjectInfo fields. Any failure is passed on to the
        /// caller.
        /// </summary>
        public void SubjectAdd(SubjectInfo subjectinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // param is reassigned to each parameter Parameters.Add returns, so every Value
                // below lands on the parameter just added.
                SqlParameter param = new SqlParameter();        
                param = cmd.Parameters.Add("@subjectId", SqlDbType.VarChar);
                param.Value = subjectinfo.SubjectId;

                param = cmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                param.Value = subjectinfo.DepartmentId;

                param = cmd.Parameters.Add("@subjectName", SqlDbType.VarChar);
                param.Value = subjectinfo.SubjectName;

                param = cmd.Parameters.Add("@shortName", SqlDbType.VarChar);
                param.Value = subjectinfo.ShortName;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = subjectinfo.Description;


                // Parameters are matched by name, so each of the five names must be one SubjectAdd
                // declares. A null property leaves its parameter without a value, so the
                // procedure's default applies, or the call fails.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Closes sqlcon even when the insert fails, before the exception reaches the
                // caller.
                sqlcon.Close();
            }

        }
        #endregion

        #region SubjectEdit
        /// <summary>
        /// Sends the same five fields as SubjectAdd to SubjectEdit. Errors are passed on in the
        /// same way.
        /// </summary>
        public void SubjectEdit(SubjectInfo subjectinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // @subjectId travels with the other four fields, and the SubjectEdit procedure
                // decides which row it selects.
                param = cmd.Parameters.Add("@subjectId", SqlDbType.VarChar);
                param.Value = subjectinfo.SubjectId;

                param = cmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                param.Value = subjectinfo.DepartmentId;

                param = cmd.Parameters.Add("@subjectName", SqlDbType.VarChar);
                param.Value = subjectinfo.SubjectName;

                param = cmd.Parameters.Add("@shortName", SqlDbType.VarChar);
                param.Value = subjectinfo.ShortName;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = subjectinfo.Description;


                // The affected-row count is discarded, so an id that matches nothing returns
                // normally unless the procedure raises an error.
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

        #region SubjectViewAll
        /// <summary>
        /// Fills a new DataTable from SubjectViewAll with no parameters. Because the catch is
        /// empty, a failed call and an empty subject list both reach the caller as a table without
        /// rows.
        /// </summary>
        public DataTable SubjectViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SubjectViewAll", sqlcon);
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

        #region SubjectView
        /// <summary>
        /// Copies each row SubjectView returns into a new SubjectInfo by position: SubjectId,
        /// DepartmentId, SubjectName, ShortName, Description. Unlike ProspectusSaleView, this
        /// method swallows errors. A failed call and an unknown id both return a SubjectInfo whose
        /// fields keep the values its constructor gave them, never null. If several rows came back,
        /// the last would win.
        /// </summary>
        public SubjectInfo SubjectView(string subjectId)
        {
            SubjectInfo subjectinfo = new SubjectInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@subjectId", SqlDbType.VarChar);
                param.Value = subjectId;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {

                    // ToString turns a NULL column into "", so, for example, a subject with a NULL
                    // description comes back with Description set to "".
                    subjectinfo.SubjectId = dr[0].ToString();
                    subjectinfo.DepartmentId = dr[1].ToString();
                    subjectinfo.SubjectName = dr[2].ToString();
                    subjectinfo.ShortName = dr[3].ToString();
                    subjectinfo.Description = dr[4].ToString();
                 
                }
                // Skipped if Read or a column access throws. The reader then ends when the finally
                // closes sqlcon.
                dr.Close();
            }
            catch (Exception)
            {
 
            }
            finally
            {
               sqlcon.Close();
            }
            return subjectinfo;
        }
            #endregion

        #region SubjectViewAllBySemesterId
        public DataTable SubjectViewAllBySemesterId(string semesterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SubjectViewBySemesterId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@courseSemesterId", SqlDbType.VarChar).Value = semesterId;

                SqlDataAdapter sda = new SqlDataAdapter(cmd);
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

        #region SubjectDelete
        /// <summary>
        /// Errors such as a refusal by the database are passed on to the caller.
        /// </summary>
        public void SubjectDelete(string SubjectId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@subjectId", SqlDbType.VarChar);
                param.Value = SubjectId;

                // The affected-row count is discarded, so an id that matches nothing returns
                // normally unless the procedure raises an error.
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

        #region SubjectCount
        /// <summary>
        /// Parses the text of the SubjectCount scalar as a decimal: a scalar of 12 becomes "12",
        /// then 12m. No row gives a null scalar, and ToString throws. A NULL value gives "", and
        /// Parse throws. Both, like a connection failure, fall into the empty catch, and 0 is
        /// returned.
        /// </summary>
        public decimal SubjectCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectCount", sqlcon);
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

        # region checkRespectToSubjectName
        /// <summary>
        /// Passes the name and department id to SubjectViewByNameAndDepartment and returns, as
        /// text, the first column of the first row it yields. Any other rows and columns are
        /// ignored. Errors are swallowed, so the caller gets "" for no row, for a NULL value and
        /// for a failed call alike, and cannot tell these apart.
        /// </summary>
        public string checkRespectToSubjectName(string SubjectName, string departmentId)
        {
            string str = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectViewByNameAndDepartment", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@subjectName", SqlDbType.VarChar);
                param.Value = SubjectName;

                param = cmd.Parameters.Add("@departmentId", SqlDbType.VarChar);
                param.Value = departmentId;


                // With no row, ExecuteScalar returns null and ToString throws into the empty
                // catch, leaving str as "". A NULL value becomes DBNull, whose ToString is also
                // "".
                str=cmd.ExecuteScalar().ToString();


            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return str;


        } 
        #endregion
        
        #region SubjectViewAllByDepartmentId
        /// <summary>
        /// Fills a DataTable from SubjectViewByDepartment for one departmentId. On error the caller
        /// gets the table with no rows, or with those loaded before the error.
        /// </summary>
        public DataTable SubjectViewAllByDepartmentId(string departmentId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SubjectViewByDepartment", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@departmentId", SqlDbType.VarChar).Value = departmentId;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                dt.Clear();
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

        #region DistinctSemesterSubjectViewAll

        /// <summary>
        /// Calls SemesterComponentDistinctViewAll, whose name differs from this method's, with no
        /// parameters, and returns its rows. Errors are swallowed as in the other table reads.
        /// </summary>
        public DataTable DistinctSemesterSubjectViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SemesterComponentDistinctViewAll", sqlcon);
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

        #region SubjectAndSubjectSemesterViewAll

        public DataTable SubjectAndSubjectSemesterViewAll(string courseId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SubjectAndSubjectSemesterViewAll", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@courseId", SqlDbType.VarChar).Value = courseId;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                dt.Clear();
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

        #region SubjectViewByID

        /// <summary>
        /// Unlike SubjectView, which maps one row into a SubjectInfo, this returns the
        /// SubjectViewByID rows as they come, with the procedure's own columns. An unknown id gives
        /// a table with no rows, as does an error before any row is loaded.
        /// </summary>
        public DataTable SubjectViewByID(string subjectId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SubjectViewByID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@subjectId", SqlDbType.VarChar).Value = subjectId;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                dt.Clear();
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

        #region ReportSubjectBoth
      public DataTable ReportSubjectBoth(bool _All,string _DepartmentId)
      {
          DataTable _dt = new DataTable();
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlDataAdapter sda = new SqlDataAdapter("ReportSubjectBoth", sqlcon);
              sda.SelectCommand.CommandType = CommandType.StoredProcedure;
              
              SqlParameter param = new SqlParameter();
              param = sda.SelectCommand.Parameters.Add("@SearchAll",SqlDbType.Bit);
              param.Value = _All;

              param = sda.SelectCommand.Parameters.Add("@departmentId", SqlDbType.VarChar);
              param.Value = _DepartmentId;

              sda.Fill(_dt);
          }
          catch (Exception)
          {
          }
          finally
          {
              sqlcon.Close();
          }
          return _dt;
      }
        #endregion


        #region SubjectReference
        /// <summary>
        /// Runs SubjectReference for one subject id and returns the first column of its first row
        /// as text. No row, a NULL value and any error all give "": a null scalar makes ToString
        /// throw into the empty catch, and DBNull turns into "".
        /// </summary>
        public string SubjectReference(string subId)
        {
            string str = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("SubjectReference", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("subjectId", SqlDbType.VarChar);
                param.Value = subId;


                str = cmd.ExecuteScalar().ToString();


            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return str;


        }
        #endregion
    }
}
