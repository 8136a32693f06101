/*
 * Stores and reads role assignments, each holding a role id, a user name and a description,
 * through stored procedures on the inherited sqlcon connection. Every method opens the connection
 * if it is closed, runs one procedure and closes the connection in finally, so calls can come in
 * any order. Add, edit, delete and the role-usage check rethrow failures. The list, single view,
 * count and user-name reads swallow them and return an empty table, a default object or 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields of its own and uses only sqlcon from DBConnection, so it keeps no state
    /// between calls.
    /// </summary>
    class UserRoleSettingsSP:DBConnection
    {
        /// <summary>
        /// Stores one role assignment. Any failure, such as a closed server or a duplicate id, is
        /// passed on to the caller.
        /// </summary>
        public void UserRoleSettingsAdd(UserRoleSettingsInfo userrolesettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("UserRoleSettingsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                // All four values are input parameters, so the id is chosen by the caller.
                // SqlClient sends a null property as not supplied rather than as NULL, and a
                // procedure that then fails raises an exception here.
                sqlpara = sqlcmd.Parameters.Add("@userRoleSettingsId", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.UserRoleSettingsId;

                sqlpara = sqlcmd.Parameters.Add("@roleId", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.RoleId;

                sqlpara = sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.UserName;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.Description;

                // The affected-row count is ignored.
                sqlcmd.ExecuteNonQuery();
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
        /// Sends the same four fields as the add method. Which row is changed is decided by the
        /// procedure, and a failure is passed on the same way.
        /// </summary>
        public void UserRoleSettingsEdit(UserRoleSettingsInfo userrolesettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("UserRoleSettingsEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                // The id is sent like any other field. An id that matches no row is not reported,
                // because the row count is dropped.
                sqlpara = sqlcmd.Parameters.Add("@userRoleSettingsId", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.UserRoleSettingsId;

                sqlpara = sqlcmd.Parameters.Add("@roleId", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.RoleId;

                sqlpara = sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.UserName;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = userrolesettingsinfo.Description;

                sqlcmd.ExecuteNonQuery();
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
        /// Unlike the exam-mark list, a failure here is swallowed, so the caller gets an empty
        /// table with no columns.
        /// </summary>
        public DataTable UserRoleSettingsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("UserRoleSettingsViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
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
        /// Returns a new object filled from the last row read. No row, or a failure before the
        /// first row, leaves the default object.
        /// </summary>
        public UserRoleSettingsInfo UserRoleSettingsView(string userRoleSettingsId)
        {
            UserRoleSettingsInfo userrolesettingsinfo = new UserRoleSettingsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("UserRoleSettingsView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@userRoleSettingsId", SqlDbType.VarChar);
                sqlpara.Value = userRoleSettingsId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    // Columns are read by position, with 1 as RoleId and 2 as UserName, so the
                    // procedure's column order must stay as read here. A NULL text column becomes
                    // an empty string.
                    userrolesettingsinfo.UserRoleSettingsId = sqldr[0].ToString();
                    userrolesettingsinfo.RoleId = sqldr[1].ToString();
                    userrolesettingsinfo.UserName = sqldr[2].ToString();
                    userrolesettingsinfo.Description = sqldr[3].ToString();
                }
                sqldr.Close();
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                sqlcon.Close();
            }
            return userrolesettingsinfo;
        }
        /// <summary>
        /// Deletes by id. A missing id passes silently, while a database error reaches the caller.
        /// </summary>
        public void UserRoleSettingsDelete(string UserRoleSettingsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("UserRoleSettingsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@userRoleSettingsId", SqlDbType.VarChar);
                sqlpara.Value = UserRoleSettingsId;

                sqlcmd.ExecuteNonQuery();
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
        public decimal UserRoleSettingsCount()
        {
            decimal count = 00;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("UserRoleSettingsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // A scalar of 5 becomes "5" and then 5m. No row, a NULL or any other failure is
                // caught and leaves 0.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// Lists the rows UserRoleSettingsGetUserNames returns for one role. An error and a role
        /// with no users both give an empty table.
        /// </summary>
        public DataTable UserRoleSettingsGetUserNames(string roleId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("UserRoleSettingsGetUserNames", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlda.SelectCommand.Parameters.Add("@roleId", SqlDbType.VarChar);
                sqlpara.Value = roleId;

                sqlda.Fill(dt);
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
        /// Reports whether any assignment uses the role. The scalar must print as "True" or "False"
        /// for bool.Parse to accept it. A value like 1 throws, and the exception is passed on to
        /// the caller.
        /// </summary>
        public bool RoleExistencyInUserRoleSettings(string pRoleId)
        {
            // false is only the starting value. Because the catch rethrows, the method never
            // returns it after a failure.
            bool rolestatus = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name RoleCheckEsistency is sent exactly as written, so it must
                // match the name in the database.
                SqlCommand sqlcmd = new SqlCommand("RoleCheckEsistency", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@roleId", SqlDbType.VarChar);
                sqlpara.Value = pRoleId;

                // A bit result arrives as a bool, whose ToString gives "True" or "False", and both
                // parse. If no row comes back, the scalar is null and ToString throws a
                // NullReferenceException, which is also passed on.
                rolestatus = bool.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return rolestatus;
        }
    }
}
