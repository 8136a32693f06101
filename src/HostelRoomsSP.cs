using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;


namespace CampusAutomation
{
    /// <summary>
    /// Hostel room data access. Every method shares the inherited sqlcon connection. Each method
    /// opens it only when it is closed and closes it again in finally, so a later call starts from
    /// a closed connection.
    /// </summary>
    class HostelRoomsSP:DBConnection
    {
         /* F U N C T I O N :  HostelRoomsAdd                                                                     
        ------------------------------------------                                                               
        USE      : Used For Adding the HostelRooms  to the Table.                                            
        INPUT    : 1. Takes the HostelRoomsInfo as a Parameter.                                             
        OUTPUT   : Nil            
        DATE     : 7-10-08    
        */
        public void HostelRoomsAdd(HostelRoomsInfo hostelroomsinfo)
        {
            // Any exception from opening, binding or executing is passed on to the caller, so the
            // caller knows when the row was not added.
            try
            {
                // Checks for Closed rather than calling Open every time, because calling Open on a
                // connection that is already open throws InvalidOperationException.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("HostelRoomsAdd", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter splHostelRoomId;
                SqlParameter splblockId;
                SqlParameter splName;
                SqlParameter splBeds;
                SqlParameter splDescription;
                // The parameter names must match the names declared by the HostelRoomsAdd
                // procedure. SqlClient binds stored procedure parameters by name, so the order
                // they are added in does not matter.
                splHostelRoomId = cmdObj.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                splHostelRoomId.Value = hostelroomsinfo.HostelRoomId;
                splblockId = cmdObj.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                splblockId.Value = hostelroomsinfo.HostelBlockId;
                splName = cmdObj.Parameters.Add("@roomName", SqlDbType.VarChar);
                splName.Value = hostelroomsinfo.RoomName;
                // NumberOfBeds is sent as Int. The string fields are sent as VarChar with no size
                // given, so SqlClient infers the size from each value.
                splBeds = cmdObj.Parameters.Add("@numberOfBeds", SqlDbType.Int);
                splBeds.Value = hostelroomsinfo.NumberOfBeds;
                splDescription = cmdObj.Parameters.Add("@description", SqlDbType.VarChar);
                splDescription.Value = hostelroomsinfo.Description;
                cmdObj.ExecuteNonQuery();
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

        /* F U N C T I O N :  HostelRoomsEdit                                                                    
       ------------------------------------------                                                               
       USE      : Used For Editing the HostelRooms  to the Table.                                           
       INPUT    : 1. Takes the HostelRoomsInfo as a Parameter.                                             
       OUTPUT   : Nil            
       DATE     : 7-10-08    
       */
        public void HostelRoomsEdit(HostelRoomsInfo hostelroomsinfo)
        {
            // Sends the same five parameters as HostelRoomsAdd. @hostelRoomId identifies the row,
            // and a failure is passed on to the caller.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("HostelRoomsEdit", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter splHostelRoomId;
                SqlParameter splblockId;
                SqlParameter splName;
                SqlParameter splBeds;
                SqlParameter splDescription;
                splHostelRoomId = cmdObj.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                splHostelRoomId.Value = hostelroomsinfo.HostelRoomId;
                splblockId = cmdObj.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                splblockId.Value = hostelroomsinfo.HostelBlockId;
                splName = cmdObj.Parameters.Add("@roomName", SqlDbType.VarChar);
                splName.Value = hostelroomsinfo.RoomName;
                splBeds = cmdObj.Parameters.Add("@numberOfBeds", SqlDbType.Int);
                splBeds.Value = hostelroomsinfo.NumberOfBeds;
                splDescription = cmdObj.Parameters.Add("@description", SqlDbType.VarChar);
                splDescription.Value = hostelroomsinfo.Description;
                cmdObj.ExecuteNonQuery();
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

        /* F U N C T I O N :  HostelRoomsViewAll                                                                  
        ------------------------------------------                                                               
        USE         : Used For Viewing Hostel rooms from the Table.                                              
        INPUT       : Nil
        OUTPUT      : Datatable of HostelRooms table.                                                        
        DATE        : 7-10-08   
        */ 
    
        public DataTable HostelRoomsViewAll()
        {
            // The table is created before the try, so the caller always gets a DataTable back. If
            // the procedure fails it has no rows.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Fill opens and closes a connection itself only when it was closed. Here sqlcon
                // is already open, so it is left open until finally closes it.
                SqlDataAdapter _da = new SqlDataAdapter("HostelRoomsViewAll",sqlcon );
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                _da.Fill(dtbl);
            }
            catch (Exception)
            {

            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /* F U N C T I O N :  HostelRoomsView                                                                   
        ------------------------------------------                                                               
        USE         : Used For Fetching the HostelRooms Details from Table.                                      
        INPUT       : Takes the id as the Input.
        OUTPUT      : Detalis of the HostelRooms of the given id.                                                        
        DATE        : 7-10-08   
       */ 
        public HostelRoomsInfo HostelRoomsView(string hostelRoomId)
        {
            // A new HostelRoomsInfo is returned even when no row matches. In that case its fields
            // keep their default values.
            HostelRoomsInfo hInfo = new HostelRoomsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("HostelRoomsView", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter splHostelRoomId;
                splHostelRoomId = cmdObj.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                splHostelRoomId.Value = hostelRoomId;
                SqlDataReader drObj=cmdObj.ExecuteReader();
                // Columns are read by position, so the procedure must return room id, block id,
                // name, beds and description in that order. If several rows come back, the last
                // one read wins.
                while (drObj.Read())
                {
                    hInfo.HostelRoomId=drObj[0].ToString();
                    hInfo.HostelBlockId = drObj[1].ToString();
                    hInfo.RoomName = drObj[2].ToString();
                    // Parsing the text form of the beds column throws on NULL or non-numeric data.
                    // The exception is then passed on to the caller.
                    hInfo.NumberOfBeds = int.Parse(drObj[3].ToString());
                    hInfo.Description = drObj[4].ToString();
                }
                // The reader is closed before the connection is closed in finally. When an
                // exception is thrown earlier, the reader is not closed here.
                drObj.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                sqlcon.Close();
            }
            return hInfo;
        }

        /* F U N C T I O N :  HostelRoomsDelete                                                                 
       ------------------------------------------                                                               
       USE          : Used For Deleting a HostelRoomsDetails to the Table.  
       INPUT        : Takes the  HostelRoomId as a Parameter.                                             
       OUTPUT       : Nil            
       DATE         : 7-10-08    
       */
        public void HostelRoomsDelete(string HostelRoomId)
        {
            // Deletes the room by id. A failure is passed on to the caller.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("HostelRoomsDelete", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlId;
                sqlId = cmdObj.Parameters.Add("@hostelRoomId", SqlDbType.VarChar);
                sqlId.Value = HostelRoomId;
                cmdObj.ExecuteNonQuery();
                // Closing here and then again in finally causes no error, because
                // SqlConnection.Close may be called on a closed connection.
                sqlcon.Close();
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

        /* F U N C T I O N :  HostelRoomsCount                                                                   
       ------------------------------------------                                                               
       USE    :   Used For Counting the no of HostelRooms in the Table.                                     
       INPUT  :   Nil                                                                                           
       OUTPUT :   No of rows in the Table.
       DATE   :   7-10-08   
       */ 
        public decimal HostelRoomsCount()
        {
            // Starts at 0, so 0 is returned both for an empty table and when the count fails.
            Decimal result = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("HostelRoomsCount", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row. A null result makes
                // ToString throw, and the method then returns 0.
                result = Decimal.Parse(cmdObj.ExecuteScalar().ToString());
                sqlcon.Close();
            }
            catch (Exception)
            {
            }
            finally 
            {
                sqlcon.Close();
            }
            return result;
        }
        /// <summary>
        /// Free rooms of one block. Which rooms count as free is decided inside
        /// HostelRoomViewAccBlocklIdFree. The procedure name must stay spelt exactly as it is.
        /// </summary>
        public DataTable HostelViewAllRoomsFree(string blockId)   //method to GET free rooms By blockId
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("HostelRoomViewAccBlocklIdFree", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlblockid;
                sqlblockid = _da.SelectCommand.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                sqlblockid.Value = blockId;
                _da.Fill(dtbl);
                sqlcon.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }


        /// <summary>
        /// All rooms of one block, without any free-room filter. Returns an empty table on failure.
        /// </summary>
        public DataTable HostelRoomViewAllByBlockId(string hostelBlockId)   //method to GET DETAILS By blockId
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("HostelRoomGetbyBlockId", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlblockid;
                sqlblockid = _da.SelectCommand.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                sqlblockid.Value = hostelBlockId;
                _da.Fill(dtbl);
                sqlcon.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }


        /* F U N C T I O N :  HostelRoomsViewAllByHostelId                                                               
        ------------------------------------------                                                               
        USE         : Used For Viewing hostel rooms of Given a Hostel from the Table.                                              
        INPUT       : HostelId
        OUTPUT      : Datatable of HostelRooms.                                                        
        DATE        : 25-11-08   
        */

        public DataTable HostelRoomsViewAllByHostelId(string pHostelId)
        {
            // Rooms of every block in the given hostel. Returns an empty table when the id matches
            // nothing or when the call fails.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("HostelRoomsViewAllByHostelId", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter _sql;
                _sql = _da.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                _sql.Value = pHostelId;                
                _da.Fill(dtbl);
                sqlcon.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
    }
}
