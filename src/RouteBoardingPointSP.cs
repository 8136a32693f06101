/*
 * Runs one stored procedure per method against the route boarding point data. Each method binds
 * its arguments as VarChar or Decimal parameters on a command or adapter built over the inherited
 * connection. Writes take a RouteBoardingPointInfo and return nothing. Reads hand back a
 * DataTable, a filled RouteBoardingPointInfo, a decimal count or a single string taken from the
 * first cell of the result. The methods keep no state between calls apart from sqlcon, so they can
 * be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Shares the inherited sqlcon across every call. Each method opens it only when it is Closed
    /// and always closes it in finally, so it is closed after any call here, even if it was open
    /// before. Add, edit, delete and the boarding point id lookup pass exceptions on to the caller;
    /// every other method swallows them, and callers get back whatever default the method set up
    /// first.
    /// </summary>
    class RouteBoardingPointSP:DBConnection
    {
        /// <summary>
        /// Sends all five fields of the info object to the insert procedure. Stored procedure
        /// parameters are matched by name, so each name here must match the one the procedure
        /// declares, whatever order they are added in.
        /// </summary>
        public void RouteBoardingPointAdd(RouteBoardingPointInfo routeboardingpointinfo)
        {
            try 
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointAdd", sqlcon);
                sqlcommand.CommandType=CommandType.StoredProcedure;
                // The SqlParameter created here is replaced at once by the one Parameters.Add
                // returns, so param only serves as a handle for setting each value right after its
                // parameter is added.
                SqlParameter param = new SqlParameter();
                param = sqlcommand.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.RouteBoardingPointId;
                param=  sqlcommand.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.VehicleRouteId;
                param = sqlcommand.Parameters.Add("@boardingPointName", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.BoardingPointName;
                // Amount is the only parameter typed as Decimal; every identifier and text field
                // goes as VarChar.
                param = sqlcommand.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = routeboardingpointinfo.Amount;
                param = sqlcommand.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.Description;
                // A failed insert, for example a duplicate id, is passed on to the caller.
                sqlcommand.ExecuteNonQuery();
            }
            catch(Exception)
            {
                // A throw with no operand rethrows the same exception object with its original
                // stack trace, and the finally block still runs as it leaves.
                throw;
            }
            finally 
            { 
                // Runs on success and after an error alike, so no call leaves the
                // connection open.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Binds the same five names and values as RouteBoardingPointAdd but calls the edit
        /// procedure, so a change to the field list usually has to be made in both methods. Which
        /// row is changed is decided inside the procedure.
        /// </summary>
        public void RouteBoardingPointEdit(RouteBoardingPointInfo routeboardingpointinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointEdit", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcommand.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.RouteBoardingPointId;
                param = sqlcommand.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.VehicleRouteId;
                param = sqlcommand.Parameters.Add("@boardingPointName", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.BoardingPointName;
                param = sqlcommand.Parameters.Add("@amount", SqlDbType.Decimal);
                param.Value = routeboardingpointinfo.Amount;
                param = sqlcommand.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = routeboardingpointinfo.Description;
                sqlcommand.ExecuteNonQuery();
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

        public DataTable RouteBoardingPointViewAll()
        {
            // Created before the try, so a failure returns this table with no columns and no rows,
            // the same as a query that matched nothing.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladapter = new SqlDataAdapter("RouteBoardingPointViewAll", sqlcon);
                sqladapter.SelectCommand.CommandType=CommandType.StoredProcedure;
                // Fill adds one column per result column and one row per record to dt.
                sqladapter.Fill(dt);
            }
            catch(Exception)
            {
            }
            finally
            { 
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// If no row matches, the caller gets a fresh RouteBoardingPointInfo with default property
        /// values rather than null.
        /// </summary>
        public RouteBoardingPointInfo RouteBoardingPointView(string routeBoardingPointId)
        {
            RouteBoardingPointInfo routeboardingpointinfo = new RouteBoardingPointInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointView", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=sqlcommand.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                param.Value = routeBoardingPointId;
                SqlDataReader sqldr = sqlcommand.ExecuteReader();
                // Each row read overwrites all five properties, so if the procedure returns
                // several rows, the last one wins.
                while (sqldr.Read())
                {
                    routeboardingpointinfo.RouteBoardingPointId = sqldr[0].ToString();
                    routeboardingpointinfo.VehicleRouteId = sqldr[1].ToString();
                    routeboardingpointinfo.BoardingPointName = sqldr[2].ToString();
                    // Fields are copied in order, and a failure stops the copy part-way. For
                    // example, a DBNull amount becomes "", which decimal.Parse rejects. The
                    // exception is swallowed, so the caller gets the id, route and name filled in
                    // but the default Amount and Description.
                    routeboardingpointinfo.Amount = decimal.Parse(sqldr[3].ToString());
                    routeboardingpointinfo.Description = sqldr[4].ToString();
                }
                sqldr.Close();
            }
            catch(Exception)
            {
            }
            finally
            { 
                sqlcon.Close();
            }
            return routeboardingpointinfo;
        }

        public void RouteBoardingPointDelete(string RouteBoardingPointId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointDelete", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcommand.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                param.Value = RouteBoardingPointId;
                // Deleting an id that does not exist finishes silently in the same way as a
                // successful delete; a delete blocked by the database is passed on to the caller.
                sqlcommand.ExecuteNonQuery();
            }
            catch(Exception)
            {
                throw;
            }
            finally 
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns 0 both when the table is empty and when the call fails, so a caller cannot tell
        /// the two apart from the result.
        /// </summary>
        public decimal RouteBoardingPointCount()
        {
            decimal count = new decimal(0);
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointCount", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar reads only the first column of the first row. For example, a
                // scalar 7 becomes "7" and then 7m. No rows gives null, and the ToString call then
                // throws; that is swallowed and count stays 0.
                count = decimal.Parse(sqlcommand.ExecuteScalar().ToString());
            }
            catch(Exception)
            {
            }
            finally
            { 
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        /// Same pattern as RouteBoardingPointViewAll, filtered by the route id passed to the
        /// procedure. A failure gives an empty table with no columns.
        /// </summary>
        public DataTable RouteBoardingPointGetBoardingPoint(string vehicleRouteId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladapter = new SqlDataAdapter("RouteBoardingPointGetBoardingPoint", sqlcon);
                sqladapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladapter.SelectCommand.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                param.Value = vehicleRouteId;
                sqladapter.Fill(dt);
            }
            catch(Exception)
            {
            }
            finally 
            { 
                sqlcon.Close();
            }
            return dt;
        }
       
       
        /// <summary>
        /// Looks up by name alone and returns the first cell of the result as text. A DBNull cell
        /// becomes an empty string rather than an exception, while a missing row throws, as the
        /// comment below notes.
        /// </summary>
        public string BoardingpointAccRouteboardingpointid(string boardingpointName)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointGetBoardingPointbyName", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=sqlcommand.Parameters.Add("@boardingPointName",SqlDbType.VarChar);
                param.Value = boardingpointName;
                // The input variable is reused for the result. No matching row makes ExecuteScalar
                // return null, and that, like any other failure, is passed on to the caller.
                boardingpointName = sqlcommand.ExecuteScalar().ToString();

            }
            catch(Exception)
            {
                throw;
            }
            finally 
            { 
                sqlcon.Close();
            }
            return boardingpointName;

        }

        public DataTable BoardingPointNamesAccBoardingId(string BoardingId)
        {
            DataTable BoardingPointNames = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladapter = new SqlDataAdapter("BoardingPointNamesAccBoardingId", sqlcon);
                sqladapter.SelectCommand.CommandType=CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladapter.SelectCommand.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                param.Value=BoardingId;
                sqladapter.Fill(BoardingPointNames);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return BoardingPointNames;
        }

        /// <summary>
        /// Uses both the name and the route id as lookup keys. The empty-string default is what
        /// comes back when no row matches (the null scalar throws and is swallowed), when the cell
        /// is DBNull, and when the call fails for any other reason.
        /// </summary>
        internal string RouteBoardingPointViewByName(string boardingPointName, string vehicleRouteId)
        {
            string BoardingPointId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointViewByName", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param=sqlcommand.Parameters.Add("@boardingPointName",SqlDbType.VarChar); 
                param.Value=boardingPointName;
                param = sqlcommand.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                param.Value = vehicleRouteId;
                BoardingPointId = sqlcommand.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return BoardingPointId;
        }

        public DataTable BoardingPointNamesByvehiicleRouteId(string  vehicleId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name here differs in spelling from the method name, and the
                // procedure name is the one that must match the database.
                SqlDataAdapter sqladapter = new SqlDataAdapter("BoardingPointNamesByvehicleRouteId", sqlcon);
                sqladapter.SelectCommand.CommandType=CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladapter.SelectCommand.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                param.Value=vehicleId;
                sqladapter.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Takes the same two inputs as RouteBoardingPointViewByName, in the opposite order, but
        /// calls a different procedure. Like that method, it returns "" both for no match and for
        /// any failure.
        /// </summary>
        public string RoutingIdForUpdate(string VehicleRouteId, object BoardingPointName)
        {
            string RoutingId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcommand = new SqlCommand("RouteBoardingPointIdByvehicleRouteIdehicleRouteIdAndBoardingPointName", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcommand.Parameters.Add("@vehicleRouteId", SqlDbType.VarChar);
                param.Value = VehicleRouteId;
                param = sqlcommand.Parameters.Add("@boardingPointName", SqlDbType.VarChar);
                // BoardingPointName is an object stored unchanged in a VarChar parameter, so it is
                // converted to text only when the command runs. A value that cannot be converted
                // fails there, and that failure is swallowed, so the method returns "".
                param.Value = BoardingPointName;
                RoutingId = sqlcommand.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return RoutingId;
        }


        
    }
}
