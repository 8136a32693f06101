/*
 * Maps RoleMasterInfo records to and from the RoleMaster stored procedures: add, edit, list, view
 * one, delete and count. Each call opens the inherited sqlcon connection if it is closed, runs one
 * procedure and closes the connection in finally. Add, edit and delete rethrow failures to the
 * caller. List, view and count catch every exception and fall back to an empty table, a default
 * RoleMasterInfo or 0, so a caller cannot tell a failure from an empty result by the return value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    class RoleMasterSP : DBConnection
    {
        /// <summary>
        /// Sends RoleId, RoleName and Description, which the procedure binds by their @ names.
        /// Renaming one here without changing the procedure makes the call fail with a
        /// SqlException, which is rethrown.
        /// </summary>
        public void RoleMasterAdd(RoleMasterInfo rolemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("RoleMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@roleId", SqlDbType.VarChar); param.Value = rolemasterinfo.RoleId;
                param = cmd.Parameters.Add("@roleName", SqlDbType.VarChar); param.Value = rolemasterinfo.RoleName;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar); param.Value = rolemasterinfo.Description;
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

        /// <summary>
        /// Sends the same three parameters as RoleMasterAdd, but to RoleMasterEdit, with the same
        /// rethrow-and-close handling.
        /// </summary>
        public void RoleMasterEdit(RoleMasterInfo rolemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("RoleMasterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@roleId", SqlDbType.VarChar); param.Value = rolemasterinfo.RoleId;
                param = cmd.Parameters.Add("@roleName", SqlDbType.VarChar); param.Value = rolemasterinfo.RoleName;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar); param.Value = rolemasterinfo.Description;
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

        /// <summary>
        /// Sends no parameters. The table holds every row RoleMasterViewAll returns, or no rows if
        /// the call fails.
        /// </summary>
        public DataTable RoleMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("RoleMasterViewAll", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.Fill(dt);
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

        /// <summary>
        /// Columns are read by position: 0 is the id, 1 the name, 2 the description. No row leaves
        /// the new object at its defaults, and several rows leave the last row's values. All three
        /// columns are read with ToString, so a NULL becomes an empty string rather than an error.
        /// </summary>
        public RoleMasterInfo RoleMasterView(String roleId)
        {
            RoleMasterInfo rolemasterinfo = new RoleMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("RoleMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@roleId", SqlDbType.VarChar); param.Value = roleId;
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    rolemasterinfo.RoleId = sdr[0].ToString();
                    rolemasterinfo.RoleName = sdr[1].ToString();
                    rolemasterinfo.Description = sdr[2].ToString();
                }
                sdr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return rolemasterinfo;
        }

        public void RoleMasterDelete(String RoleId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("RoleMasterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@roleId", SqlDbType.VarChar); param.Value = RoleId;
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

        /// <summary>
        /// Converts the scalar through its string form, for example "5" to 5m. A null result, a
        /// NULL value or a connection error is swallowed, and the method returns 0.
        /// </summary>
        public decimal RoleMasterCount()
        {
            decimal result = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("RoleMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return result;
        }
    }
}
