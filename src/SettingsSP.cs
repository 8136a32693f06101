/*
 * Stores and reads settings rows through stored procedures, one call each to add, edit, view,
 * delete, count and list them, plus SettingCheckingForEdit, which returns a table. Each method
 * opens the inherited sqlcon only when it is closed and closes it in finally. Add and Edit bind
 * seven values from a SettingsInfo, including four Bit flags and a Decimal vehicle fee, and
 * SettingsView parses the same seven columns back by position. Add, Edit, View, Delete and Count
 * pass errors on. SettingsViewAll and SettingCheckingForEdit swallow errors and return an empty
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    class SettingsSP : DBConnection
    {
        /// <summary>
        /// Inserting new  information
        /// </summary>
        /// <param name="settingsinfo"></param>
        public void SettingsAdd(SettingsInfo settingsinfo)
        {
            // Errors are passed on, so a settings insert that fails is reported to the
            // caller.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SettingsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@settingsId", SqlDbType.VarChar);
                param.Value = settingsinfo.SettingsId;
                // Four of the seven values are Bit flags, so a bool true is sent as 1 and false as
                // 0.
                param = cmd.Parameters.Add("@boardingPointwise", SqlDbType.Bit);
                param.Value = settingsinfo.BoardingPointwise;
                // @vehicleFee is sent as Decimal with no precision or scale set, so ADO.NET takes
                // them from the value. The procedure's declared parameter type decides any
                // rounding.
                param = cmd.Parameters.Add("@vehicleFee", SqlDbType.Decimal);
                param.Value = settingsinfo.VehicleFee;
                param = cmd.Parameters.Add("@accountType", SqlDbType.Bit);
                param.Value = settingsinfo.AccountType;
                param = cmd.Parameters.Add("@costCentre", SqlDbType.Bit);
                param.Value = settingsinfo.CostCentre;
                param = cmd.Parameters.Add("@dailyWiseAttendance", SqlDbType.Bit);
                param.Value = settingsinfo.DailyWiseAttendance;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = settingsinfo.Description;
                // The returned row count is dropped, so a call that inserts nothing still returns
                // normally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Updating Existing  information
        /// </summary>
        /// <param name="settingsinfo"></param>
        public void SettingsEdit(SettingsInfo settingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Edit binds the same seven parameters as Add. A new setting has to be added to
                // both lists and to the column reads in SettingsView.
                SqlCommand cmd = new SqlCommand("SettingsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@settingsId", SqlDbType.VarChar);
                param.Value = settingsinfo.SettingsId;
                param = cmd.Parameters.Add("@boardingPointwise", SqlDbType.Bit);
                param.Value = settingsinfo.BoardingPointwise;
                param = cmd.Parameters.Add("@vehicleFee", SqlDbType.Decimal);
                param.Value = settingsinfo.VehicleFee;
                param = cmd.Parameters.Add("@accountType", SqlDbType.Bit);
                param.Value = settingsinfo.AccountType;
                param = cmd.Parameters.Add("@costCentre", SqlDbType.Bit);
                param.Value = settingsinfo.CostCentre;
                param = cmd.Parameters.Add("@dailyWiseAttendance", SqlDbType.Bit);
                param.Value = settingsinfo.DailyWiseAttendance;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = settingsinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                // Errors are rethrown with their stack trace, after finally has closed the
                // connection.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Showing all  Information
        /// </summary>
        /// <returns></returns>
        public DataTable SettingsViewAll()
        {
            // Errors are swallowed, so a failure returns an empty or partly filled table.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter myda = new SqlDataAdapter("SettingsViewAll", sqlcon);
                myda.SelectCommand.CommandType = CommandType.StoredProcedure;
                myda.Fill(dt);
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
        /// Showing  Details according to  Id
        /// </summary>
        /// <param name="settingsId"></param>
        /// <returns></returns>
        public SettingsInfo SettingsView(string settingsId) // For Adding  Id as Parameter
        {
            // The result is never null; an unknown id returns an object still holding its
            // default values, and a failed read throws.
            SettingsInfo settingsinfo = new SettingsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SettingsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@settingsId", SqlDbType.VarChar);
                param.Value = settingsId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Several matching rows overwrite one another, so the last row read is the one
                // returned.
                while (dr.Read())
                {
                    // Columns are read by position 0 to 6 in the same order as Add's parameters:
                    // id, boardingPointwise, vehicle fee, accountType, costCentre,
                    // dailyWiseAttendance, description.
                    settingsinfo.SettingsId = dr[0].ToString();
                    // bool.Parse reads the "True" or "False" text of a bit value. A NULL flag
                    // gives an empty string, which throws, and the error reaches the caller.
                    settingsinfo.BoardingPointwise = bool.Parse(dr[1].ToString());
                    // decimal.Parse reads the value's own ToString text in the same culture, so
                    // 150.50 round-trips. A NULL fee gives an empty string and throws.
                    settingsinfo.VehicleFee = decimal.Parse(dr[2].ToString());
                    settingsinfo.AccountType = bool.Parse(dr[3].ToString());
                    settingsinfo.CostCentre = bool.Parse(dr[4].ToString());
                    settingsinfo.DailyWiseAttendance = bool.Parse(dr[5].ToString());
                    settingsinfo.Description = dr[6].ToString();

                }
                dr.Close();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return settingsinfo;
        }
        /// <summary>
        /// Deleting  Information
        /// </summary>
        /// <param name="SettingsId"></param>
        public void SettingsDelete(string SettingsId)
        {
            // A failed delete throws, but the caller cannot tell whether a row existed for the
            // id.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SettingsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@settingsId", SqlDbType.VarChar);
                param.Value = SettingsId;
                cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Count Settings Information
        /// </summary>
        /// <returns></returns>
        public decimal SettingsCount()
        {
            // Errors are rethrown, so this starting 0 is never returned for a failed call. A
            // result of 0 comes only from the procedure itself.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SettingsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // A NULL scalar throws on ToString, and the exception is passed on to the caller.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// Checking Settings Information for Edit
        /// </summary>
        /// <returns></returns>
        public DataTable SettingCheckingForEdit()
        {
            // SettingCheckingForEdit runs with no parameters, and its errors are swallowed. An
            // empty table can therefore mean no rows or a failed call.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SettingCheckingForEdit", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
            }
            catch (Exception exp)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
