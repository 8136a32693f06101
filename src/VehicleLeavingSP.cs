/*
 * Wraps the vehicle-leaving stored procedures on the inherited sqlcon. Each method opens the
 * connection if it is closed, executes, and closes it in finally. Writes take a VehicleLeavingInfo
 * and send its five fields by parameter name, while reads return a DataTable, a VehicleLeavingInfo
 * or a decimal count. Add, Edit, View and Delete rethrow failures to the caller; ViewAll, Count,
 * DtlsView and DtlsViewAll swallow them and return an empty table or zero.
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
    /// Keeps no state of its own beyond the inherited connection, and every method leaves that
    /// connection closed on return.
    /// </summary>
    class VehicleLeavingSP : DBConnection
    {
        /// <summary>
        /// Inserts one record. If any step throws, the exception is passed on to the caller.
        /// </summary>
        public void VehicleLeavingAdd(VehicleLeavingInfo vehicleleavinginfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("VehicleLeavingAdd", sqlcon);

                // The procedure name is the command text. The parameters below are sent by name,
                // so their order does not have to match the procedure's declaration.
                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@vehicleLeavingId", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.VehicleLeavingId;

                sqlPara = sqlCom.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.VehicleAllocationId;

                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.AcademicYearId;

                // LeavingDate is sent as a SQL datetime, which only accepts years from 1753 on. A
                // DateTime.MinValue here would be rejected, and the error would reach the caller.
                sqlPara = sqlCom.Parameters.Add("@leavingDate", SqlDbType.DateTime);
                sqlPara.Value = vehicleleavinginfo.LeavingDate;

                sqlPara = sqlCom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.Description;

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
        /// Sends the same five parameters as VehicleLeavingAdd, including the id, to
        /// VehicleLeavingEdit. All five values go out on every edit, so fields left unset on the
        /// info object are sent as their defaults.
        /// </summary>
        public void VehicleLeavingEdit(VehicleLeavingInfo vehicleleavinginfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("VehicleLeavingEdit", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@vehicleLeavingId", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.VehicleLeavingId;

                sqlPara = sqlCom.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.VehicleAllocationId;

                sqlPara = sqlCom.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.AcademicYearId;

                sqlPara = sqlCom.Parameters.Add("@leavingDate", SqlDbType.DateTime);
                sqlPara.Value = vehicleleavinginfo.LeavingDate;

                sqlPara = sqlCom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlPara.Value = vehicleleavinginfo.Description;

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
        /// Returns all rows from VehicleLeavingViewAll. A failure gives a new, empty table with no
        /// columns, which a Columns.Count of zero tells apart from a successful result with no
        /// rows.
        /// </summary>
        public DataTable VehicleLeavingViewAll()
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("VehicleLeavingViewAll", sqlcon);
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
        /// Maps columns 0 to 4 by position onto a new VehicleLeavingInfo; no rows gives defaults,
        /// and with several rows the last one wins. Unlike AcademicYearView, this method rethrows
        /// parse errors. A NULL leaving date therefore surfaces as a FormatException instead of a
        /// half-filled object.
        /// </summary>
        public VehicleLeavingInfo VehicleLeavingView(string vehicleLeavingId)
        {
            VehicleLeavingInfo cInfo = new VehicleLeavingInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("VehicleLeavingView", sqlcon);
                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@vehicleLeavingId", SqlDbType.VarChar);
                sqlPara.Value = vehicleLeavingId;

                SqlDataReader sqlDataReader = sqlCom.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    cInfo.VehicleLeavingId = sqlDataReader[0].ToString();
                    cInfo.VehicleAllocationId = sqlDataReader[1].ToString();
                    cInfo.AcademicYearId = sqlDataReader[2].ToString();
                    cInfo.LeavingDate = DateTime.Parse(sqlDataReader[3].ToString());
                    cInfo.Description = sqlDataReader[4].ToString();
                }

                sqlDataReader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            return cInfo;
        }

        /// <summary>
        /// Removes one record by id; errors from the procedure reach the caller.
        /// </summary>
        public void VehicleLeavingDelete(string VehicleLeavingId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("VehicleLeavingDelete", sqlcon);

                sqlCom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@vehicleLeavingId", SqlDbType.VarChar);
                sqlPara.Value = VehicleLeavingId;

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
        /// Parses the single value of VehicleLeavingCount as a decimal. No row, a NULL or a failed
        /// call all give 0.
        /// </summary>
        public decimal VehicleLeavingCount()
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("VehicleLeavingCount", sqlcon);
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

        public DataTable VehicleLeavingDtlsView(string pVehicleId, bool pStudent, bool pLeft, string pAcademicYearId)
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("VehicleLeavingDtlsView", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;



                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlDa.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sqlPara.Value = pVehicleId;

                sqlPara = sqlDa.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                sqlPara.Value = pStudent;

                sqlPara = sqlDa.SelectCommand.Parameters.Add("@left", SqlDbType.Bit);
                sqlPara.Value = pLeft;

                sqlPara = sqlDa.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = pAcademicYearId;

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

        public DataTable VehicleLeavingDtlsViewAll(bool pStudent, string pAcademicYearId)
        {
            DataTable dataTablel = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlDa = new SqlDataAdapter("VehicleLeavingDtlsViewAll", sqlcon);
                sqlDa.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlDa.SelectCommand.Parameters.Add("@student", SqlDbType.Bit);
                sqlPara.Value = pStudent;

                sqlPara = sqlDa.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sqlPara.Value = pAcademicYearId;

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
