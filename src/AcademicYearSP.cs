/*
 * Gives each academic-year stored procedure in the database its own method. Callers pass plain
 * values or an AcademicYearInfo and get back a DataTable, an AcademicYearInfo, a scalar or
 * nothing. Every method follows the same sequence: build a command or adapter of type
 * StoredProcedure on the inherited sqlcon, bind named parameters, then execute. All methods on one
 * instance share that connection, and each call leaves it closed for the next one. Methods that
 * swallow errors return an empty table, a default object, zero, false or an empty string instead.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using CampusAutomation;


#endregion

namespace CampusAutomation
{
    /// <summary>
    /// Data access for academic years through stored procedures. Each method opens the inherited
    /// sqlcon only when it is closed and closes it in finally, so the connection is closed after
    /// every call. Failures are caught inside, and the method returns its default value, except
    /// that AcademicYearAdd, AcademicYearEdit, AcademicYearDelete and AcademicYeraCheckReference
    /// pass failures on to the caller.
    /// </summary>
    class AcademicYearSP : DBConnection
    {
        /// <summary>
        /// Sends all ten fields of the AcademicYearInfo to AcademicYearAdd. The parameters are
        /// matched by name, so the order they are added in does not matter to the procedure.
        /// </summary>
        public void AcademicYearAdd(AcademicYearInfo academicyearinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearAdd", sqlcon);

                // With StoredProcedure the command text is taken as the name of a procedure, not
                // as a SQL statement.
                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = academicyearinfo.AcademicYearId;

                sqlPara = sqlCom.Parameters.Add("@academicYearName", SqlDbType.VarChar);
                sqlPara.Value = academicyearinfo.AcademicYearName;

                sqlPara = sqlCom.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlPara.Value = academicyearinfo.FromDate;

                sqlPara = sqlCom.Parameters.Add("@toDate", SqlDbType.DateTime);
                sqlPara.Value = academicyearinfo.ToDate;

                sqlPara = sqlCom.Parameters.Add("@tcSuffix", SqlDbType.VarChar);
                sqlPara.Value = academicyearinfo.TcSuffix;

                sqlPara = sqlCom.Parameters.Add("@tcPrefix", SqlDbType.VarChar);
                sqlPara.Value = academicyearinfo.TcPrefix;

                sqlPara = sqlCom.Parameters.Add("@tcIndex", SqlDbType.VarChar);
                sqlPara.Value = academicyearinfo.TcIndex;

                // OldYear and Closed go out as bit values, so true is stored as 1 and false as 0.
                sqlPara = sqlCom.Parameters.Add("@oldYear", SqlDbType.Bit);
                sqlPara.Value = academicyearinfo.OldYear;

                sqlPara = sqlCom.Parameters.Add("@closed", SqlDbType.Bit);
                sqlPara.Value = academicyearinfo.Closed;

                 sqlPara = sqlCom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlPara.Value = academicyearinfo.Description;

                sqlCom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace intact. The
                // finally block still closes the connection before the exception leaves the
                // method.
                throw;
            }

            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends only the id, the TC prefix, suffix and index, and the description. This method
        /// never sends the name, the dates or the OldYear and Closed flags.
        /// </summary>
        public void AcademicYearEdit(string Id, string prefix, string suffix, string index, string descrpn)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearEdit", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = Id;

                 sqlPara = sqlCom.Parameters.Add("@tcPrefix", SqlDbType.VarChar);
                sqlPara.Value = prefix;

                sqlPara = sqlCom.Parameters.Add("@tcSuffix", SqlDbType.VarChar);
                sqlPara.Value = suffix;

                sqlPara = sqlCom.Parameters.Add("@tcIndex", SqlDbType.VarChar);
                sqlPara.Value = index;

                sqlPara = sqlCom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlPara.Value = descrpn;

                sqlCom.ExecuteNonQuery();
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
        /// Returns every row the procedure yields. A failed call returns a new, empty table with no
        /// columns, while a successful call with no rows still carries the result's columns, so a
        /// Columns.Count of zero marks a failure.
        /// </summary>
        public DataTable AcademicYearViewAll()
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Fill opens a closed connection itself and closes it again afterwards. Because
                // sqlcon is already open here, Fill leaves it open and the finally block closes
                // it.
                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearViewAll", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }

        /// <summary>
        /// Passes one id to AcademicYearViewLater and returns its rows; which rows count as later
        /// is decided by the procedure. A failure gives the same empty, column-less table as
        /// AcademicYearViewAll.
        /// </summary>
        public DataTable AcademicYearViewLater(string pAcaId)
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearViewLater", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlDa.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = pAcaId;



                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }
        /// <summary>
        /// Runs AcademicYearViewMaxDate with no parameters and returns its rows as they come. A
        /// failure yields an empty table with no columns.
        /// </summary>
        public DataTable AcademicYearViewMaxDate()
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearViewMaxDate", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }

        /// <summary>
        /// Follows the same pattern as AcademicYearViewLater but calls AcademicYearViewPrevious,
        /// with the id as its only input.
        /// </summary>
        public DataTable AcademicYearViewPrevious(string academicYearId)
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearViewPrevious", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlDa.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = academicYearId;

                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }

        /// <summary>
        /// Calls the same AcademicYearView procedure as AcademicYearView but returns the raw rows
        /// as a DataTable instead of mapping them onto an AcademicYearInfo. The columns therefore
        /// keep the procedure's own names and types.
        /// </summary>
        public DataTable AcademicYearViewNew(string academicYearId)
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearView", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlDa.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = academicYearId;

                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }

        /// <summary>
        /// Maps the result of AcademicYearView onto a new AcademicYearInfo by column position, so
        /// the procedure's select list must keep columns 0 to 9 in the order used below. With no
        /// rows the object comes back with its default values. With several rows the last one read
        /// wins, because each pass overwrites every field.
        /// </summary>
        public AcademicYearInfo AcademicYearView(string academicYearId)
        {
            AcademicYearInfo cInfo = new AcademicYearInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearView", sqlcon);
                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = academicYearId;

                SqlDataReader sqlDataReader = sqlCom.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    cInfo.AcademicYearId = sqlDataReader[0].ToString();
                    cInfo.AcademicYearName = sqlDataReader[1].ToString();
                    // DateTime.Parse reads the text from ToString in the current culture. A NULL
                    // date becomes an empty string, the parse throws, and the catch returns the
                    // object with only the earlier fields set. For example, a NULL in column 2
                    // leaves AcademicYearId and AcademicYearName filled and everything after them
                    // at its default.
                    cInfo.FromDate = DateTime.Parse(sqlDataReader[2].ToString());
                    cInfo.ToDate = DateTime.Parse(sqlDataReader[3].ToString());
                    cInfo.TcSuffix = sqlDataReader[4].ToString();
                    cInfo.TcPrefix = sqlDataReader[5].ToString();
                    cInfo.TcIndex = sqlDataReader[6].ToString();
                    // A bit column reads back as a bool whose ToString gives True or False, which
                    // bool.Parse accepts. A NULL gives an empty string, which throws and ends the
                    // mapping as a bad date does.
                    cInfo.OldYear = bool.Parse(sqlDataReader[7].ToString());
                    cInfo.Closed = bool.Parse(sqlDataReader[8].ToString());
                    cInfo.Description = sqlDataReader[9].ToString();
                }

                sqlDataReader.Close();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return cInfo;
        }

        /// <summary>
        /// Only the id is sent. Whether related data is removed along with the year is decided by
        /// the procedure.
        /// </summary>
        public void AcademicYearDelete(string AcademicYearId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearDelete", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = AcademicYearId;

                sqlCom.ExecuteNonQuery();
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

        public void academicyearClose(bool pclosed)
        {

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearClose", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();

                sqlPara = sqlCom.Parameters.Add("@close", SqlDbType.Bit);
                sqlPara.Value = pclosed;

                sqlCom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Passes one id to AcademicYearOpen. As with the other update methods here that catch
        /// everything, a failed call returns normally and looks the same as a successful one.
        /// </summary>
        public void academicyearOpen(string pId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearOpen", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();

                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = pId;

                sqlCom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }

        }
        /// <summary>
        /// Works as the id-based counterpart to academicyearClose and calls AcademicYearCloseById.
        /// Errors are dropped in the same way.
        /// </summary>
        public void academicyearCloseById(string pAcademicYearId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearCloseById", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();

                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = pAcademicYearId;


                sqlCom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Runs AcademicYearDeleteAll without parameters, so any filtering happens inside the
        /// procedure. Unlike AcademicYearDelete, this method swallows failures.
        /// </summary>
        public void AcademicYearDeleteAll()
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearDeleteAll", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;


                sqlCom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns true only when the scalar from AcademicYearCheckOpen prints as the text True.
        /// For example, a bit value 1 reads as True and gives true. An int 1 prints as 1, which
        /// bool.Parse rejects, so the method returns false.
        /// </summary>
        public bool academicyearCheck()
        {

            bool check = false;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearCheckOpen", sqlcon);
                sqlCom.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar takes the first column of the first row and returns null when
                // there are no rows. Calling ToString on null throws, and the catch leaves check
                // at false.
                check = bool.Parse(sqlCom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return check;
        }

        /// <summary>
        /// Parses the procedure's single value as a decimal. No row, a NULL, or text that
        /// decimal.Parse rejects all leave the result at 0, which looks the same as a real count of
        /// zero.
        /// </summary>
        public decimal AcademicYearCount()
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearCount", sqlcon);
                sqlCom.CommandType = CommandType.StoredProcedure;

                count = decimal.Parse(sqlCom.ExecuteScalar().ToString());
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
        /// Returns whatever rows the procedure finds for the id. A failed call is passed on to the
        /// caller.
        /// </summary>
        public DataTable AcademicYeraCheckReference(string pAcademicYearId)
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearReferenceCheck", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlDa.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = pAcademicYearId;

                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
                // Because the error is rethrown, a table returned from this method is never the
                // empty fallback of a failed call; zero rows means the procedure found none.
                throw;
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }

        /// <summary>
        /// Returns the first column of the first row from AcademicYearViewLatest as text. An empty
        /// string comes back in three cases: no rows (ToString on null throws and is caught), a
        /// NULL value, or a failed call. An empty result therefore covers all three.
        /// </summary>
        public string AcademicYearViewlatest()
        {

            string academicYearId = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearViewLatest", sqlcon);
                sqlCom.CommandType = CommandType.StoredProcedure;

                academicYearId = sqlCom.ExecuteScalar().ToString();


            }
            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return academicYearId;
        }

        /// <summary>
        /// Works like AcademicYearCount but parses as int, so a value whose text has a decimal part
        /// fails. For example, a SQL decimal 3 that prints as 3.00 makes int.Parse throw, and the
        /// method returns 0.
        /// </summary>
        public int AcademicYearCountCheck()
        {
            int count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("AcademicYearCountCheck", sqlcon);
                sqlCom.CommandType = CommandType.StoredProcedure;

                count = int.Parse(sqlCom.ExecuteScalar().ToString());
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
        /// Mirrors AcademicYearViewMaxDate for AcademicYearViewMinDate: no parameters, rows
        /// returned as given, and an empty table with no columns on failure.
        /// </summary>
        public DataTable AcademicYearViewMinDate()
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("AcademicYearViewMinDate", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqlDa.Fill(dataTablel);
            }

            catch (Exception ex)
            {
            }

            finally
            {
                sqlcon.Close();
            }

            return dataTablel;
        }
    }

}
