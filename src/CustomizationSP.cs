/*
 * Wraps the Customization stored procedures. Each public method opens the inherited connection
 * sqlcon if it is Closed, runs one procedure, and closes sqlcon again in finally. The add and edit
 * methods copy fields of a CustomizationInfo into typed parameters and let any exception reach the
 * caller once the connection has closed. The count and view methods swallow exceptions instead, so
 * a failed call looks like a count of 0 or an empty table. No method leaves the connection open
 * between calls, so the calls need no fixed order, but they all share the one sqlcon object.
 */
#region Using

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace CampusAutomation
{
    /// <summary>
    /// Keeps no fields of its own. All state is the connection sqlcon inherited from DBConnection,
    /// which is reopened and closed again inside each call.
    /// </summary>
    internal class CustomizationSP : DBConnection
    {        
        #region Methods

        /// <summary>
        /// Inserts a customization row. Errors are passed on to the caller.
        /// </summary>
        public void FormCustomizationAdd(CustomizationInfo FormCustomizationInfo)
        {
            try
            {
                // Opens only from Closed. A connection left in another state, such as Broken, is
                // not reopened, so the command below would then fail.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CustomizationAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterformId = new SqlParameter();
                // Parameters.Add returns the parameter it adds, and that is the one given a Value.
                // Because the command is a stored procedure, values bind to the procedure's
                // parameters by name, so the order of these blocks does not matter.
                parameterformId = sqlcmd.Parameters.Add("@formId", SqlDbType.VarChar);
                // A null Value leaves the parameter unsent. The procedure then needs a default for
                // it or the call fails; DBNull.Value is what passes SQL NULL.
                parameterformId.Value = FormCustomizationInfo.formId;

                SqlParameter parameterformName = new SqlParameter();
                parameterformName = sqlcmd.Parameters.Add("@formName", SqlDbType.VarChar);
                parameterformName.Value = FormCustomizationInfo.formName;

                SqlParameter parameterformImage = new SqlParameter();
                parameterformImage = sqlcmd.Parameters.Add("@formImage", SqlDbType.Image);
                parameterformImage.Value = FormCustomizationInfo.formImage;

                SqlParameter parameterselected = new SqlParameter();
                // The selected flag goes as Bit. It is the same flag that CustomizationEditByBit
                // changes on its own.
                parameterselected = sqlcmd.Parameters.Add("@selected", SqlDbType.Bit);
                parameterselected.Value = FormCustomizationInfo.selected;

                SqlParameter parameterdescription = new SqlParameter();
                parameterdescription = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameterdescription.Value = FormCustomizationInfo.description;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // A bare throw rethrows with the original stack trace. The finally block still
                // runs first, so sqlcon is already closed when the caller sees the exception.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

        }

        /// <summary>
        /// Uses the same five parameters and the same error handling as FormCustomizationAdd, but
        /// runs CustomizationEdit.
        /// </summary>
        public void FormCustomizationEdit(CustomizationInfo FormCustomizationInfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CustomizationEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterformId = new SqlParameter();
                parameterformId = sqlcmd.Parameters.Add("@formId", SqlDbType.VarChar);
                parameterformId.Value = FormCustomizationInfo.formId;

                SqlParameter parameterformName = new SqlParameter();
                parameterformName = sqlcmd.Parameters.Add("@formName", SqlDbType.VarChar);
                parameterformName.Value = FormCustomizationInfo.formName;

                SqlParameter parameterformImage = new SqlParameter();
                parameterformImage = sqlcmd.Parameters.Add("@formImage", SqlDbType.Image);
                parameterformImage.Value = FormCustomizationInfo.formImage;

                SqlParameter parameterselected = new SqlParameter();
                parameterselected = sqlcmd.Parameters.Add("@selected", SqlDbType.Bit);
                parameterselected.Value = FormCustomizationInfo.selected;

                SqlParameter parameterdescription = new SqlParameter();
                parameterdescription = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameterdescription.Value = FormCustomizationInfo.description;

                // The affected-row count is discarded, so an edit whose formId matches no row
                // returns normally.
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
        /// Sends only formId and selected, so the flag can change without supplying name, image or
        /// description. The other fields of the argument are not read.
        /// </summary>
        public void CustomizationEditByBit(CustomizationInfo FormCustomizationInfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CustomizationEditByBit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterformId = new SqlParameter();
                parameterformId = sqlcmd.Parameters.Add("@formId", SqlDbType.VarChar);
                parameterformId.Value = FormCustomizationInfo.formId;

            
                SqlParameter parameterselected = new SqlParameter();
                parameterselected = sqlcmd.Parameters.Add("@selected", SqlDbType.Bit);
                parameterselected.Value = FormCustomizationInfo.selected;
             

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
        /// Returns the procedure's scalar as a decimal by parsing its text; for example, an int 7
        /// becomes "7" and then 7m.
        /// </summary>
        public decimal FormCustomizationCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("CustomizationCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // A null scalar (no row at all) throws on ToString, and a DBNull gives an empty
                // string that decimal.Parse rejects. Both land in the empty catch, so the method
                // returns 0 and the caller cannot tell a failure from a real zero.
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
        /// Fills a new table from CustomizationViewAll. On any failure the exception is dropped and
        /// the table is returned as it stands, so an empty result does not prove there are no rows.
        /// </summary>
        public DataTable FormCustomizationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("CustomizationViewAll", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves the connection open when it finds it already open, which is why the
                // finally block still has to close it.
                sqldata.Fill(dt);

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
        /// Works like FormCustomizationViewAll but reads CustomizationSelectedViewAll. Any
        /// filtering of rows happens inside the procedure.
        /// </summary>
        public DataTable CustomizationSelectedViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("CustomizationSelectedViewAll", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);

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
        /// Works like FormCustomizationViewAll but reads CustomizationNonSelectedViewAll, with the
        /// same swallowed errors and possibly empty result.
        /// </summary>
        public DataTable CustomizationNonSelectedViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("CustomizationNonSelectedViewAll", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);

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
        /// Sends only formId and formImage to CustomizationAddImage, leaving the other fields
        /// unread. Errors reach the caller after the connection closes.
        /// </summary>
        public void CustomizationAddImage(CustomizationInfo FormCustomizationInfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CustomizationAddImage", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterformId = new SqlParameter();
                parameterformId = sqlcmd.Parameters.Add("@formId", SqlDbType.VarChar);
                parameterformId.Value = FormCustomizationInfo.formId;

                
                SqlParameter parameterformImage = new SqlParameter();
                parameterformImage = sqlcmd.Parameters.Add("@formImage", SqlDbType.Image);
                parameterformImage.Value = FormCustomizationInfo.formImage;

             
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
        #endregion
    }
}
