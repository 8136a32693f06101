/*
 * Wraps SQL Server stored procedures for vehicle allocation records: insert, edit, delete by
 * allocation id or student id, a status change, a count, and reads of one record by allocation id
 * or staff id, or of all rows. Every method uses the sqlcon connection inherited from
 * DBConnection. It opens the connection when it is closed, runs one StoredProcedure command and
 * closes the connection again. Writes and single-record reads rethrow failures.
 * VehicleAllocationViewAll and VehicleAllocationCount catch them and return a table or zero.
 * Single-record reads map reader columns to VehicleAllocationInfo by position, not by name.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
    /// <summary>
    /// Holds no state of its own; every method shares the inherited sqlcon, so a call that closes
    /// it affects any other user of the same instance.
    /// </summary>
    class VehicleAllocationSP:DBConnection
    {
        /// <summary>
        /// Inserts one allocation. Failures are passed on to the caller.
        /// </summary>
        public void VehicleAllocationAdd(VehicleAllocationInfo vehicleallocationinfo)
        {
            try
            {
                // Only a Closed connection is opened; in any other state it is used as it is, and
                // the finally block still closes it.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The command text is the procedure name, and each parameter name added below must
                // match a parameter the procedure declares.
                SqlCommand cmd = new SqlCommand("VehicleAllocationAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                //vehicleAllocationId
                sqlparam = cmd.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                // VarChar parameters are given no size, so SqlClient sizes each one from its
                // value. A null property leaves Value null, and SqlClient then sends no argument
                // rather than DBNull.
                sqlparam.Value = vehicleallocationinfo.VehicleAllocationId;

                //studentId
                sqlparam = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.StudentId;

                //staffId
                sqlparam = cmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.StaffId;

                //routeBoardingPointId
                sqlparam = cmd.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.RouteBoardingPointId;

                //allocationDate
                sqlparam = cmd.Parameters.Add("@allocationDate", SqlDbType.DateTime);
                // SqlDbType.DateTime covers a narrower range than .NET DateTime, so an unset
                // AllocationDate equal to DateTime.MinValue fails when the command runs.
                sqlparam.Value = vehicleallocationinfo.AllocationDate;

                //allocation
                sqlparam = cmd.Parameters.Add("@allocation", SqlDbType.Bit);
                // A true Allocation is sent as bit 1 and false as bit 0.
                sqlparam.Value = vehicleallocationinfo.Allocation;

                //description
                sqlparam = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.Description;



                // The affected-row count is ignored, so this method only signals a problem when
                // the procedure or connection raises an error.
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace; ex itself is never read.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed before the exception
                // reaches the caller.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same seven parameters as VehicleAllocationAdd to a different procedure.
        /// Because the row count is ignored, an id that matches nothing gives no error from here.
        /// </summary>
        public void VehicleAllocationEdit(VehicleAllocationInfo vehicleallocationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("VehicleAllocationEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                //vehicleAllocationId
                sqlparam = cmd.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.VehicleAllocationId;


                //studentId
                sqlparam = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.StudentId;

                //staffId
                sqlparam = cmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.StaffId;

                //routeBoardingPointId
                sqlparam = cmd.Parameters.Add("@routeBoardingPointId", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.RouteBoardingPointId;

                //allocationDate
                sqlparam = cmd.Parameters.Add("@allocationDate", SqlDbType.DateTime);
                sqlparam.Value = vehicleallocationinfo.AllocationDate;

                //allocation
                sqlparam = cmd.Parameters.Add("@allocation", SqlDbType.Bit);
                sqlparam.Value = vehicleallocationinfo.Allocation;

                //description
                sqlparam = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = vehicleallocationinfo.Description;



                cmd.ExecuteNonQuery();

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
        /// Any exception is caught and dropped, so a failed query returns tb as Fill left it,
        /// possibly with no rows, instead of throwing.
        /// </summary>
        public DataTable VehicleAllocationViewAll()
        {
            DataTable tb = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqladap = new SqlDataAdapter("VehicleAllocationViewAll", sqlcon);
                sqladap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill runs the procedure on the already opened connection and leaves it open, so
                // the finally block is what closes it.
                sqladap.Fill(tb);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return tb;
        }
        /// <summary>
        /// If the procedure returns several rows, the loop overwrites info on each one, so the last
        /// row's values are returned.
        /// </summary>
        public VehicleAllocationInfo VehicleAllocationView(string vehicleAllocationId)
        {
            VehicleAllocationInfo info = new VehicleAllocationInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("VehicleAllocationView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sqlparam.Value = vehicleAllocationId;

                // The reader holds the connection until it is closed below. Its columns are read
                // by index 0 to 6, so a change in the procedure's column order changes which
                // property gets which value.
                SqlDataReader obj = cmd.ExecuteReader();

                while (obj.Read())
                {
                    // ToString turns a DBNull column into an empty string, so null ids and
                    // descriptions come back as "" rather than null.
                    info.VehicleAllocationId = obj[0].ToString();
                    info.StudentId = obj[1].ToString();
                    info.StaffId = obj[2].ToString();
                    info.RouteBoardingPointId = obj[3].ToString();
                    // DateTime.Parse reads the text with the current culture. A DBNull column
                    // gives an empty string, which throws, and the exception is passed on.
                    info.AllocationDate = DateTime.Parse(obj[4].ToString());
                    // A bit column converts to "True" or "False", which bool.Parse accepts. A
                    // DBNull column becomes "" and throws.
                    info.Allocation = bool.Parse(obj[5].ToString());
                    info.Description = obj[6].ToString();


                }
                obj.Close();

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            // A missing row returns a default VehicleAllocationInfo; a failed query throws.
            return info;
        }

        /// <summary>
        /// Sends only the allocation id; as in Add, the number of deleted rows is not checked.
        /// </summary>
        public void VehicleAllocationDelete(string VehicleAllocationId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("VehicleAllocationDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sqlparam.Value = VehicleAllocationId;
                cmd.ExecuteNonQuery();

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
        /// Returns a decimal built from the procedure's first column of its first row. For example,
        /// a scalar 42 becomes "42" and then 42m.
        /// </summary>
        public decimal VehicleAllocationCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("VehicleAllocationCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // If the procedure returns no rows, ExecuteScalar gives null and ToString throws.
                // That exception, like a parse or connection failure, is caught below, so count
                // stays 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());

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
        /// Looks up by staff id and, like VehicleAllocationView, keeps only the last row read when
        /// several rows come back.
        /// </summary>
        public VehicleAllocationInfo VehicleAllocationViewByStaffId(string staffid)
        {
            VehicleAllocationInfo info = new VehicleAllocationInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("VehicleAllocationViewByStaffId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@staffId", SqlDbType.VarChar);
                sqlparam.Value = staffid;

                SqlDataReader obj = cmd.ExecuteReader();

                while (obj.Read())
                {
                    info.VehicleAllocationId = obj[0].ToString();
                    info.StudentId = obj[1].ToString();
                    info.StaffId = obj[2].ToString();
                    info.RouteBoardingPointId = obj[3].ToString();
                    info.AllocationDate = DateTime.Parse(obj[4].ToString());
                  
                    // Here column 5 is read into Description and only six columns are used, so
                    // Allocation keeps its default value of false.
                    info.Description = obj[5].ToString();


                }
                obj.Close();

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }

            return info;
        }
    
        /// <summary>
        /// Updates by allocation id with only the new bit value; pAllocation true is sent as 1 and
        /// false as 0.
        /// </summary>
        public void VehicleAllocationChangeStatus(string pVehicleAllocationId, bool pAllocation)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("VehicleAllocationChangeStatus", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sqlparam.Value = pVehicleAllocationId;

                sqlparam = cmd.Parameters.Add("@allocation", SqlDbType.Bit);
                sqlparam.Value = pAllocation;

                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends only the student id, so which allocation rows are removed is decided by the
        /// procedure.
        /// </summary>
        public void StudentVehicleAllocationDeleteBYStudentId(string StudentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Same open-then-run pattern as the other methods, against a procedure keyed by
                // student rather than allocation id.
                SqlCommand cmd = new SqlCommand("StudentVehicleAllocationDeleteBYStudentId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@studentId", SqlDbType.VarChar);
                sqlparam.Value = StudentId;
                cmd.ExecuteNonQuery();
                sqlcon.Close();
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, as in the other write methods.
                throw;
            }


        }

        }
}
