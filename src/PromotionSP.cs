/*
 * Reads and writes promotion records through SQL Server stored procedures. PromotionInfo objects
 * go in through Add and Edit, and a single record comes back as a PromotionInfo. Lists and rpt
 * report queries come back as DataTables keyed by division, promotion or course id. Each method
 * uses the sqlcon connection inherited from DBConnection, opens it only when closed and closes it
 * in finally, so overlapping calls on one instance would share the same connection, and one could
 * close it. Add, Edit, Delete and PromotionView rethrow any exception, while every DataTable
 * method and PromotionCount drop it and return their default result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    class PromotionSP : DBConnection
    {
        //ADD
        public void PromotionAdd(PromotionInfo promotioninfo)
        {
            try
            {
                // An already open connection is reused, but finally closes it regardless, so a
                // caller that opened sqlcon itself finds it closed after any call here.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("PromotionAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // This is a placeholder only: each Parameters.Add below returns a new parameter,
                // which replaces it before its value is set.
                SqlParameter parameter = new SqlParameter();

                parameter = cmd.Parameters.Add("@promotionId", SqlDbType.VarChar);
                parameter.Value = promotioninfo.PromotionId;

                // The from and to division ids are sent as given; nothing here checks that they
                // differ or are non-empty.
                parameter = cmd.Parameters.Add("@semesterDivisionIdFrom", SqlDbType.VarChar);
                parameter.Value = promotioninfo.SemesterDivisionIdFrom;

                parameter = cmd.Parameters.Add("@semesterDivisionIdTo", SqlDbType.VarChar);
                parameter.Value = promotioninfo.SemesterDivisionIdTo;

                // Sent as SqlDbType.DateTime, whose range starts well after DateTime.MinValue, so
                // an unset PromotionDate makes the call fail and the exception reaches the caller.
                parameter = cmd.Parameters.Add("@promotionDate", SqlDbType.DateTime);
                parameter.Value = promotioninfo.PromotionDate;

                parameter = cmd.Parameters.Add("@studentStatus", SqlDbType.VarChar);
                parameter.Value = promotioninfo.StudentStatus;

                parameter = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = promotioninfo.Description;

                // Any exception from Open or ExecuteNonQuery is passed on to the caller after
                // the connection is closed.
                cmd.ExecuteNonQuery();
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
        // Edit
        public void PromotionEdit(PromotionInfo promotioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Uses the same six parameters, names and types as PromotionAdd, and only the
                // procedure differs, so the two lists need changing together to stay alike.
                SqlCommand cmd = new SqlCommand("PromotionEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();

                parameter = cmd.Parameters.Add("@promotionId", SqlDbType.VarChar);
                parameter.Value = promotioninfo.PromotionId;

                parameter = cmd.Parameters.Add("@semesterDivisionIdFrom", SqlDbType.VarChar);
                parameter.Value = promotioninfo.SemesterDivisionIdFrom;

                parameter = cmd.Parameters.Add("@semesterDivisionIdTo", SqlDbType.VarChar);
                parameter.Value = promotioninfo.SemesterDivisionIdTo;

                parameter = cmd.Parameters.Add("@promotionDate", SqlDbType.DateTime);
                parameter.Value = promotioninfo.PromotionDate;

                parameter = cmd.Parameters.Add("@studentStatus", SqlDbType.VarChar);
                parameter.Value = promotioninfo.StudentStatus;

                parameter = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = promotioninfo.Description;

                cmd.ExecuteNonQuery();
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
        // View All
        public DataTable PromotionViewAll()
        {
            // Created before try and returned in every case. After a caught error it comes back as
            // it stands, so callers cannot tell a failure from an empty result. Every DataTable
            // method below follows this pattern.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("PromotionViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }


        // as the name suggests
        public DataTable PromotionViewByDivisionId(string strSemDivisionId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure here is PromotionViewByDivision, not the method's name. Its key is
                // @semesterDivisionId, while the pass-out, termination and year-out views send
                // their division id as @semesterDivisionIdFrom.
                SqlDataAdapter da = new SqlDataAdapter("PromotionViewByDivision", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                parameter.Value = strSemDivisionId;
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // ditto
        public DataTable PromotionViewPassOut(string strSemDivisionId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // PromotionViewPassOut, PromotionViewTermination and PromotionViewYearOut share
                // this shape and one parameter; they differ only in which procedure they run.
                SqlDataAdapter da = new SqlDataAdapter("PromotionViewForPassOut", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@semesterDivisionIdFrom", SqlDbType.VarChar);
                parameter.Value = strSemDivisionId;
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // ditto
        public DataTable PromotionViewTermination(string strSemDivisionId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("PromotionViewForTermination", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@semesterDivisionIdFrom", SqlDbType.VarChar);
                parameter.Value = strSemDivisionId;
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // ditto
        public DataTable PromotionViewYearOut(string strSemDivisionId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("PromotionViewForYearOut", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@semesterDivisionIdFrom", SqlDbType.VarChar);
                parameter.Value = strSemDivisionId;
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // as the name
        public PromotionInfo PromotionView(string promotionId)
        {
            // A new object is returned even when no row matches. Callers get default field
            // values rather than null; a failed query is passed on to them.
            PromotionInfo promotioninfo = new PromotionInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("PromotionView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmd.Parameters.Add("@promotionId", SqlDbType.VarChar);
                parameter.Value = promotionId;
                SqlDataReader reader = cmd.ExecuteReader();
                // Columns are read by position 0 to 5, so the procedure must return PromotionId,
                // SemesterDivisionIdFrom, SemesterDivisionIdTo, PromotionDate, StudentStatus and
                // Description in that order. Each row overwrites every property, so with several
                // rows the last one wins.
                while (reader.Read())
                {
                    promotioninfo.PromotionId = reader[0].ToString();
                    promotioninfo.SemesterDivisionIdFrom = reader[1].ToString();
                    promotioninfo.SemesterDivisionIdTo = reader[2].ToString();
                    // DateTime.Parse reads the string form using the current culture. A NULL date
                    // gives an empty string, which throws. That exception is passed on to the
                    // caller.
                    promotioninfo.PromotionDate = DateTime.Parse(reader[3].ToString());
                    promotioninfo.StudentStatus = reader[4].ToString();
                    promotioninfo.Description = reader[5].ToString();
                }
                reader.Close();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return promotioninfo;
        }

        // ditto
        public DataTable PromotionViewById(string promotionId)
        {
            // Takes the same @promotionId as PromotionView but returns the rows as a DataTable.
            // Unlike PromotionView, it drops errors and returns the table as it stands.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("PromotionViewById", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@promotionId", SqlDbType.VarChar);
                parameter.Value = promotionId;               
                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // DELETE
        public void PromotionDelete(string PromotionId)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("PromotionDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmd.Parameters.Add("@promotionId", SqlDbType.VarChar);
                parameter.Value = PromotionId;
                // The affected-row count is discarded, so the caller cannot tell whether any row
                // matched PromotionId; only an exception signals failure.
                cmd.ExecuteNonQuery();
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


        // returns a table that will be displayed in the report
        public DataTable PromotionReport(string pCourseId, bool status)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Runs rptPromotionConsole with a course id and a status flag, and returns the
                // result table as filled, with no mapping to PromotionInfo.
                SqlDataAdapter da = new SqlDataAdapter("rptPromotionConsole", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                
                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                parameter.Value = pCourseId;

                // The bool is sent as Bit, true as 1 and false as 0, whereas
                // PromotionReportDetailed takes its status as a string sent as VarChar.
                parameter = da.SelectCommand.Parameters.Add("@status", SqlDbType.Bit);
                parameter.Value = status;

                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }


        // ditto
        public DataTable TerminationReport(string pCourseId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // TerminationReport and YearOutReport take only a course id and differ only in
                // their procedure, rptTermination or rptYearOut.
                SqlDataAdapter da = new SqlDataAdapter("rptTermination", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                parameter.Value = pCourseId;

                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // ditto
        public DataTable YearOutReport(string pCourseId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("rptYearOut", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                parameter.Value = pCourseId;

                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // again
        public DataTable PromotionReportDetailed(string pPromotionId, string status)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("rptPromotionDetailed", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                parameter = da.SelectCommand.Parameters.Add("@promotionId", SqlDbType.VarChar);
                parameter.Value = pPromotionId;

                // The status is passed through unchanged as text; no mapping to the Bit form
                // PromotionReport uses happens here.
                parameter = da.SelectCommand.Parameters.Add("@status", SqlDbType.VarChar);
                parameter.Value = status;

                da.Fill(dtbl);
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        // count
        public decimal PromotionCount()
        {
            // Stays 0 when anything fails, so 0 means either that nothing was counted or that an
            // error occurred.
            decimal iCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("PromotionCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // A scalar of 7 becomes "7" and then 7m. No rows gives null from ExecuteScalar and
                // a NullReferenceException, and DBNull gives an empty string and a
                // FormatException. Both are dropped and 0 is returned.
                iCount = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return iCount;
        }
    }
}
