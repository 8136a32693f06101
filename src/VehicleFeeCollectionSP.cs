/*
 * Runs the vehicle fee collection stored procedures, one method per procedure. They add, edit,
 * view and delete a record, and fetch counts, a fee lookup, a receipt check and filtered report
 * tables. Each method opens the inherited connection sqlcon if it is closed, builds a SqlCommand
 * or SqlDataAdapter for the named procedure, binds its parameters by name, executes, and closes
 * the connection in a finally block. Add, edit, single view and delete pass failures on to the
 * caller. The methods returning a DataTable, decimal or string discard failures and return an
 * empty table, 0 or an empty string.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace CampusAutomation
{
    /// <summary>
    /// Declares no fields of its own; its only state is sqlcon from DBConnection, so every call on
    /// one instance uses the same connection object and leaves it closed on return.
    /// </summary>
    internal class VehicleFeeCollectionSP : DBConnection
    {
        /// <summary>
        ///     To Add VehicleFeeCollection
        /// </summary>
        public void VehicleFeeCollectionAdd(VehicleFeeCollectionInfo vehiclefeecollectioninfo)
        {
            // The catch below only rethrows, so this try exists for its finally: the caller gets
            // the original exception and the connection is still closed on every path.
            try
            {
                // Only a Closed connection is opened; in any other state it is used as found. The
                // finally closes it either way, so a connection the caller opened beforehand is
                // also closed after this call.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The text is a stored procedure name, not SQL; it runs as a procedure only
                // because CommandType is set on the next line.
                var sc = new SqlCommand("VehicleFeeCollectionAdd", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                // Each Add creates a parameter on the command and returns it, so sp points at the
                // newest one when its Value is set. No Size is given, so the length comes from
                // each string value when the command runs.
                sp = sc.Parameters.Add("@vehicleFeeCollectionId", SqlDbType.VarChar);
                // Parameters reach the procedure by name. A null Value sends no value at all, so
                // the procedure uses its default or reports the parameter as missing; only
                // DBNull.Value sends SQL NULL.
                sp.Value = vehiclefeecollectioninfo.VehicleFeeCollectionId;
                sp = sc.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.VehicleAllocationId;
                sp = sc.Parameters.Add("@currencyId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.CurrencyId;
                sp = sc.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.AcademicYearId;
                sp = sc.Parameters.Add("@accountId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.AccountId;
                sp = sc.Parameters.Add("@accountType", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.AccountType;
                // DateTime is sent as SQL datetime, whose range starts at 1753. A default
                // DateTime.MinValue fails here and the exception is passed on to the caller.
                sp = sc.Parameters.Add("@collectedDate", SqlDbType.DateTime);
                sp.Value = vehiclefeecollectioninfo.CollectedDate;
                sp = sc.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.Month;
                // No precision or scale is set on this parameter; the procedure's own parameter
                // type decides how the fee is stored.
                sp = sc.Parameters.Add("@vehicleFee", SqlDbType.Decimal);
                sp.Value = vehiclefeecollectioninfo.VehicleFee;
                sp = sc.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.ReceiptNumber;
                sp = sc.Parameters.Add("@description", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.Description;
                // Any exception from opening, binding or executing is passed on to the caller.
                sc.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and nothing else happens here, so
                // the method behaves as though it had no catch.
                throw;
            }
            finally
            {
                // Runs on success and after the rethrow alike; if Open itself threw, Close on the
                // still-closed connection does nothing.
                sqlcon.Close();
            }
        }

        /// <summary>
        ///     To Edit Student Vehicle Fee Collection
        /// </summary>
        public void VehicleFeeCollectionEdit(VehicleFeeCollectionInfo vehiclefeecollectioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Binds the same eleven parameters, with the same names and types, as
                // VehicleFeeCollectionAdd; only the procedure name differs, so a field added to
                // one method's binding belongs in the other as well.
                var sc = new SqlCommand("VehicleFeeCollectionEdit", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sc.Parameters.Add("@vehicleFeeCollectionId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.VehicleFeeCollectionId;
                sp = sc.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.VehicleAllocationId;
                sp = sc.Parameters.Add("@currencyId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.CurrencyId;
                sp = sc.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.AcademicYearId;
                sp = sc.Parameters.Add("@accountId", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.AccountId;
                sp = sc.Parameters.Add("@accountType", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.AccountType;
                sp = sc.Parameters.Add("@collectedDate", SqlDbType.DateTime);
                sp.Value = vehiclefeecollectioninfo.CollectedDate;
                sp = sc.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.Month;
                sp = sc.Parameters.Add("@vehicleFee", SqlDbType.Decimal);
                sp.Value = vehiclefeecollectioninfo.VehicleFee;
                sp = sc.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.ReceiptNumber;
                sp = sc.Parameters.Add("@description", SqlDbType.VarChar);
                sp.Value = vehiclefeecollectioninfo.Description;
                // As with the add, a failed update is passed on. A record that is not found looks
                // like success to the caller.
                sc.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Closes the connection whether the update succeeded or threw, as in the add.
                sqlcon.Close();
            }
        }

        /// <summary>
        ///     To ViewAll VehicleFeeCollection
        /// </summary>
        public DataTable VehicleFeeCollectionViewAll()
        {
            // Created before the try so there is always a table to return. If anything fails, the
            // empty catch discards the exception and the table comes back with no columns and no
            // rows.
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter's SelectCommand is built from the procedure name and this
                // connection. Because the connection is already open, Fill leaves it open and the
                // finally below closes it.
                var sda = new SqlDataAdapter("VehicleFeeCollectionViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill adds columns from the result and one row per record. When the procedure
                // returns no records, the table has columns but no rows, which tells an empty
                // result apart from a failure.
                sda.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when the exception was discarded, so a failed fetch still leaves the
                // connection closed.
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        ///     To View VehicleFeeCollection
        /// </summary>
        public VehicleFeeCollectionInfo VehicleFeeCollectionView(string vehicleFeeCollectionId)
        {
            // Built before the query, so when no row matches the id, this object comes back with
            // only what its constructor sets, and no error is raised.
            var vehiclefeecollectioninfo = new VehicleFeeCollectionInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                var sc = new SqlCommand("VehicleFeeCollectionView", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sc.Parameters.Add("@vehicleFeeCollectionId", SqlDbType.VarChar);
                sp.Value = vehicleFeeCollectionId;
                // Columns are read by position, so the procedure's result must keep this order:
                // id, allocation id, currency id, academic year id, account id, account type,
                // collected date, month, fee, receipt number, description.
                SqlDataReader sdr = sc.ExecuteReader();
                // Every pass overwrites every field, so if several rows come back, the last one's
                // values are returned.
                while (sdr.Read())
                {
                    // ToString on a NULL column (DBNull) gives an empty string, so NULL text
                    // columns arrive as "" rather than null.
                    vehiclefeecollectioninfo.VehicleFeeCollectionId = sdr[0].ToString();
                    vehiclefeecollectioninfo.VehicleAllocationId = sdr[1].ToString();
                    vehiclefeecollectioninfo.CurrencyId = sdr[2].ToString();
                    vehiclefeecollectioninfo.AcademicYearId = sdr[3].ToString();
                    vehiclefeecollectioninfo.AccountId = sdr[4].ToString();
                    vehiclefeecollectioninfo.AccountType = sdr[5].ToString();
                    // A null or empty date column gives an empty string here, so DateTime.Parse
                    // throws, and the exception is passed on to the caller.
                    vehiclefeecollectioninfo.CollectedDate = DateTime.Parse(sdr[6].ToString());
                    vehiclefeecollectioninfo.Month = sdr[7].ToString();
                    // decimal.Parse reads the text in the current culture, the same culture
                    // ToString used, so 1250.50 becomes "1250.50" and then 1250.50m again. A NULL
                    // fee gives "" and throws FormatException, which is passed on.
                    vehiclefeecollectioninfo.VehicleFee = decimal.Parse(sdr[8].ToString());
                    vehiclefeecollectioninfo.ReceiptNumber = sdr[9].ToString();
                    vehiclefeecollectioninfo.Description = sdr[10].ToString();
                }
                // If a parse above throws, this line is skipped and only the connection Close in
                // the finally runs.
                sdr.Close();
            }
            catch (Exception)
            {
                // Rethrown unchanged, so parse errors and database errors both reach the caller
                // instead of an empty object.
                throw;
            }
            finally
            {
                // Closes the connection after the reader has been closed, or after an exception
                // left it open.
                sqlcon.Close();
            }
            return vehiclefeecollectioninfo;
        }

        /// <summary>
        ///     To Delete VehicleFeeCollection
        /// </summary>
        public void VehicleFeeCollectionDelete(string VehicleFeeCollectionId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Only the id is bound. The method returns nothing, so the caller gets no count of
                // deleted rows, and an id that matches nothing completes without error.
                var sc = new SqlCommand("VehicleFeeCollectionDelete", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sc.Parameters.Add("@vehicleFeeCollectionId", SqlDbType.VarChar);
                sp.Value = VehicleFeeCollectionId;
                // Failures are passed on to the caller.
                sc.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Closes the connection on both the success path and the rethrow path.
                sqlcon.Close();
            }
        }

        /// <summary>
        ///     To Get Vehicle Fee Collection Count
        /// </summary>
        public decimal VehicleFeeCollectionCount()
        {
            // Starts at 0 and stays 0 when anything fails, because the empty catch discards the
            // exception; to the caller, a real count of zero looks the same.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                var sc = new SqlCommand("VehicleFeeCollectionCount", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives the first column of the first row, converted through text: a
                // scalar of 12 becomes "12" and then 12m. With no row it returns null and ToString
                // throws; a NULL gives "" and Parse throws; either way count stays 0.
                count = decimal.Parse(sc.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        ///     To CheckVehicleAllocationId In VehicleFeeCollection
        /// </summary>
        public DataTable VehicleFeeCollectionCheckVAllocationId(string vehicleAllocationId)
        {
            // Same fallback as the other table methods: no columns on failure, and columns with no
            // rows when nothing matches.
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The database sees only this procedure name and the single allocation id bound
                // below; the method passes the returned rows through unchanged.
                var sda = new SqlDataAdapter("VehicleFeeCollectionCheckHAllocationId", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleAllocationId", SqlDbType.VarChar);
                sp.Value = vehicleAllocationId;
                sda.Fill(dt);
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
        ///     To Get Vehicle Fee By Settings
        /// </summary>
        public decimal VehicleFeeGetBySettings(string boardingPointName)
        {
            // Returns 0 when the lookup fails, finds no row or gets NULL, so a caller cannot tell
            // these cases from a fee of 0.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                var sc = new SqlCommand("VehicleFeeGetBySettings", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sc.Parameters.Add("@boardingPointName", SqlDbType.VarChar);
                sp.Value = boardingPointName;
                // Same text round trip as VehicleFeeCollectionCount: a scalar of 450.00 becomes
                // "450.00" and then 450.00m, while a null or unparsable result leaves count at 0.
                count = decimal.Parse(sc.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        ///     To Check Receipt Number
        /// </summary>
        public string CheckReceiptNumber(string receiptNumber)
        {
            // Stays empty when the call fails or ExecuteScalar returns null, because ToString on
            // null throws and the empty catch swallows it.
            string result = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                var sc = new SqlCommand("CheckReceiptNumber", sqlcon);
                sc.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sc.Parameters.Add("@receiptNumber", SqlDbType.VarChar);
                sp.Value = receiptNumber;
                // The scalar's text is returned as it is; a NULL value gives an empty string, the
                // same result as a failure or no row.
                result = sc.ExecuteScalar().ToString();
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
        ///     To View AllStudent Vehicle Fee Collection DtlsView
        /// </summary>
        public DataTable vehicleFeeCollectionDtlsViewAllByStudent(string vehicleId, string accountType, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Runs VehicleFeeCollectionReportViewAll with three string filters. They are bound
                // by name, so the order of the Add calls does not matter, but each name must match
                // the procedure's own.
                var sda = new SqlDataAdapter("VehicleFeeCollectionReportViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                sp.Value = accountType;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///     To View All Staff Vehicle Fee Collection DtlsView
        /// </summary>
        public DataTable vehicleFeeCollectionDtlsViewAllByStaff(string vehicleId, string accountType, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Takes the same three filters as the student method above and binds them the same
                // way to its own procedure.
                var sda = new SqlDataAdapter("vehicleFeeCollectionDtlsViewAllByStaff", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                sp.Value = accountType;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///    To View AllStudent Vehicle Fee Collection DtlsView For MonthWise
        /// </summary>
        public DataTable vehicleFeeCollectionDtlsViewAllForStudentByMonth(string vehicleId, string accountType, string academicYearId, string month)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Adds month to the three filters used above. All four arguments are strings, so
                // the compiler cannot catch two passed in the wrong order.
                var sda = new SqlDataAdapter("vehicleFeeCollectionDtlsViewAllForStudentByMonth", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                sp.Value = accountType;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sda.Fill(dt);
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
        ///     To View All Staff Vehicle Fee Collection DtlsView For MonthWise
        /// </summary>
        public DataTable vehicleFeeCollectionDtlsViewAllForStaffByMonth(string vehicleId, string accountType, string academicYearId, string month)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Staff counterpart of the method above, with the same four parameters in the same
                // order.
                var sda = new SqlDataAdapter("vehicleFeeCollectionDtlsViewAllForStaffByMonth", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@accountType", SqlDbType.VarChar);
                sp.Value = accountType;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sda.Fill(dt);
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
        ///     To View VehicleFeeCollection Management DtlsView StudentWise
        /// </summary>
        public DataTable vehicleFeeCollectionManagementDtlsViewAllByStudent(string vehicleId, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Takes no account type, unlike the DtlsView methods above; only vehicle id and
                // academic year id are bound.
                var sda = new SqlDataAdapter("vehicleFeeCollectionManagementDtlsViewAllByStudent", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///     To View VehicleFeeCollection Management DtlsView StaffWise
        /// </summary>
        public DataTable vehicleFeeCollectionManagementDtlsViewAllByStaff(string vehicleId, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same two filters as the student method above, sent to the staff procedure.
                var sda = new SqlDataAdapter("vehicleFeeCollectionManagementDtlsViewAllByStaff", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///     To View VehicleFeeCollection For StudentWise WithMonth
        /// </summary>
        public DataTable vehicleFeeCollectionManagementDtlsViewAllByStudentWithMonth(string vehicleId, string academicYearId, string month)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Adds month to the two management filters; the argument order is vehicle id,
                // academic year id, month.
                var sda = new SqlDataAdapter("vehicleFeeCollectionManagementDtlsViewAllByStudentWithMonth", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sda.Fill(dt);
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
        ///     To View VehicleFeeCollection For StaffWise WithMonth
        /// </summary>
        public DataTable vehicleFeeCollectionManagementDtlsViewAllByStaffWithMonth(string vehicleId, string academicYearId, string month)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same three filters in the same order as the student month method above.
                var sda = new SqlDataAdapter("vehicleFeeCollectionManagementDtlsViewAllByStaffWithMonth", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sda.Fill(dt);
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
        ///     To Get VehicleFeeCollected StudentInOne Month
        /// </summary>
        public DataTable VehicleFeeCollectedStudentInOneMonth(string vehicleId, string month, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The argument order here is vehicle id, month, academic year id, which differs
                // from the management month methods, where month comes last.
                var sda = new SqlDataAdapter("VehicleFeeCollectedStudentInOneMonth", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///     To Get VehicleFeeCollected Staffs InOneMonth
        /// </summary>
        public DataTable VehicleFeeCollectedStaffsInOneMonth(string vehicleId, string month, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same arguments and order as the student method above: vehicle id, month,
                // academic year id.
                var sda = new SqlDataAdapter("VehicleFeeCollectedStaffsInOneMonth", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sp = sda.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///     To VehileFee Collection Pending InOneMonth For Students
        /// </summary>
        public DataTable VehileFeeCollectionPendingInOneMonthForStudents(string month, string vehicleId, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // This method takes month first, then vehicle id, then academic year id. All are
                // strings, so a call written for the collected methods above would pass the wrong
                // values without any compile error.
                var sda = new SqlDataAdapter("VehileFeeCollectionPendingInOneMonthForStudents", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                // The parameter name is bound exactly as written and must match the procedure's
                // declared name. A name the procedure does not declare makes the call fail, which
                // the empty catch turns into an empty table.
                sp = sda.SelectCommand.Parameters.Add("@acedemicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
        ///     To VehileFee Collection Pending InOneMonth For Staff
        /// </summary>
        public DataTable VehileFeeCollectionPendingInOneMonthForStaff(string month, string vehicleId, string academicYearId)
        {
            var dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Staff counterpart of the pending student method, with the same argument order
                // and the same parameter names.
                var sda = new SqlDataAdapter("VehileFeeCollectionPendingInOneMonthForStaff", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sp = new SqlParameter();
                sp = sda.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                sp.Value = month;
                sp = sda.SelectCommand.Parameters.Add("@vehicleId", SqlDbType.VarChar);
                sp.Value = vehicleId;
                // Must match the staff procedure's declared parameter name exactly, as in the
                // student method.
                sp = sda.SelectCommand.Parameters.Add("@acedemicYearId", SqlDbType.VarChar);
                sp.Value = academicYearId;
                sda.Fill(dt);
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
    }
}
