/*
 * Wraps the stored procedures for account groups: adding, editing, deleting, fetching one or all,
 * counting, and lookups by id, name, parent or built-in flag. Every method uses the sqlcon
 * connection inherited from DBConnection, opening it only when its state is Closed and closing it
 * in finally, so a connection that was open before a call is closed after it. Add, Edit, View,
 * Delete, CheckExistency and ReferenceExistency pass exceptions to the caller. The table and count
 * queries swallow them and return an empty table or zero, so an empty result can mean either no
 * rows or a failed query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CampusAutomation;

namespace CampusAutomation
{
    class AccountGroupSP:DBConnection
    {
        // Account Group

        // Account Group Add

        public void AccountGroupAdd(AccountGroupInfo accountgroupinfo)
        {
            // Parameter names must match those of the AccountGroupAdd procedure, and VarChar
            // parameters take their size from the value passed. An exception from the open or the
            // insert is passed on to the caller.
            try
            {
                // Opens only when the state is Closed; any other state is used as it is.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountGroupAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.AccountGroupId;

                sqlparam = sqlcmd.Parameters.Add("@accountGroupUnder", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.AccountGroupUnder;

                sqlparam = sqlcmd.Parameters.Add("@accountGroupName", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.AccountGroupName;

                sqlparam = sqlcmd.Parameters.Add("@builtInGroup", SqlDbType.Bit);
                sqlparam.Value = accountgroupinfo.BuiltInGroup;

                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.Description;

                // The affected row count is not read, so a procedure that inserts nothing still
                // returns normally.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception) { throw; }
            finally
            {
                // Runs on both the success path and the rethrow path, so the shared connection is
                // always closed here.
                sqlcon.Close();
            }
        }

        // Account Group Edit
        public void AccountGroupEdit(AccountGroupInfo accountgroupinfo)
        {
            // Sends the same five parameters, with the same names and types, as AccountGroupAdd,
            // and a failure also reaches the caller through the rethrow.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountGroupEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.AccountGroupId;

                sqlparam = sqlcmd.Parameters.Add("@accountGroupUnder", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.AccountGroupUnder;

                sqlparam = sqlcmd.Parameters.Add("@accountGroupName", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.AccountGroupName;

                sqlparam = sqlcmd.Parameters.Add("@builtInGroup", SqlDbType.Bit);
                sqlparam.Value = accountgroupinfo.BuiltInGroup;

                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = accountgroupinfo.Description;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception) { throw; }
            finally
            {
                sqlcon.Close();
            }
        }

        // Account Group Viewing All

        public DataTable AccountGroupViewAll()
        {
            // Created before the try, so the caller gets an empty table rather than null when
            // opening or filling fails.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccountGroupViewAll", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldataadapter.Fill(datatable);
            }
            catch (Exception) { }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }


        // Account Group Single Viewing

        public AccountGroupInfo AccountGroupView(string accountGroupId)
        {
            // Returned unchanged when the procedure yields no rows, so the caller gets a fresh
            // object with nothing set by this method, not null.
            AccountGroupInfo accountgroupinfo=new AccountGroupInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AccountGroupView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam=new SqlParameter();
                sqlparam=sqlcmd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                sqlparam.Value = accountGroupId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();

                // Columns are read by position 0 to 4, so the procedure's column order must match.
                // If several rows come back, each one overwrites the previous, and the last row
                // wins.
                while (sqldr.Read())
                {
                    accountgroupinfo.AccountGroupId = sqldr[0].ToString();
                    accountgroupinfo.AccountGroupUnder = sqldr[1].ToString();
                    accountgroupinfo.AccountGroupName = sqldr[2].ToString();
                    // Parses the bit column's text, so "True" or "False" works. A NULL gives an
                    // empty string, and bool.Parse then throws a FormatException that reaches the
                    // caller.
                    accountgroupinfo.BuiltInGroup = bool.Parse(sqldr[3].ToString());
                    accountgroupinfo.Description = sqldr[4].ToString();
                }

                // Closes the reader before finally closes the connection.
                sqldr.Close();
                                

            }
            catch (Exception) { throw; }
            finally
            {
                sqlcon.Close();
            }
            return accountgroupinfo;
        }

        // Account Group Delete

       public void AccountGroupDelete(string AccountGroupId)
       {
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               SqlCommand sqlcmd = new SqlCommand("AccountGroupDelete", sqlcon);
               sqlcmd.CommandType = CommandType.StoredProcedure;
               SqlParameter sqlparam = new SqlParameter();
               sqlparam = sqlcmd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
               sqlparam.Value = AccountGroupId;
               // A missing id still returns normally because the affected row count is not read.
               sqlcmd.ExecuteNonQuery();

           }
           catch (Exception) { throw; }
           finally
           {
               sqlcon.Close();
           }
       }

      


       // Account Group Count

       public decimal AccountGroupCount()
       {
           // Stays 0 on any failure. A missing scalar makes ToString throw, and a NULL gives empty
           // text that decimal.Parse rejects. The catch hides both.
           decimal count = 0;
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               SqlCommand sqlcmd = new SqlCommand("AccountGroupCount", sqlcon);
               sqlcmd.CommandType = CommandType.StoredProcedure;

               // Example: a scalar of 12 becomes the text "12" and parses to 12m.
               count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();
           }
           return count;
       }


       // Bult in account Groups

       public DataTable BultInAccountGroups(bool _DefaultGroup)
       {
           DataTable defaultAccountGroupDataTable = new DataTable();
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               SqlDataAdapter cmd = new SqlDataAdapter("AccountGroupViewAllBuiltIn", sqlcon);
               cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

               SqlParameter param = new SqlParameter();
               param = cmd.SelectCommand.Parameters.Add("@builtInGroup", SqlDbType.Bit);
               // The flag goes to the procedure as a bit, with true as 1 and false as 0.
               param.Value = _DefaultGroup;
              
               cmd.Fill(defaultAccountGroupDataTable);
               // Returning inside try still runs finally, so the connection is closed before the
               // caller gets the table. The return after finally is reached only after a swallowed
               // exception.
               return defaultAccountGroupDataTable;

           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();

           }
           return defaultAccountGroupDataTable;
       }
       // Account Group Viewing All for Grid

       public DataTable AccountGroupViewAllForGrid()
       {
           DataTable datatable = new DataTable();
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               // Same pattern as AccountGroupViewAll with a different procedure; a failure yields
               // an empty table.
               SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccountGroupViewForGrid", sqlcon);
               sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
               sqldataadapter.Fill(datatable);
           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();
           }
           return datatable;
       }

       // Account Group Viewing All Except Built Ins

       public DataTable AccountGroupBuiltinViewAllExceptPrimaries()
       {
           DataTable datatable = new DataTable();
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               // Same pattern again; the rows are whatever AccountGroupBuiltinViewExceptPrimaries
               // returns, and a failure gives an empty table.
               SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccountGroupBuiltinViewExceptPrimaries", sqlcon);
               sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
               sqldataadapter.Fill(datatable);
           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();
           }
           return datatable;
       }

       // Account Group Check Existency

       public bool AccountGroupCheckExistency(string _AccGroupName)
       {
           string retResult="";
           
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               // Only the name is sent, so the check matches on group name, not id. Unlike the
               // table queries, a database error is rethrown.
               SqlCommand sqlcmd = new SqlCommand("AccountGroupCheckExistency", sqlcon);
               sqlcmd.CommandType = CommandType.StoredProcedure;

               SqlParameter sqlparam = new SqlParameter();
               sqlparam = sqlcmd.Parameters.Add("@accountGroupName", SqlDbType.VarChar);
               sqlparam.Value = _AccGroupName;
               // A null scalar gives an empty string, so retResult stays empty and the method reports
               // false.
               retResult = Convert.ToString(sqlcmd.ExecuteScalar());

           }
           catch (Exception) { throw; }
           finally
           {
               sqlcon.Close();
           }
           // Only the exact lower-case text "true" counts as existing; "True" or any other value
           // gives false.
           if (retResult == "true")
               return true;
           else
               return false;
       }

       //Get Account Groups For Account Creation

       public DataTable AccountGroupViewForAccountCreation()
       {
           DataTable datatable = new DataTable();
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               // Takes no input, so every call asks the procedure for the same set of rows.
               SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccountGroupViewForAccountCreation", sqlcon);
               sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
               SqlParameter sqlparam = new SqlParameter();
               

               sqldataadapter.Fill(datatable);
           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();
           }
           return datatable;
       }

       // AccountGroupCheckBothGroupIds

       public DataTable AccountGroupCheckBothGroupIds(string _AccGroupId)
       {
           DataTable datatable = new DataTable();
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccountGroupCheckBothGroupIds", sqlcon);
               sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
               SqlParameter sqlparam = new SqlParameter();
               // The single id goes to the procedure as @accountGroupId. The rows come back as the
               // procedure returns them, and a failure gives an empty table.
               sqlparam = sqldataadapter.SelectCommand.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
               sqlparam.Value = _AccGroupId;


               sqldataadapter.Fill(datatable);
           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();
           }
           return datatable;
       }

       // AccountGroupReferenceExistency

       public Boolean AccountGroupReferenceExistency(string _AccGroupId)
       {
           Boolean retValue = false;
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               SqlCommand sqlcmd = new SqlCommand("AccountGroupReferenceExistency", sqlcon);
               sqlcmd.CommandType = CommandType.StoredProcedure;
               SqlParameter sqlparam = new SqlParameter();
               sqlparam = sqlcmd.Parameters.Add("@accountGroupId",SqlDbType.VarChar);
               sqlparam.Value = _AccGroupId;
               // ExecuteScalar gives null when there is no row. A first cell holding NULL comes
               // back as DBNull.Value, which is not null, so that case still returns true.
               object ans = sqlcmd.ExecuteScalar();
               if (ans == null)
                   retValue = false;
               else
                   retValue = true;
           }
           catch (Exception) { throw; }
           finally
           {
               sqlcon.Close();
           }
           return retValue;
       }



       //AccoundGroupIdsByAccountGroupUnder

       public DataTable AccoundGroupIdsByAccountGroupUnder(string _AccGroupId)
       {
           DataTable datatable = new DataTable();
           try
           {
               if (sqlcon.State == ConnectionState.Closed)
               {
                   sqlcon.Open();
               }
               SqlDataAdapter sqldataadapter = new SqlDataAdapter("AccoundGroupIdsByAccountGroupUnder", sqlcon);
               sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
               SqlParameter sqlparam = new SqlParameter();
               // The id passed in is sent as @accountGroupUnder, not as @accountGroupId, so the
               // procedure receives it as the under value.
               sqlparam = sqldataadapter.SelectCommand.Parameters.Add("@accountGroupUnder", SqlDbType.VarChar);
               sqlparam.Value = _AccGroupId;

               sqldataadapter.Fill(datatable);
           }
           catch (Exception) { }
           finally
           {
               sqlcon.Close();
           }
           return datatable;
       }














    }

    }
