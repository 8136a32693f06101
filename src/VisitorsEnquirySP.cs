/*
 * Wraps the visitor-enquiry stored procedures in methods that add, edit, delete, fetch one, list,
 * count and filter enquiries. Every method uses the inherited connection sqlcon: it opens it only
 * if it is closed, builds a stored-procedure command or adapter whose parameters bind by name,
 * runs it, and closes the connection in finally. The connection is therefore closed after each
 * call, and no call order is needed. Add, edit and delete rethrow database errors to the caller.
 * The read methods discard any exception and return what they had built: an empty table, a default
 * object or zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Holds no state of its own; the only shared state is the inherited sqlcon, which every method
    /// leaves closed when it returns.
    /// </summary>
    class VisitorsEnquirySP : DBConnection
    {
        /// <summary>
        /// Inserts one enquiry through VisitorsEnquiryAdd, sending all nine fields of the info
        /// object, the id included, so the caller must supply the id. Any database error reaches
        /// the caller after the connection is closed.
        /// </summary>
        public void VisitorsEnquiryAdd(VisitorsEnquiryInfo visitorsenquiryinfo)
        {
            try
            {
                // Opening only when the connection is closed lets the method run when it is
                // already open, where a second Open would throw InvalidOperationException.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand VisitorsEnquiry_Insert_Sqlcmd = new SqlCommand("VisitorsEnquiryAdd", sqlcon);
                // With StoredProcedure the command text is the procedure name and parameters bind
                // by name, so the order of the Add calls below does not matter, but each name must
                // match the procedure's.
                VisitorsEnquiry_Insert_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter VisitorsEnquiry_Insert_Sqlparam = new SqlParameter();

                // Each Add returns the new parameter, and the shared variable then points at it so
                // its Value can be set. VarChar with no size lets the size follow the value's
                // length. A null property leaves Value null, which ADO.NET does not send, so the
                // procedure's default or its missing-parameter error applies.
                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@visitorsEnquiryId", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.VisitorsEnquiryId;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.StudentId;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.StaffId;

                // The date is sent as DateTime, so no string format is involved. SQL Server
                // datetime starts in 1753, so a DateTime.MinValue here fails when the command
                // runs.
                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@visitorsEnquiryDate", SqlDbType.DateTime);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.VisitorsEnquiryDate;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@visitorsName", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.VisitorsName;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.Address;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.PhoneNumber;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@enquiryDescription", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.EnquiryDescription;

                VisitorsEnquiry_Insert_Sqlparam = VisitorsEnquiry_Insert_Sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                VisitorsEnquiry_Insert_Sqlparam.Value = visitorsenquiryinfo.Description;

                // The affected-row count is ignored, so the insert counts as done unless an
                // exception is raised.
                VisitorsEnquiry_Insert_Sqlcmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace and still lets finally close the
                // connection.
                throw;
            }

            finally
            {
                // Runs on success and on failure alike, so the connection is closed whether or not
                // it was open on entry.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same nine parameters as VisitorsEnquiryAdd to VisitorsEnquiryEdit, with the
        /// same open, bind and close steps. Which row changes is decided inside the procedure from
        /// these values.
        /// </summary>
        public void VisitorsEnquiryEdit(VisitorsEnquiryInfo visitorsenquiryinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand VisitorsEnquiry_Edit_Sqlcmd = new SqlCommand("VisitorsEnquiryEdit", sqlcon);
                VisitorsEnquiry_Edit_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter VisitorsEnquiry_Edit_Sqlparam = new SqlParameter();

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@visitorsEnquiryId", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.VisitorsEnquiryId;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.StudentId;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.StaffId;
                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@visitorsEnquiryDate", SqlDbType.DateTime);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.VisitorsEnquiryDate;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@visitorsName", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.VisitorsName;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.Address;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.PhoneNumber;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@enquiryDescription", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.EnquiryDescription;

                VisitorsEnquiry_Edit_Sqlparam = VisitorsEnquiry_Edit_Sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                VisitorsEnquiry_Edit_Sqlparam.Value = visitorsenquiryinfo.Description;

                // An id that matches no row is not reported, since the affected-row count is
                // ignored.
                VisitorsEnquiry_Edit_Sqlcmd.ExecuteNonQuery();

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

        public DataTable VisitorsEnquiryViewAll(DateTime AccFromDate, DateTime AccToDate)
        {
            // The table is created before try so that it can be returned even when the query
            // fails.
            DataTable VisitorsEnquiryviewall_datatable = new DataTable();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter VisitorsEnquiryviewall_Datareader = new SqlDataAdapter("VisitorsEnquiryViewAll", sqlcon);
                VisitorsEnquiryviewall_Datareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter VisitorsEnquiryviewall_param = new SqlParameter();
                VisitorsEnquiryviewall_param = VisitorsEnquiryviewall_Datareader.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime);
                VisitorsEnquiryviewall_param.Value = AccFromDate;
                VisitorsEnquiryviewall_param = VisitorsEnquiryviewall_Datareader.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime);
                VisitorsEnquiryviewall_param.Value = AccToDate;
                // Fill leaves a connection that was already open still open, so the finally block
                // is what closes it. Fill runs the select and adds one DataRow per result row.
                VisitorsEnquiryviewall_Datareader.Fill(VisitorsEnquiryviewall_datatable);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            // An empty table here can mean either that no enquiries matched or that an error was
            // discarded; the caller cannot tell which.
            return VisitorsEnquiryviewall_datatable;
        }

        /// <summary>
        /// This function is used in reports
        /// </summary>
        public DataTable VisitorsEnquiryViewAllForReport(DateTime AccFromDate, DateTime AccToDate)
        {
            // Same steps as VisitorsEnquiryViewAll, differing only in the procedure called, so its
            // columns are whatever VisitorsEnquiryViewAllForReport returns.
            DataTable VisitorsEnquiryviewall_datatable = new DataTable();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter VisitorsEnquiryviewall_Datareader = new SqlDataAdapter("VisitorsEnquiryViewAllForReport", sqlcon);
                VisitorsEnquiryviewall_Datareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter VisitorsEnquiryviewall_param = new SqlParameter();
                VisitorsEnquiryviewall_param = VisitorsEnquiryviewall_Datareader.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime);
                VisitorsEnquiryviewall_param.Value = AccFromDate;
                VisitorsEnquiryviewall_param = VisitorsEnquiryviewall_Datareader.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime);
                VisitorsEnquiryviewall_param.Value = AccToDate;
                VisitorsEnquiryviewall_Datareader.Fill(VisitorsEnquiryviewall_datatable);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return VisitorsEnquiryviewall_datatable;
        }


        /// <summary>
        /// Reads one enquiry by id through VisitorsEnquiryView and maps it by column position into
        /// a new info object. If no row matches, the object keeps its default values rather than
        /// being null.
        /// </summary>
        public VisitorsEnquiryInfo VisitorsEnquiryView(string visitorsEnquiryId)
        {
            VisitorsEnquiryInfo visitorsenquiryinfo = new VisitorsEnquiryInfo();

            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand VisitorsEnquiryview_Sqlcmd = new SqlCommand("VisitorsEnquiryView", sqlcon);
                VisitorsEnquiryview_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter VisitorsEnquiryview_Sqlparam = new SqlParameter();

                VisitorsEnquiryview_Sqlparam = VisitorsEnquiryview_Sqlcmd.Parameters.Add("@visitorsEnquiryId", SqlDbType.VarChar);
                VisitorsEnquiryview_Sqlparam.Value = visitorsEnquiryId;

                SqlDataReader VisitorsEnquiryview_SqlDataReader = VisitorsEnquiryview_Sqlcmd.ExecuteReader();

                // Every row overwrites the same object, so if several rows come back the last one
                // wins; with zero rows the loop is skipped.
                while (VisitorsEnquiryview_SqlDataReader.Read())
                {
                    // Columns are read by ordinal 0 to 8, so the procedure's select list must stay
                    // in this order: id, student, staff, date, name, address, phone, enquiry
                    // description, description.
                    visitorsenquiryinfo.VisitorsEnquiryId = VisitorsEnquiryview_SqlDataReader[0].ToString();
                    visitorsenquiryinfo.StudentId = VisitorsEnquiryview_SqlDataReader[1].ToString();
                    visitorsenquiryinfo.StaffId = VisitorsEnquiryview_SqlDataReader[2].ToString();
                    // The date makes a round trip through text and DateTime.Parse under the
                    // current culture. A null date cannot be parsed, and the FormatException lands
                    // in the empty catch, leaving the fields after it unset.
                    visitorsenquiryinfo.VisitorsEnquiryDate = DateTime.Parse(VisitorsEnquiryview_SqlDataReader[3].ToString());
                    visitorsenquiryinfo.VisitorsName = VisitorsEnquiryview_SqlDataReader[4].ToString();
                    visitorsenquiryinfo.Address = VisitorsEnquiryview_SqlDataReader[5].ToString();
                    visitorsenquiryinfo.PhoneNumber = VisitorsEnquiryview_SqlDataReader[6].ToString();
                    visitorsenquiryinfo.EnquiryDescription = VisitorsEnquiryview_SqlDataReader[7].ToString();
                    visitorsenquiryinfo.Description = VisitorsEnquiryview_SqlDataReader[8].ToString();
                }

                // If an exception skips this Close, closing the connection in finally also ends
                // the open reader.
                VisitorsEnquiryview_SqlDataReader.Close();

            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }
            // Returned even after a caught error, possibly with only the fields set before the
            // failure.
            return visitorsenquiryinfo;
        }

        /// <summary>
        /// Deletes through VisitorsEnquiryDelete by id alone. As with add and edit, errors are
        /// rethrown and an id that matches no row is not reported.
        /// </summary>
        public void VisitorsEnquiryDelete(string VisitorsEnquiryId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand VisitorsEnquiry_Delete_Sqlcmd = new SqlCommand("VisitorsEnquiryDelete", sqlcon);
                VisitorsEnquiry_Delete_Sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter VisitorsEnquiry_Delete_param = new SqlParameter();

                VisitorsEnquiry_Delete_param = VisitorsEnquiry_Delete_Sqlcmd.Parameters.Add("@visitorsEnquiryId", SqlDbType.VarChar);
                VisitorsEnquiry_Delete_param.Value = VisitorsEnquiryId;

                VisitorsEnquiry_Delete_Sqlcmd.ExecuteNonQuery();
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
        /// Returns the single value from VisitorsEnquiryCount as a decimal by turning it into text
        /// and parsing it. For example, a scalar of 42 becomes "42" and then 42m.
        /// </summary>
        public decimal VisitorsEnquiryCount()
        {
            // Zero is the fallback, returned unchanged when the query or the parse fails.
            decimal VisitorsEnquiryCount = new decimal(0);
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand VisitorsEnquiry_count_cmd = new SqlCommand("VisitorsEnquiryCount", sqlcon);
                VisitorsEnquiry_count_cmd.CommandType = CommandType.StoredProcedure;
                // If the procedure returns no row, ExecuteScalar gives null and ToString throws. A
                // database null, or text that does not parse in the current culture, makes
                // decimal.Parse throw. Both cases land in the empty catch, and the method returns
                // 0.
                VisitorsEnquiryCount = decimal.Parse(VisitorsEnquiry_count_cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return VisitorsEnquiryCount;
        }

        public DataTable VisitorsEnquiryBetweenDates(DateTime fromdate, DateTime todate, DateTime AccFromDate, DateTime AccToDate)
        {
            DataTable VisitorsEnquiryBetweenDates_datatable = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The procedure name is passed exactly as written and must match the stored
                // procedure's name in the database.
                SqlDataAdapter VisitorsEnquiryBetweenDates_Datareader = new SqlDataAdapter("VisitorsEnquieryBetweenDates", sqlcon);
                VisitorsEnquiryBetweenDates_Datareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter VisitorsEnquiryBetweenDates_param = new SqlParameter();
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = fromdate;
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = todate;
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = AccFromDate;
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = AccToDate;
                // The four values are only passed through, with no check that each from date
                // precedes its to date, so a reversed range reaches the procedure unchanged.
                VisitorsEnquiryBetweenDates_Datareader.Fill(VisitorsEnquiryBetweenDates_datatable);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }
            return VisitorsEnquiryBetweenDates_datatable;
        }

        /// <summary>
        /// This function is used for reports
        /// </summary>
        public DataTable VisitorsEnquiryBetweenDatesForReport(DateTime fromdate, DateTime todate, DateTime AccFromDate, DateTime AccToDate)
        {
            // Same four parameters and error handling as VisitorsEnquiryBetweenDates, only calling
            // the ForReport procedure, so the two can return different columns for the same
            // ranges.
            DataTable VisitorsEnquiryBetweenDates_datatable = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter VisitorsEnquiryBetweenDates_Datareader = new SqlDataAdapter("VisitorsEnquieryBetweenDatesForReport", sqlcon);
                VisitorsEnquiryBetweenDates_Datareader.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter VisitorsEnquiryBetweenDates_param = new SqlParameter();
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = fromdate;
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = todate;
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@accFromDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = AccFromDate;
                VisitorsEnquiryBetweenDates_param = VisitorsEnquiryBetweenDates_Datareader.SelectCommand.Parameters.Add("@accToDate", SqlDbType.DateTime);
                VisitorsEnquiryBetweenDates_param.Value = AccToDate;
                VisitorsEnquiryBetweenDates_Datareader.Fill(VisitorsEnquiryBetweenDates_datatable);
            }
            catch (Exception)
            {
            }

            finally
            {
                sqlcon.Close();
            }
            // Returns the empty table if anything above threw before Fill added rows.
            return VisitorsEnquiryBetweenDates_datatable;
        }
        
    }
}
