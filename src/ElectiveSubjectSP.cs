/*
 * Wraps the elective-subject stored procedures for callers that work with ElectiveSubjectInfo
 * objects, id strings and DataTables. Each public method stands alone: it opens the shared sqlcon
 * from DBConnection when it is Closed, builds one SqlCommand or SqlDataAdapter, runs it and closes
 * the connection in finally, so no call depends on another having run first. Writes bind the five
 * info fields as VarChar parameters. Reads return either a table that Fill shapes from the
 * procedure's result set, an info object copied column by column from a reader, or a decimal
 * count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
    /// <summary>
    /// Follows the same pattern as FeeRefundSP. One stored procedure runs per call, on the
    /// inherited connection, which is closed in finally. An exception from an add, edit, delete,
    /// view or view-all reaches the caller; elsewhere it is caught and the default result is
    /// returned.
    /// </summary>
    class ElectiveSubjectSP : DBConnection
    {
        /// <summary>
        /// The caller supplies ElectiveSubjectId along with the other four fields; nothing in this
        /// method generates an id.
        /// </summary>
        public void ElectiveSubjectAdd(ElectiveSubjectInfo electivesubjectinfo)
        {

            try
            {

                // Only a Closed connection is opened; any other state is used as is, and the
                // finally block still closes it.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlCommand sqlcom = new SqlCommand("ElectiveSubjectAdd", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                // Names and types must match ElectiveSubjectAdd. A mismatch fails at
                // ExecuteNonQuery, and the exception then reaches the caller without adding anything.
                sqlPara = sqlcom.Parameters.Add("@electiveSubjectId", System.Data.SqlDbType.VarChar);
                // When a property is null, SqlClient treats the parameter as not supplied rather
                // than as SQL NULL, so the procedure then fails unless it declares a default for
                // that parameter.
                sqlPara.Value = electivesubjectinfo.ElectiveSubjectId;
                sqlPara = sqlcom.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.SemesterSubjectId;
                sqlPara = sqlcom.Parameters.Add("@subjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.SubjectId;
                sqlPara = sqlcom.Parameters.Add("@subjectCode", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.SubjectCode;
                sqlPara = sqlcom.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.Description;



                sqlcom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A bare throw rethrows with the original stack trace, and the finally block
                // closes the connection as the exception leaves.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

        }

        /// <summary>
        /// Binds the same five parameters as ElectiveSubjectAdd, so a field added to
        /// ElectiveSubjectInfo has to be bound in both methods.
        /// </summary>
        public void ElectiveSubjectEdit(ElectiveSubjectInfo electivesubjectinfo)
        {

            try
            {

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("ElectiveSubjectEdit", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlcom.Parameters.Add("@electiveSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.ElectiveSubjectId;
                sqlPara = sqlcom.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.SemesterSubjectId;
                sqlPara = sqlcom.Parameters.Add("@subjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.SubjectId;
                sqlPara = sqlcom.Parameters.Add("@subjectCode", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.SubjectCode;
                sqlPara = sqlcom.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electivesubjectinfo.Description;

                // The affected-row count is discarded, so an id that matches no row still returns
                // normally.
                sqlcom.ExecuteNonQuery();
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
        /// Fill creates the columns from the procedure's result set, so callers must read the
        /// columns by the names the procedure returns.
        /// </summary>
        public DataTable ElectiveSubjectViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlDataAdapter da = new SqlDataAdapter("ElectiveSubjectViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves a connection it found open still open, which is why the finally
                // block closes it explicitly.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// An empty result cannot tell a semester subject with no electives from a failed query,
        /// because the catch below discards the exception and dt is returned unfilled.
        /// </summary>
        public DataTable ElectiveSubjectViewBySemSubjectId(string semSubjectId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                // The procedure string ends in SemSubject, not SemSubjectId; it is this string,
                // not the method name, that has to match the database.
                SqlDataAdapter da = new SqlDataAdapter("ElectiveSubjectViewBySemSubject", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = da.SelectCommand.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = semSubjectId;
                da.Fill(dt);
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
        /// Copies columns by ordinal 0 to 4, so the procedure's select list must stay in the order
        /// ElectiveSubjectId, SemesterSubjectId, SubjectId, SubjectCode, Description.
        /// </summary>
        public ElectiveSubjectInfo ElectiveSubjectView(string electiveSubjectId)
        {
            ElectiveSubjectInfo electiveSubjectInfo = new ElectiveSubjectInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("ElectiveSubjectView", sqlcon);
                sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@electiveSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = electiveSubjectId;

                SqlDataReader sqlDr = sqlCom.ExecuteReader();

                // With several rows each one overwrites the last, so the final row wins; with
                // none, the freshly constructed object comes back carrying only
                // ElectiveSubjectInfo's own defaults.
                while (sqlDr.Read())
                {
                    // DBNull.ToString gives an empty string, so a NULL column arrives as empty
                    // text rather than null.
                    electiveSubjectInfo.ElectiveSubjectId = sqlDr[0].ToString();
                    electiveSubjectInfo.SemesterSubjectId = sqlDr[1].ToString();
                    electiveSubjectInfo.SubjectId = sqlDr[2].ToString();
                    electiveSubjectInfo.SubjectCode = sqlDr[3].ToString();
                    electiveSubjectInfo.Description = sqlDr[4].ToString();




                }
                sqlDr.Close();



            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            return electiveSubjectInfo;
        }

        public void ElectiveSubjectDelete(string ElectiveSubjectId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlCommand sqlcom = new SqlCommand("ElectiveSubjectDelete", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlcom.Parameters.Add("@electiveSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = ElectiveSubjectId;

                sqlcom.ExecuteNonQuery();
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
        /// ExecuteScalar reads the first column of the first row, and its text goes through
        /// decimal.Parse; for example, an int 12 becomes "12" and then 12m.
        /// </summary>
        public decimal ElectiveSubjectCount()
        {
            decimal result = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("ElectiveSubjectCount", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;

                // No rows make ExecuteScalar return null, so ToString throws; a NULL value becomes
                // an empty string that decimal.Parse rejects. Both are caught, and result stays 0,
                // the same as a real count of zero.
                result = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return result;
        }

        public void ElectiveSubjectDeletebySemSubId(string SemesterSubjectIDdelete)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }


                SqlCommand sqlcom = new SqlCommand("ElectiveSubjectDeletebySemSubId", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlcom.Parameters.Add("@semesterSubjectId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = SemesterSubjectIDdelete;

                sqlcom.ExecuteNonQuery();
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


    }
}
