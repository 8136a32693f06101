/*
 * Runs the hostel leaving stored procedures for the rest of the program. Each public method builds
 * one SqlCommand or SqlDataAdapter on the inherited sqlcon and binds HostelLeavingInfo fields or
 * filter arguments to named parameters. It then runs the procedure and closes sqlcon in finally,
 * so a caller that opened the connection itself finds it closed afterwards. Reads swallow every
 * exception and return an empty DataTable, a blank HostelLeavingInfo or 0. A failed read therefore
 * looks the same to the caller as one that found nothing.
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
    /// Data access for hostel leaving records. It follows the same open-if-closed,
    /// close-in-finally pattern as the other procedure classes; write errors reach the caller.
    /// </summary>
    class HostelLeavingSP:DBConnection
    {
        /// <summary>
        /// Writes one leaving record. Errors are passed on to the caller.
        /// </summary>
        public void HostelLeavingAdd(HostelLeavingInfo hostelleavinginfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("HostelLeavingAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // With CommandType.StoredProcedure the parameters are matched to the procedure by
                // name, so every name here must match a parameter the procedure declares.
                param = cmd.Parameters.Add("@hostelLeavingId", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.HostelLeavingId;
                param = cmd.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.HostelAllocationId;
                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.AcademicYearId;
                // LeavingDate is sent as SQL DateTime, which covers only 1753 to 9999. A
                // DateTime.MinValue left unset would fail to insert, and that failure is
                // passed on to the caller.
                param = cmd.Parameters.Add("@leavingDate", SqlDbType.DateTime);
                param.Value = hostelleavinginfo.LeavingDate;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.Description;
                cmd.ExecuteNonQuery();
            }
          catch(Exception ) 
            {
                // A bare throw rethrows the original exception with its stack trace intact, and
                // the finally block still closes sqlcon before the exception leaves the method.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five parameters as HostelLeavingAdd, but to HostelLeavingEdit, so a
        /// change to one parameter list usually needs the same change in the other. Errors are
        /// rethrown the same way.
        /// </summary>
        public void HostelLeavingEdit(HostelLeavingInfo hostelleavinginfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("HostelLeavingEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@hostelLeavingId", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.HostelLeavingId;
                param = cmd.Parameters.Add("@hostelAllocationId", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.HostelAllocationId;
                param = cmd.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.AcademicYearId;
                param = cmd.Parameters.Add("@leavingDate", SqlDbType.DateTime);
                param.Value = hostelleavinginfo.LeavingDate;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelleavinginfo.Description;
                // The affected-row count from ExecuteNonQuery is discarded, so an id that matches
                // no row still returns normally with nothing changed.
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
        /// Returns every row the procedure selects. On any error the caller gets the freshly
        /// created DataTable with no columns and no rows, so code that reads columns by name must
        /// allow for that.
        /// </summary>
        public DataTable HostelLeavingViewAll() 
        {
            DataTable dt = new DataTable();
            try 
            {
                
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter dadapter = new SqlDataAdapter("HostelLeavingViewAll",sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill builds the columns from the result schema because dt starts with none, so
                // the column names are exactly those the procedure selects.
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
        /// Always returns an object: when no row matches or the read fails, the fields keep the
        /// defaults of a new HostelLeavingInfo.
        /// </summary>
        public HostelLeavingInfo HostelLeavingView(string hostelLeavingId)
        {
            HostelLeavingInfo hostelleavinginfo = new HostelLeavingInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("HostelLeavingView",sqlcon);
                cmd.CommandType=CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param =  cmd.Parameters.Add("@hostelLeavingId",SqlDbType.VarChar );
                param.Value = hostelLeavingId;
                SqlDataReader dreader = cmd.ExecuteReader();
                // Each row overwrites the same object, so if the procedure returns several rows
                // the last one wins, and zero rows leave the defaults.
                while (dreader.Read()) 
                {
                    // Columns are read by position, so the procedure must select id, allocation
                    // id, academic year id, leaving date and description in that order.
                    hostelleavinginfo.HostelLeavingId = dreader[0].ToString(); 
                    hostelleavinginfo.HostelAllocationId = dreader[1].ToString(); 
                    hostelleavinginfo.AcademicYearId = dreader[2].ToString(); 
                    // The date goes to text and back through DateTime.Parse in the same current
                    // culture. A NULL date becomes an empty string, Parse throws, and the catch
                    // returns the object with only the first three fields filled.
                    hostelleavinginfo.LeavingDate = DateTime.Parse(dreader[3].ToString()); 
                    hostelleavinginfo.Description = dreader[4].ToString(); 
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

            return hostelleavinginfo;
	    }

		/// <summary>
		/// Removes one record by id through HostelLeavingDelete. A failure in the procedure is
		/// rethrown, and sqlcon is still closed.
		/// </summary>
		public void HostelLeavingDelete(string HostelLeavingId)
		{
			try
			{
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
				SqlCommand cmd = new SqlCommand("HostelLeavingDelete",sqlcon);
				cmd.CommandType=CommandType.StoredProcedure;
				SqlParameter param = new SqlParameter();
				param =  cmd.Parameters.Add("@hostelLeavingId",SqlDbType.VarChar );
				param.Value = HostelLeavingId;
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
		/// Returns the procedure's scalar as a decimal by way of text: a scalar 12 gives "12",
		/// which parses to 12m.
		/// </summary>
		public decimal HostelLeavingCount()
		{
			decimal hostelleavinginfo = 0;
			try
			{
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
				SqlCommand cmd = new SqlCommand("HostelLeavingCount",sqlcon);
				cmd.CommandType=CommandType.StoredProcedure;
				// If the procedure returns no row, ExecuteScalar gives null and ToString throws.
				// The catch then leaves the result at 0, so 0 means either no records or a
				// failure.
				hostelleavinginfo = decimal.Parse(cmd.ExecuteScalar().ToString());
			}
            catch(Exception )
            {
            }
			finally
			{
                sqlcon.Close();
		    }

			return hostelleavinginfo;
		}

        /// <summary>
        /// Filters by hostel id, two flags and academic year id, returning whatever columns the
        /// procedure selects. Any error yields an empty table.
        /// </summary>
        public DataTable HostelLeavingDtlsView(string pHostelId, bool pStudent, bool pLeft, string pAcademicYearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter dadapter = new SqlDataAdapter("HostelLeavingDtlsView", sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = dadapter.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;
                // The bool arguments are bound as SQL bit, so true is sent as 1 and false as 0.
                param = dadapter.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                param.Value = pStudent;
                param = dadapter.SelectCommand.Parameters.Add("@left", SqlDbType.Bit);
                param.Value = pLeft;
                param = dadapter.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = pAcademicYearId;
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
        /// Same as HostelLeavingDtlsView without the hostel id and left flag, sending only the
        /// student flag and academic year id to its own procedure.
        /// </summary>
        public DataTable HostelLeavingDtlsViewAll(bool pStudent, string pAcademicYearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter dadapter = new SqlDataAdapter("HostelLeavingDtlsViewAll", sqlcon);
                dadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = dadapter.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                param.Value = pStudent;
                param = dadapter.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                param.Value = pAcademicYearId;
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




    }
}
