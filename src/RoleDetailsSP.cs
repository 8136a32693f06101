/*
 * Wraps each role-details stored procedure in one method, passing a RoleDetailsInfo or an id as
 * VarChar parameters over the inherited sqlcon connection. Every method opens the connection if it
 * is closed, builds the command by procedure name and runs it, then closes the connection in
 * finally, so each call leaves it closed. Lists come back as a DataTable and single rows as a new
 * RoleDetailsInfo; all methods but RoleDetailsCount pass exceptions on to the caller.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
namespace CampusAutomation{
    class RoleDetailsSP : DBConnection {
	        public void RoleDetailsAdd(RoleDetailsInfo roledetailsinfo)
        {
            
            try
            {
                // Opening only when Closed avoids the exception Open throws on a connection that
                // is already open.
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand mycommand = new SqlCommand("RoleDetailsAdd",this.sqlcon);
                mycommand.CommandType = CommandType.StoredProcedure;
                SqlParameter myparam = new SqlParameter();
                // Parameters bind by name, and VarChar without a size lets SqlClient size each
                // from its value. A null property leaves its parameter with no value, which SQL
                // Server reports as not supplied unless the procedure declares a default.
                myparam = mycommand.Parameters.Add("@roleDetailsId", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.RoleDetailsId;
                myparam = mycommand.Parameters.Add("@roleId", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.RoleId;
                myparam = mycommand.Parameters.Add("@formName", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.FormName;
				myparam = mycommand.Parameters.Add("@tabName", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.TabName;
                myparam = mycommand.Parameters.Add("@description", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.Description;
                // The affected-row count is discarded, so a call that changes nothing still
                // returns normally.
                mycommand.ExecuteNonQuery();
                
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its stack trace, and the finally
                // block still runs as it propagates.
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five parameters as RoleDetailsAdd, so both procedures must accept the
        /// same parameter names.
        /// </summary>
        public void RoleDetailsEdit(RoleDetailsInfo roledetailsinfo)
        {
          
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand mycommand = new SqlCommand("RoleDetailsEdit", this.sqlcon);
                mycommand.CommandType = CommandType.StoredProcedure;
                SqlParameter myparam = new SqlParameter();
                myparam = mycommand.Parameters.Add("@roleDetailsId", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.RoleDetailsId;
                myparam = mycommand.Parameters.Add("@roleId", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.RoleId;
                myparam = mycommand.Parameters.Add("@formName", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.FormName;
				myparam = mycommand.Parameters.Add("@tabName", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.TabName;
                myparam = mycommand.Parameters.Add("@description", SqlDbType.VarChar);
                myparam.Value = roledetailsinfo.Description;
                mycommand.ExecuteNonQuery();
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
        }
	    /// <summary>
	    /// Returns every row the procedure yields in a new DataTable; with no rows the table is
	    /// empty, not null.
	    /// </summary>
	    public DataTable RoleDetailsViewAll()
        {
            DataTable myst = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlDataAdapter myadapter = new SqlDataAdapter("RoleDetailsViewAll", this.sqlcon);
                myadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                myadapter.Fill(myst);
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
            return myst;
        }
        /// <summary>
        /// Looks up one row by id; if nothing matches, the returned object has every property null
        /// instead of the method returning null.
        /// </summary>
        public RoleDetailsInfo RoleDetailsView(string roleDetailsId)
        {
            RoleDetailsInfo roledetailsinfo = new RoleDetailsInfo();
                    try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand mycommand = new SqlCommand("RoleDetailsView",this.sqlcon);
                mycommand.CommandType = CommandType.StoredProcedure;
                SqlParameter myparam = new SqlParameter();
                myparam = mycommand.Parameters.Add("@roleDetailsId", SqlDbType.VarChar);
                myparam.Value = roleDetailsId;
                SqlDataReader myreader;
                myreader = mycommand.ExecuteReader();
                // With several matching rows each one overwrites the last, so for example form
                // names A then B leave FormName as B.
                while (myreader.Read())
                {
                    // Columns are read by position 0 to 4, so the procedure's select list must
                    // keep this order; a DBNull value becomes an empty string through ToString.
                    roledetailsinfo.RoleDetailsId = myreader[0].ToString();
                    roledetailsinfo.RoleId = myreader[1].ToString();
                    roledetailsinfo.FormName = myreader[2].ToString();
					roledetailsinfo.TabName = myreader[3].ToString();
                    roledetailsinfo.Description = myreader[4].ToString();
                }
                myreader.Close();
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
            return roledetailsinfo;
        }
        /// <summary>
        /// The affected-row count is not checked, so an id that matches nothing is not reported.
        /// </summary>
        public void RoleDetailsDelete(string RoleDetailsId)
        {            
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand mycommand = new SqlCommand("RoleDetailsDelete", this.sqlcon);
                mycommand.CommandType = CommandType.StoredProcedure;
                SqlParameter myparam = new SqlParameter();
                myparam = mycommand.Parameters.Add("@roleDetailsId", SqlDbType.VarChar);
                myparam.Value = RoleDetailsId;
                mycommand.ExecuteNonQuery();
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
        }

        /// <summary>
        /// Filters on role id rather than details id, so one call can affect every row linked to
        /// that role.
        /// </summary>
        public void RoleDetailsDeleteByRoleId(string pRoleId)
        {            
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand mycommand = new SqlCommand("RoleDetailsDeleteByRoleId", this.sqlcon);
                mycommand.CommandType = CommandType.StoredProcedure;
                SqlParameter myparam = new SqlParameter();
                myparam = mycommand.Parameters.Add("@roleId", SqlDbType.VarChar);
                myparam.Value = pRoleId;
                mycommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
        }
        public decimal RoleDetailsCount()
        {
            decimal rowcount = 0;
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlCommand mycommand = new SqlCommand("RoleDetailsCount", this.sqlcon);
                mycommand.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row, and its text is parsed,
                // so 12 becomes 12m; a null scalar or non-numeric text throws and is caught below.
                rowcount = decimal.Parse(mycommand.ExecuteScalar().ToString());
                
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                // The catch has no throw, so any failure ends here and the method returns the
                // initial 0.
                this.sqlcon.Close();
            }
            return rowcount;
        }
        
        
        /// <summary>
        /// Returns the rows linked to one role id as a DataTable, empty when the role has none.
        /// </summary>
        public DataTable RoleDetailsViewByRoleId(string pRoleId)
        {
            DataTable myst = new DataTable();
            try
            {
                if (this.sqlcon.State == ConnectionState.Closed)
                    this.sqlcon.Open();
                SqlDataAdapter myadapter = new SqlDataAdapter("RoleDetailsViewByRoleId", this.sqlcon);
                myadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter myparam = new SqlParameter();
                // The parameter goes on the adapter's SelectCommand because Fill runs that
                // command.
                myparam = myadapter.SelectCommand.Parameters.Add("@roleId", SqlDbType.VarChar);
                myparam.Value = pRoleId;
                myadapter.Fill(myst);
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.sqlcon.Close();
            }
            return myst;
        }
        
    }
}
