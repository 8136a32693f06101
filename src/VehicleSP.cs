/*
 * Maps one method to each stored procedure for vehicles, routes, boarding points and staff or
 * student transport allocation, and keeps no state of its own beyond the inherited connection.
 * Each method builds a command or adapter of stored-procedure type, binds its arguments, mostly as
 * VarChar, runs it and converts the result. Results come back in three shapes: DataTables filled
 * by SqlDataAdapter for lists, a single scalar turned into a string or decimal for lookups, counts
 * and status checks, and a VehicleInfo filled field by field from a reader. Nothing here ties the
 * status checks to the delete methods, so callers choose the order of those calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using System.Resources;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for vehicle records through stored procedures on the shared sqlcon from
    /// DBConnection. Every method opens the connection only if it is closed and always closes it in
    /// finally. A connection the caller left open is closed too, so calls can't share an open
    /// connection or a transaction. Add, edit, the deletes and the vehicle id lookup pass
    /// exceptions on to the caller; the other methods catch them, so callers see only default
    /// results: an empty table, "", 0 or an empty VehicleInfo.
    /// </summary>
    class VehicleSP : DBConnection
    {
        /// <summary>
        ///Method to ADD Vehicle Master
        /// </summary>
        /// <param name="VehicleInfo"></param>
        public void VehicleAdd(VehicleInfo vehicleinfo)
        {
            // Sends the five VehicleInfo properties to VehicleAdd. The code does no check of its
            // own for a duplicate or empty VehicleId. Whatever the procedure or table rejects
            // arrives as a SqlException passed on to the caller.
            try
            {
                // Only Closed triggers Open. A connection left in another state, such as Broken,
                // is used as it is, and the execute then throws.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                // No size is given for the VarChar parameters, so ADO.NET infers it from each
                // value's length. A null property sends no value at all, so the procedure uses its
                // parameter default or fails. DBNull.Value would instead send SQL NULL.
                parameter = sqlcmd.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.VehicleId;

                parameter = sqlcmd.Parameters.Add("@vehicleName", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.VehicleName;

                parameter = sqlcmd.Parameters.Add("@driverName", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.DriverName;

                // Capacity is bound as a 32-bit Int. VehicleView reads it back with int.Parse, so
                // both directions assume it fits an int.
                parameter = sqlcmd.Parameters.Add("@capacity", SqlDbType.Int);
                parameter.Value = vehicleinfo.Capacity;

                parameter = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.Description;


                // The affected row count is discarded; any failure is passed on below.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // The bare throw rethrows the same exception with its stack trace intact. The
                // finally block still runs first, so the connection is closed before the caller
                // handles the error.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Method to Edit Vehicle Master
        /// </summary>
        /// <param name="VehicleInfo"></param>
        public void VehicleEdit(VehicleInfo vehicleinfo)
        {
            // Uses the same parameter names and order as VehicleAdd. VehicleId is passed like the
            // other fields, and the procedure decides from it which row the other four values go
            // to.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.VehicleId;

                parameter = sqlcmd.Parameters.Add("@vehicleName", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.VehicleName;

                parameter = sqlcmd.Parameters.Add("@driverName", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.DriverName;

                parameter = sqlcmd.Parameters.Add("@capacity", SqlDbType.Int);
                parameter.Value = vehicleinfo.Capacity;

                parameter = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = vehicleinfo.Description;


                // As with add, the caller is not told whether any row matched the id; a failed
                // call is passed on.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        ///Vehice View ALL
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable VehicleViewAll()
        {
            // The table is created before try. A failed open or fill therefore still returns a
            // table, empty or partly filled, never null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The string is the procedure name, because the select command's CommandType is
                // set to StoredProcedure on the next line.
                SqlDataAdapter sqlda = new SqlDataAdapter("VehicleViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill opens a closed connection itself and restores its state afterwards. Here
                // the connection is already open, so Fill leaves it open for finally to close.
                // Column names and types come from the procedure's result set.
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }

        /// <summary>
        /// Reads one vehicle by id by column position: 0 id, 1 name, 2 driver, 3 capacity, 4
        /// description. With no matching row, the VehicleInfo comes back as newly constructed. With
        /// several rows, each Read overwrites the fields, so the last row wins.
        /// </summary>
        public VehicleInfo VehicleView(string vehicleId)
        {
            VehicleInfo vehicleinfo = new VehicleInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehicleId;

                // The reader holds the connection until it is closed. Nothing else may run on
                // sqlcon while the loop is reading.
                SqlDataReader sdr = sqlcmd.ExecuteReader();
                while (sdr.Read())
                {
                    vehicleinfo.VehicleId = sdr[0].ToString();
                    vehicleinfo.VehicleName = sdr[1].ToString();
                    vehicleinfo.DriverName = sdr[2].ToString();
                    // A NULL capacity becomes "" and int.Parse throws. The catch swallows that, so
                    // the caller gets a partly filled object. For a row ("V1","Bus","D",NULL,"x"),
                    // VehicleId, VehicleName and DriverName are set, while Capacity and
                    // Description keep their earlier values.
                    vehicleinfo.Capacity = int.Parse(sdr[3].ToString());
                    vehicleinfo.Description = sdr[4].ToString();
                }
                // Closed here only on the normal path. If Read or parsing throws, this line is
                // skipped and finally closes only the connection.
                sdr.Close();
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            // A missing vehicle, a failed read and a real record all return a VehicleInfo. Callers
            // can tell them apart only by checking the fields.
            return vehicleinfo;
        }

        /// <summary>
        /// Method to Delete Vehicle Master
        /// </summary>
        /// <param name="VehicleInfo"></param>
        public void VehicleDelete(string VehicleId)
        {
            // Removes one vehicle by id through VehicleDelete and passes errors on. Any effect on
            // rows that refer to the vehicle depends on the procedure. deleteallVehicleMaster and
            // the BoardingPointCheckStatus methods are separate calls.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = VehicleId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public decimal VehicleCount()
        {
            // Starts at 0, which is what the caller gets whenever the scalar can't be read or
            // parsed.
            decimal vehicleCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar is turned into text and parsed back. For example, 12 becomes "12" and
                // then 12m. A null scalar (no rows) throws NullReferenceException on ToString, and
                // a NULL value gives "", which decimal.Parse rejects. Both exceptions are
                // swallowed and 0 is returned.
                vehicleCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (vehicleCount);
        }

        /// <summary>
        ///Vehice View ALL

        /// <returns>DataTable</returns>
        public DataTable VehicleNameViewAll()
        {
            // Same pattern as VehicleViewAll but runs VehicleNameViewAll. The columns are whatever
            // that procedure selects, and on failure the table comes back empty.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("VehicleNameViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }

        /// <summary>
        /// Runs VehicleRouteBordingPointViewAll with no parameters and returns its result set. An
        /// empty table means either no rows or a swallowed error.
        /// </summary>
        public DataTable VehicleRouteBordingPointViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("VehicleRouteBordingPointViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }
        /// <summary>
        /// Returns the first column of the first row from VehicleGetVehicleNameAccVehicleId for the
        /// given name, as text.
        /// </summary>
        public string VehicleIdAccVehicleName(string VehicleName)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // A row whose first column is NULL yields DBNull, whose ToString is "". In that
                // case "" is returned without an exception, and only a result with no rows throws.
                SqlCommand sqlcmd = new SqlCommand("VehicleGetVehicleNameAccVehicleId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleName", SqlDbType.VarChar);
                parameter.Value = VehicleName;

                // The input variable is reused for the result. An empty result makes ExecuteScalar
                // return null, and that, like any other failure, is passed on to the caller.
                VehicleName = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            return (VehicleName);
        }

        /// <summary>
        /// Same kind of scalar lookup by name as VehicleIdAccVehicleName but against
        /// VehicleViewByName, with failures swallowed.
        /// </summary>
        public string CheckVehicleName(string vehiceName)
        {
            // Stays "" when no row matches (the null scalar throws on ToString and is caught),
            // when the first column is NULL, and when the call fails. Callers get the same "" for
            // all three.
            string vehicleId = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleViewByName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleName", SqlDbType.VarChar);
                parameter.Value = vehiceName;

                // ExecuteScalar reads only the first column of the first row. Any further rows or
                // columns the procedure returns are ignored.
                vehicleId = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (vehicleId);
        }

        /// <summary
        ///Delete all tables for Vehicle master by VehicleId
        /// </summary>
        /// <param name="vehiicleId"></param>
        internal void deleteallVehicleMaster(string vehiicleId)
        {
            // Runs deleteallVehicleMaster for one vehicle id as a single procedure call. Which
            // tables it touches is up to the procedure, and any error reaches the caller.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("deleteallVehicleMaster", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehiicleId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }


        /// <summary>
        /// Returns the rows of BoardingPointNamesByvehicleId for one vehicle id. The parameter goes
        /// on the adapter's SelectCommand because that is the command Fill executes.
        /// </summary>
        internal DataTable boardingPointNamrByVehicleId(string vehicleId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("BoardingPointNamesByvehicleId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                // Added after CommandType is set and before Fill. Parameters added after Fill
                // would not affect this call.
                parameter = sqlda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehicleId;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }
        /// <summary  
        ///Check Vehicle Master in other forms before delete by Vehicle Id
        /// </summary>
        /// <param name="vehiicleId"></param>
        public string BoardingPointCheckStatusForDeleteByVehicleId(string vehiicleId)
        {
            // The procedure's first value is returned as text, and its meaning is defined by the
            // procedure. "" comes back for no row, a NULL value or a swallowed error.
            string status = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("BoardingPointCheckStatusForDeleteByVehicleId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehiicleId;
                status = sqlcmd.ExecuteScalar().ToString();

            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (status);
        }
        /// <summary>
        ///Check Vehicle Master in other forms before delete by Vehicle Master Route Id
        /// </summary>
        /// <param name="vehiicleRouteId"></param>
        public string BoardingPointCheckStatusForDeleteByRouteId(string vehicleRouteId)
        {
            // Same check as the vehicle id version but keyed on @vehicleRouteId. It returns "" on
            // no row, NULL or error in the same way.
            string status = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("BoardingPointCheckStatusForDeleteByRouteId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                parameter.Value = vehicleRouteId;
                status = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (status);
        }


        /// <summary
        ///Delete all tables for Vehicle master by VehicleMaster_RouteId
        /// </summary>
        /// <param name="vehicleRouteId"></param>
        public void VehicleDeleteAllTableByRouteId(object vehicleRouteId)
        {
            // Takes object rather than string and hands it unchanged to the VarChar parameter.
            // ADO.NET converts it when the command runs. A value it can't convert raises an
            // exception, which is passed on like other failures.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("VehicleDeleteAllTableByRouteId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                parameter.Value = vehicleRouteId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary  
        ///Check Vehicle Master in other forms before delete by RouteBoardingPoint Id
        /// </summary>
        /// <param name="routeBoardingPointId"></param>
        internal string BoardingPointCheckStatusForDeleteByBoardingPoint(string routeBoardingPointId)
        {
            // Status check keyed on @routeBoardingPointId. It returns the first scalar as text, or
            // "" when there is no row, the value is NULL or the call fails.
            string status = "";

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("BoardingPointCheckStatusForDeleteByBoardingPoint", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlcmd.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                parameter.Value = routeBoardingPointId;
                status = sqlcmd.ExecuteScalar().ToString();

            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (status);
        }

        /// <summary>
        /// Returns the rows of TransportGetAllDetailsByVehicleId for one vehicle id. On error the
        /// empty table created here is returned.
        /// </summary>
        internal DataTable TransportGetAllDetailsByVehicleId(string vehiceld)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("TransportGetAllDetailsByVehicleId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehiceld;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }

        /// <summary>
        /// Runs StaffVehicleAllocationViewAll with no parameters. Each call opens, fills and
        /// closes, so repeated calls each make a fresh round trip with no caching.
        /// </summary>
        public DataTable StaffVehicleAllocationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffVehicleAllocationViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }

        public DataTable StaffHostelAllocationViewbyVehicleId(string vehiceld)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StaffHostelAllocationViewbyVehicleId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehiceld;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }

        /// <summary>
        /// Runs StudentVehicleAllocationViewAll with no parameters, and returns an empty table on
        /// any failure.
        /// </summary>
        public DataTable StudentVehicleAllocationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StudentVehicleAllocationViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }


        public DataTable StudentVehicleAllocationGetbyStudentId(string vehiceld)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("StudentVehicleAllocationGetbyStudentId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = sqlda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                parameter.Value = vehiceld;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return (dt);
        }
    }

}
