/*
 * Wraps the hostel stored procedures in one open-run-close pattern: each method opens the
 * inherited connection sqlcon if it is Closed, runs one procedure, and closes sqlcon in finally.
 * The write methods copy HostelInfo fields or ids into typed parameters. HostelView reads one row
 * back into a HostelInfo by column position, and HostelNameCheckExistency turns a scalar into a
 * bool. Add, edit, view, delete and the name check pass exceptions on, while the count and table
 * methods swallow them and return 0 or the table as filled so far. Each call stands alone, so the
 * methods can run in any order.
 */
namespace CampusAutomation
{
    #region Using

    using System;
    using System.Data;
    using System.Data.SqlClient;

    #endregion

    /// <summary>
    /// Keeps no fields of its own. All state is the connection inherited from DBConnection, shared
    /// by every method of an instance.
    /// </summary>
    internal class HostelSP : DBConnection
    {

        #region Methods
        /// <summary>
        /// Inserts a hostel through the HostelAdd procedure. Any exception is passed on to the
        /// caller.
        /// </summary>
        public void HostelAdd(HostelInfo hostelinfo)
        {
            try
            {
                // Open only when Closed. Calling Open on a connection that is already open throws,
                // and the exception would then skip the whole command.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("HostelAdd", sqlcon);
                // StoredProcedure makes the command text a procedure name, so the string must
                // match the database procedure's name exactly.
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelId = new SqlParameter();
                // Parameters.Add returns the parameter it adds. Values bind to the procedure by
                // name, so the order of these blocks need not follow the procedure's parameter
                // list.
                parameterHostelId = sqlcmd.Parameters.Add("@hostelId", SqlDbType.VarChar);
                // A null HostelId leaves @hostelId unsent rather than sending SQL NULL, so the
                // procedure would report a missing parameter unless it declares a default.
                parameterHostelId.Value = hostelinfo.HostelId;

                SqlParameter parameterPostName = new SqlParameter();
                parameterPostName = sqlcmd.Parameters.Add("@hostelName", SqlDbType.VarChar);
                parameterPostName.Value = hostelinfo.HostelName;

                SqlParameter parameterPostType = new SqlParameter();
                parameterPostType = sqlcmd.Parameters.Add("@hostelType", SqlDbType.VarChar);
                parameterPostType.Value = hostelinfo.HostelType;

                SqlParameter parameterHostelFee = new SqlParameter();
                parameterHostelFee = sqlcmd.Parameters.Add("@hostelFee", SqlDbType.Decimal);
                parameterHostelFee.Value = hostelinfo.HostelFee;

                SqlParameter parameterDueDay = new SqlParameter();
                // DueDay goes as Int and FineAmount as Decimal. These match the int.Parse and
                // decimal.Parse calls that HostelView uses when reading the same columns back.
                parameterDueDay = sqlcmd.Parameters.Add("@dueDay", SqlDbType.Int);
                parameterDueDay.Value = hostelinfo.DueDay;

                SqlParameter parameterFineAmount = new SqlParameter();
                parameterFineAmount = sqlcmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                parameterFineAmount.Value = hostelinfo.FineAmount;

                SqlParameter parameterDescription = new SqlParameter();
                parameterDescription = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameterDescription.Value = hostelinfo.Description;

                // The affected-row count is not checked; the method succeeds whenever the
                // procedure runs without error.
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace. The finally block closes sqlcon
                // before the exception leaves the method.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same seven parameters as HostelAdd, but to HostelEdit. An id that matches no
        /// row still returns normally, since the row count is not read.
        /// </summary>
        public void HostelEdit(HostelInfo hostelinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("HostelEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelId = new SqlParameter();
                parameterHostelId = sqlcmd.Parameters.Add("@hostelId", SqlDbType.VarChar);
                parameterHostelId.Value = hostelinfo.HostelId;

                SqlParameter parameterPostName = new SqlParameter();
                parameterPostName = sqlcmd.Parameters.Add("@hostelName", SqlDbType.VarChar);
                parameterPostName.Value = hostelinfo.HostelName;

                SqlParameter parameterPostType = new SqlParameter();
                parameterPostType = sqlcmd.Parameters.Add("@hostelType", SqlDbType.VarChar);
                parameterPostType.Value = hostelinfo.HostelType;

                SqlParameter parameterHostelFee = new SqlParameter();
                parameterHostelFee = sqlcmd.Parameters.Add("@hostelFee", SqlDbType.Decimal);
                parameterHostelFee.Value = hostelinfo.HostelFee;

                SqlParameter parameterDueDay = new SqlParameter();
                parameterDueDay = sqlcmd.Parameters.Add("@dueDay", SqlDbType.Int);
                parameterDueDay.Value = hostelinfo.DueDay;

                SqlParameter parameterFineAmount = new SqlParameter();
                parameterFineAmount = sqlcmd.Parameters.Add("@fineAmount", SqlDbType.Decimal);
                parameterFineAmount.Value = hostelinfo.FineAmount;

                SqlParameter parameterDescription = new SqlParameter();
                parameterDescription = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameterDescription.Value = hostelinfo.Description;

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
        /// Returns the rows of HostelViewAll. A failure is swallowed and the table comes back as it
        /// stood, often empty, so emptiness does not prove there are no hostels.
        /// </summary>
        public DataTable HostelViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("HostelViewAll", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves the connection open because it was already open, so the close in
                // finally is still needed.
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
        /// Works like HostelViewAll, with the same swallowed errors, but reads
        /// HostelWithTypeViewAll.
        /// </summary>
        public DataTable HostelWithTypeViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("HostelWithTypeViewAll", sqlcon);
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
        /// Reads one hostel by id into a new HostelInfo. If no row matches, the loop never runs and
        /// the caller gets a HostelInfo with default field values rather than null.
        /// </summary>
        public HostelInfo HostelView(string hostelId)
        {
            HostelInfo hostelInfo = new HostelInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("HostelView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelId = new SqlParameter();
                parameterHostelId = sqlcmd.Parameters.Add("@hostelId", SqlDbType.VarChar);
                parameterHostelId.Value = hostelId;

                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                // Every row overwrites the same object, so if the procedure returned several rows,
                // the last one would be kept.
                while (sqlreader.Read())
                {
                    hostelInfo.HostelId = sqlreader[0].ToString();
                    hostelInfo.HostelName = sqlreader[1].ToString();
                    hostelInfo.HostelType = sqlreader[2].ToString();
                    // Columns are read by position 0 to 6, so the procedure's column order must
                    // stay the same. A DBNull becomes an empty string, which makes decimal.Parse
                    // or int.Parse throw. That exception is passed on to the caller.
                    hostelInfo.HostelFee = decimal.Parse(sqlreader[3].ToString());
                    hostelInfo.DueDay = int.Parse(sqlreader[4].ToString());
                    hostelInfo.FineAmount = decimal.Parse(sqlreader[5].ToString());
                    hostelInfo.Description = sqlreader[6].ToString();
                }
                // Runs only when reading succeeds. If a Parse call throws, this line is skipped
                // and only the connection close in finally remains.
                sqlreader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return hostelInfo;
        }

        /// <summary>
        /// Deletes a hostel by id. Failures, such as a delete blocked by rows that depend on it,
        /// are passed on to the caller.
        /// </summary>
        public void HostelDelete(string HostelId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("HostelDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelId = new SqlParameter();
                parameterHostelId = sqlcmd.Parameters.Add("@hostelId", SqlDbType.VarChar);
                parameterHostelId.Value = HostelId;

                // A delete whose id matches nothing returns normally, because the affected-row
                // count is ignored.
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
        /// Parses the HostelCount scalar through its text; for example, 12 becomes "12" and then
        /// 12m.
        /// </summary>
        public decimal HostelCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("HostelCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // A null scalar throws on ToString, and a DBNull gives an empty string that fails
                // to parse. Both are caught, and 0 is returned, the same as a real count of zero.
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
        /// Runs HostelBlockViewAccHostelId, a procedure not named after this method, with hostelId
        /// as its only parameter. Failures return the table as filled so far.
        /// </summary>
        public DataTable HostelViewAllBlock(string hostelId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("HostelBlockViewAccHostelId", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelId = new SqlParameter();
                // The parameter goes on the adapter's SelectCommand, because that is the command
                // Fill executes.
                parameterHostelId = sqldata.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                parameterHostelId.Value = hostelId;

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
        /// Asks the procedure whether a name and type are already taken, sending the current values
        /// as well. If the call fails, the exception is passed on to the caller.
        /// </summary>
        public bool HostelNameCheckExistency(string pHostelName, string pCurrent,string pHostelType, string pTcurrent)
        {
            bool flag = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Runs HostelNameCheckExistency, whose scalar the parse below turns into the bool
                // returned.
                SqlCommand sqlcmd = new SqlCommand("HostelNameCheckExistency", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelname = new SqlParameter();
                parameterHostelname = sqlcmd.Parameters.Add("@hostelName", SqlDbType.VarChar);
                parameterHostelname.Value = pHostelName;

                // The four strings bind by parameter name: pCurrent to @current and pTcurrent to
                // @tcurrent. Swapping arguments at the call site therefore changes what the
                // procedure compares.
                SqlParameter parameterCurrent = new SqlParameter();
                parameterCurrent = sqlcmd.Parameters.Add("@current", SqlDbType.VarChar);
                parameterCurrent.Value = pCurrent;

                SqlParameter parameterHostelType = new SqlParameter();
                parameterHostelType = sqlcmd.Parameters.Add("@hostelType", SqlDbType.VarChar);
                parameterHostelType.Value = pHostelType;

                SqlParameter parameterHostelTcurrent = new SqlParameter();
                parameterHostelTcurrent = sqlcmd.Parameters.Add("@tcurrent", SqlDbType.VarChar);
                parameterHostelTcurrent.Value = pTcurrent;

                // The scalar's text must be "True" or "False" in any letter case. A bit column
                // comes back as bool, which gives that text. A numeric 0 or 1 would fail to parse,
                // and the method would throw.
                flag = bool.Parse(sqlcmd.ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return flag;
        }

        public DataTable HostelNameViewAllByGenderFree(string gender)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("HostelNameViewAllByGenderFree", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterGender = new SqlParameter();
                parameterGender = sqldata.SelectCommand.Parameters.Add("@hostelType", SqlDbType.VarChar);
                // The parameter name differs from the method argument; the procedure only sees
                // @hostelType.
                parameterGender.Value = gender;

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

        public DataTable StudentHostelDetailsByStudentId(string studentid)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("StudentHostelDetailsByStudentId", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterStudentId = new SqlParameter();
                parameterStudentId = sqldata.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar);
                parameterStudentId.Value = studentid;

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

        public DataTable HostelViewAllbyGender(string gender)
        {
           DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("HostelViewAllByGender", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterGender = new SqlParameter();
                parameterGender = sqldata.SelectCommand.Parameters.Add("@hostelType", SqlDbType.VarChar);
                parameterGender.Value = gender;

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

        public DataTable HostelViewBySearchString(string pHostelName)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldata = new SqlDataAdapter("HostelViewBySearchString", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter parameterHostelName = new SqlParameter();
                parameterHostelName = sqldata.SelectCommand.Parameters.Add("@hostelName", SqlDbType.VarChar);
                parameterHostelName.Value = pHostelName;

                // Like the other table methods, a failure here is swallowed, so the caller cannot
                // tell an error from a search with no matches.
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
        #endregion
    }
}
