/*
 * Runs the class register setting stored procedures (add, edit, list all, view by semester
 * division, count and delete) over the sqlcon connection inherited from DBConnection. Every method
 * opens that shared connection only if it is closed, runs a StoredProcedure command or adapter,
 * and closes the connection in finally, so it ends up closed whether the call succeeded or threw.
 * Add and Edit send the same six parameters from a ClassRegisterSettingInfo, and the view method
 * fills one back by column position. Exceptions reach the caller unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
    class ClassRegisterSettingSP:DBConnection
    {
        /// <summary>
        /// Sends all six fields of the info object as parameters and ignores the affected row
        /// count.
        /// </summary>
        public void ClassRegisterSettingAdd(ClassRegisterSettingInfo classregistersettinginfo)
        {
            
            try
            {
                
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();                          
                    }
                    SqlCommand sqlcmd = new SqlCommand("ClassRegisterSettingAdd", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter parameter = new SqlParameter();
                    // VarChar parameters are added without a size, so the provider infers one from
                    // each assigned string value.
                    parameter = sqlcmd.Parameters.Add("@classRegisterSettingId", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.ClassRegisterSettingId;

                    parameter = sqlcmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.SemesterDivisionId;

                    parameter = sqlcmd.Parameters.Add("@suffix", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.Suffix;

                    parameter = sqlcmd.Parameters.Add("@prefix", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.Prefix;

                    // StartingIndex is the only integer parameter; the rest travel as VarChar
                    // strings.
                    parameter = sqlcmd.Parameters.Add("@startingIndex", SqlDbType.Int);
                    parameter.Value = classregistersettinginfo.StartingIndex;

                    parameter = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.Description;

                    
                    sqlcmd.ExecuteNonQuery();
                    
              
            }
            catch (Exception ex)
            { 
                // A bare throw rethrows the original exception with its stack trace, after the
                // finally block has closed the connection.
                throw;
            }
            finally
            {
                // Closing here returns the shared connection to closed even when the procedure
                // fails, so the next method's State check will open it again.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Takes the same parameter list, in the same order, as ClassRegisterSettingAdd, but calls
        /// ClassRegisterSettingEdit instead.
        /// </summary>
        public void ClassRegisterSettingEdit(ClassRegisterSettingInfo classregistersettinginfo)
        {

            try
            {   
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();                          
                }
                    SqlCommand sqlcmd = new SqlCommand("ClassRegisterSettingEdit", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter parameter = new SqlParameter();
                    parameter = sqlcmd.Parameters.Add("@classRegisterSettingId", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.ClassRegisterSettingId;

                    parameter = sqlcmd.Parameters.Add("@semesterDivisionId", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.SemesterDivisionId;

                    parameter = sqlcmd.Parameters.Add("@suffix", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.Suffix;

                    parameter = sqlcmd.Parameters.Add("@prefix", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.Prefix;

                    parameter = sqlcmd.Parameters.Add("@startingIndex", SqlDbType.Int);
                    parameter.Value = classregistersettinginfo.StartingIndex;

                    parameter = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                    parameter.Value = classregistersettinginfo.Description;

                    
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
        /// Returns every row the procedure selects as a DataTable; an empty result gives a table
        /// with no rows.
        /// </summary>
        public DataTable ClassRegisterSettingViewAll()
        {
            DataTable dtblclassRegSetting = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();                  
                }
                
                    SqlDataAdapter adpt=new SqlDataAdapter("ClassRegisterSettingViewAll",sqlcon);
                    adpt.SelectCommand.CommandType=CommandType.StoredProcedure;
                    // The connection is already open here, so Fill leaves it open and the finally
                    // block closes it.
                    adpt.Fill(dtblclassRegSetting);
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally 
            {
                sqlcon.Close();
            }
            return dtblclassRegSetting;
        }

        /// <summary>
        /// Always returns an object: if no row matches, its fields keep their defaults, for example
        /// StartingIndex stays 0.
        /// </summary>
        public ClassRegisterSettingInfo ClassRegisterSettingsView(string semesterDivisionId)
        {
            ClassRegisterSettingInfo classregistersettinginfo = new ClassRegisterSettingInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

               
                    SqlCommand sqlcmd=new SqlCommand("ClassRegisterSettingView",sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();
                    para = sqlcmd.Parameters.Add("@semesterDivisionId",SqlDbType.VarChar);
                    para.Value = semesterDivisionId;
                    SqlDataReader reader = sqlcmd.ExecuteReader();
                    
                    // Each row read overwrites the same object, so when several rows come back the
                    // last one is returned.
                    while (reader.Read())
                    {
                        // Columns are read by position (0 to 5), so the procedure must return them
                        // in this order.
                        classregistersettinginfo.ClassRegisterSettingId = reader[0].ToString();
                        classregistersettinginfo.SemesterDivisionId=reader[1].ToString();
                        classregistersettinginfo.Suffix=reader[2].ToString();
                        classregistersettinginfo.Prefix=reader[3].ToString();
                        // A NULL in column 4 becomes an empty string, and int.Parse then throws
                        // FormatException.
                        classregistersettinginfo.StartingIndex=int.Parse(reader[4].ToString());
                        classregistersettinginfo.Description=reader[5].ToString();
                    }
                    // The reader is closed before the finally block closes the connection.
                    reader.Close();
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally 
            {
                sqlcon.Close();
            }
            return classregistersettinginfo;
        }

        /// <summary>
        /// Returns the procedure's scalar result parsed as a decimal.
        /// </summary>
        public decimal ClassRegisterSettingCount()
        {
            // Stays 0 only if the call throws before the assignment.
            decimal dcml=0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                
                    SqlCommand sqlcmd = new SqlCommand("ClassRegisterSettingCount", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;                   
                    // The scalar goes through its string form: a result of 12 becomes "12" and
                    // then 12m. If no row comes back, ExecuteScalar returns null and ToString
                    // throws.
                    dcml = decimal.Parse(sqlcmd.ExecuteScalar().ToString());               
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return dcml;
        }
        /// <summary>
        /// Deletes by id alone; the other setting fields are not sent.
        /// </summary>
        public void ClassRegisterSettingDelete(string ClassRegisterSettingId)
        {
            try
            {
                
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }

                
                    SqlCommand sqlcmd = new SqlCommand("ClassRegisterSettingDelete", sqlcon);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();
                    para = sqlcmd.Parameters.Add("@classRegisterSettingId", SqlDbType.VarChar);
                    para.Value = ClassRegisterSettingId;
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
    }
}
