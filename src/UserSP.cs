/*
 * Stores and reads user accounts in SQL Server through stored procedures, and builds salted PBKDF2
 * password strings. Every data method uses the inherited sqlcon connection. It opens it if closed,
 * runs one named procedure with VarChar parameters, and closes it in finally, so the connection is
 * closed again after each call. Add, edit, delete and the name check pass errors on to the caller.
 * The other reading methods catch them and return an empty DataTable, a blank UserInfo or 0. The
 * static hash helpers don't touch the database; PasswordMatches checks a password against a string
 * that HashPassword produced.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Gets sqlcon from DBConnection, and every method here reuses that one connection object
    /// rather than creating its own.
    /// </summary>
    class UserSP : DBConnection
    {
        /// <summary>
        /// The form in which a password is stored: a random salt and the PBKDF2 hash of the
        /// password with it, both in Base64, as "salt:hash".
        /// </summary>
        public static string HashPassword(string password)
        {
            // Each call draws a new 16-byte salt, so hashing the same password twice gives
            // different strings, and a stored value can only be checked through PasswordMatches.
            byte[] salt = new byte[16];
            new RNGCryptoServiceProvider().GetBytes(salt);
            return HashPassword(password, salt);
        }

        static string HashPassword(string password, byte[] salt)
        {
            // Rfc2898DeriveBytes is PBKDF2 (HMAC-SHA1 by default), here with 10,000 iterations and
            // a 32-byte key. Base64 of the 16 salt bytes is 24 characters and of the 32 key bytes
            // is 44, so the result is 24 + 1 + 44 = 69 characters. Base64 never contains ':', so
            // the separator is unambiguous.
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(new Rfc2898DeriveBytes(password, salt, 10000).GetBytes(32));
        }

        /// <summary>Whether the password is the one whose stored form (HashPassword) is given.</summary>
        public static bool PasswordMatches(string password, string stored)
        {
            // A HashPassword string splits into exactly two parts; any other count returns false
            // before decoding. A null stored value throws here, and a first part that isn't valid
            // Base64 throws FormatException from FromBase64String.
            string[] parts = stored.Split(':');
            // Re-derives with the stored salt and compares the whole salt:hash string, which is
            // equal only when the password gives the same 32-byte key with that salt.
            return parts.Length == 2 && HashPassword(password, Convert.FromBase64String(parts[0])) == stored;
        }

        /// <summary>
        /// Inserts a user through the UserAdd procedure. Password is sent exactly as held in
        /// userinfo; nothing in this method hashes it.
        /// </summary>
        public void UserAdd(UserInfo userinfo)
        {
            try
            {
                // Opens only from Closed; a connection already open is used as it is.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand User_Insert_Sqlcmd = new SqlCommand("UserAdd", sqlcon);
                User_Insert_Sqlcmd.CommandType = CommandType.StoredProcedure;

                // This new SqlParameter is replaced at once by the one Parameters.Add returns;
                // each later reassignment targets a different named parameter.
                SqlParameter User_Insert_Sqlparam = new SqlParameter();

                User_Insert_Sqlparam = User_Insert_Sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                User_Insert_Sqlparam.Value = userinfo.UserName;

                User_Insert_Sqlparam = User_Insert_Sqlcmd.Parameters.Add("@userType", SqlDbType.VarChar);
                User_Insert_Sqlparam.Value = userinfo.UserType;

                User_Insert_Sqlparam = User_Insert_Sqlcmd.Parameters.Add("@password", SqlDbType.VarChar);
                User_Insert_Sqlparam.Value = userinfo.Password;

                User_Insert_Sqlparam = User_Insert_Sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                User_Insert_Sqlparam.Value = userinfo.Description;

                // The rows-affected count is discarded, so the call returns normally even if the
                // procedure changes nothing.
                User_Insert_Sqlcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace, and finally still closes the
                // connection before the exception leaves.
                throw;
            }

            finally
            {
                sqlcon.Close();
            }

        }

        /// <summary>
        /// Sends the same four VarChar parameters as UserAdd to the UserEdit procedure and, like
        /// it, passes failures on to the caller after closing the connection.
        /// </summary>
        public void UserEdit(UserInfo userinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand User_Edit_Sqlcmd = new SqlCommand("UserEdit", sqlcon);
                User_Edit_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter User_Edit_Sqlparam = new SqlParameter();

                User_Edit_Sqlparam = User_Edit_Sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                User_Edit_Sqlparam.Value = userinfo.UserName;

                User_Edit_Sqlparam = User_Edit_Sqlcmd.Parameters.Add("@userType", SqlDbType.VarChar);
                User_Edit_Sqlparam.Value = userinfo.UserType;

                User_Edit_Sqlparam = User_Edit_Sqlcmd.Parameters.Add("@password", SqlDbType.VarChar);
                User_Edit_Sqlparam.Value = userinfo.Password;

                User_Edit_Sqlparam = User_Edit_Sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                User_Edit_Sqlparam.Value = userinfo.Description;

                User_Edit_Sqlcmd.ExecuteNonQuery();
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
        /// Fills a table with whatever columns UserViewAll returns. Any exception is caught and
        /// dropped, so the caller gets an empty or partly filled table instead of an error.
        /// </summary>
        public DataTable UserViewAll()
        {
            DataTable Userviewall_datatable = new DataTable();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter Userviewall_Datareader = new SqlDataAdapter("UserViewAll", sqlcon);
                Userviewall_Datareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves an already-open connection open; the finally block closes it.
                Userviewall_Datareader.Fill(Userviewall_datatable);
            }
            catch (Exception)
            {
                
            }

            finally
            {
                sqlcon.Close();
            }

            return Userviewall_datatable;
        }

        /// <summary>
        /// Reads one user into a UserInfo. Columns are taken by position rather than name, so the
        /// procedure's column order matters.
        /// </summary>
        public UserInfo UserView(string userName)
        {
            UserInfo userinfo = new UserInfo();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand Userview_Sqlcmd = new SqlCommand("UserView", sqlcon);
                Userview_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter Userview_Sqlparam = new SqlParameter();

                Userview_Sqlparam = Userview_Sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                Userview_Sqlparam.Value = userName;

                SqlDataReader Userview_SqlDataReader = Userview_Sqlcmd.ExecuteReader();

                // Several rows overwrite the same fields, so the last one wins. With no rows, or
                // an error before the first, the returned UserInfo keeps its default values.
                while (Userview_SqlDataReader.Read())
                {
                    // Position mapping: 0 is the name, 1 the password, 2 the type and 3 the
                    // description, so the reads below are not in index order.
                    userinfo.UserName = Userview_SqlDataReader[0].ToString();
                    userinfo.UserType = Userview_SqlDataReader[2].ToString();
                    userinfo.Password = Userview_SqlDataReader[1].ToString();
                    userinfo.Description = Userview_SqlDataReader[3].ToString();
                   
                }

                Userview_SqlDataReader.Close();

            }
            catch (Exception)
            {
                
            }

            finally
            {
                sqlcon.Close();
            }

            return userinfo;
        }

        /// <summary>
        /// Deletes by name through UserDelete and rethrows any failure after the connection is
        /// closed.
        /// </summary>
        public void UserDelete(string UserName)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand User_Delete_Sqlcmd = new SqlCommand("UserDelete", sqlcon);
                User_Delete_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter User_Delete_param = new SqlParameter();

                User_Delete_param = User_Delete_Sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                User_Delete_param.Value = UserName;

                User_Delete_Sqlcmd.ExecuteNonQuery();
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
        /// Gets the total number of user records.
        /// </summary>
        /// <returns>Total number of user records, or 0 if it could not be read</returns>
        public decimal UserCount()
        {
            // Stays 0 unless the parse below succeeds.
            decimal UserCount = new decimal(0);
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand User_count_cmd = new SqlCommand("UserCount", sqlcon);
                User_count_cmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives the first column of the first row. Its text is parsed, so a
                // scalar 42 becomes "42" and then 42m. A null result makes ToString throw, and
                // that, like non-numeric text, is caught and leaves 0.
                UserCount = decimal.Parse(User_count_cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }

            return UserCount;
        }

        /// <summary>
        /// This method checks whether the User Name exists or not.
        /// </summary>
        /// <param name="strUserName">User Name</param>
        /// <returns>True - if User Name exists, False - if User Name does not exist.</returns>
        public bool UserCheckExistaneOfUserName(string strUserName)
        {
            // Stays null if ExecuteScalar finds no row or the call throws, though a throw is
            // rethrown below.
            object CountUserName = null;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("UserNameCheck", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@UserName", SqlDbType.VarChar);
                param.Value = strUserName;
                // ExecuteScalar returns null only when the procedure yields no result row.
                CountUserName = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            // Only a null scalar means the name is absent. Any other returned value, whatever it
            // holds, counts as the name existing.
            if (CountUserName == null)
            {
                return false;
            }

            else
            {
                return true;
            }

        }



        /// <summary>
        /// Returns the rows UserGetAllByUserName gives for the name, or an empty table when nothing
        /// matches or any error is caught.
        /// </summary>
        public DataTable GetUserDetailsByUserName(string UserName)
        {
            DataTable datatableuser = new DataTable();


            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldatareader = new SqlDataAdapter("UserGetAllByUserName", sqlcon);
                sqldatareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldatareader.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar);
                param.Value = UserName;



                sqldatareader.Fill(datatableuser);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return datatableuser;

        }

        /// <summary>
        /// Same pattern with the GetUserNameByUserName procedure; the table's columns are whatever
        /// that procedure selects.
        /// </summary>
        public DataTable GetUserNameByUserName(string UserName)
        {
            DataTable datatableuser = new DataTable();


            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldatareader = new SqlDataAdapter("GetUserNameByUserName", sqlcon);
                sqldatareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldatareader.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar);
                param.Value = UserName;



                sqldatareader.Fill(datatableuser);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return datatableuser;

        }

        //User Login check
        public DataTable UserLoginCheck(string UserName)
        {
            // Holds the rows UserLoginGetPasswordnUserType returns for the name. An unknown name
            // and a caught error both leave it empty, so the result alone can't tell them apart.
            DataTable datatableuser = new DataTable();


            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldatareader = new SqlDataAdapter("UserLoginGetPasswordnUserType", sqlcon);
                sqldatareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldatareader.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar);
                param.Value = UserName;

                sqldatareader.Fill(datatableuser);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return datatableuser;

        }
        //User Login user role privilage check
        public DataTable UserLoginCheckPrivilages(string UserName)
        {
            // Filled from UserLoginUserRolePrivilage for one user name, and empty on no match or
            // any caught error.
            DataTable datatableuser = new DataTable();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldatareader = new SqlDataAdapter("UserLoginUserRolePrivilage", sqlcon);
                sqldatareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldatareader.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar);
                param.Value = UserName;
               
                sqldatareader.Fill(datatableuser);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return datatableuser;

        }

        public DataTable PrivilageOfAUser(string UserName, string _TabName)
        {
            DataTable datatableuser = new DataTable();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldatareader = new SqlDataAdapter("PrivilageOfAUser", sqlcon);
                sqldatareader.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqldatareader.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar);
                param.Value = UserName;

                // Reuses param for the second parameter; the first stays in the command's
                // Parameters collection.
                param = sqldatareader.SelectCommand.Parameters.Add("@tabName", SqlDbType.VarChar);
                param.Value = _TabName;

                sqldatareader.Fill(datatableuser);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return datatableuser;

        }

        /// <summary>
        /// Lists what TabNamesofAUser returns for the user. Like the other readers, it returns an
        /// empty table instead of throwing.
        /// </summary>
        public DataTable TabNamesofAUser(string UserName)
        {
            DataTable datatableuser = new DataTable();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldatareader = new SqlDataAdapter("TabNamesofAUser", sqlcon);
                sqldatareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqldatareader.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar);
                param.Value = UserName;

                sqldatareader.Fill(datatableuser);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return datatableuser;

        }

    }


}
