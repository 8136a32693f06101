/*
 * Maps fee-refund data onto stored procedures: FeeRefundInfo objects, ids, names, admission
 * numbers and date ranges go in; DataTables, a FeeRefundInfo or a decimal count come out. The add,
 * edit, delete and delete-all methods bind parameters to a SqlCommand and call ExecuteNonQuery.
 * The list and report methods bind parameters to an adapter's SelectCommand and let Fill build the
 * table's columns from whatever the procedure returns. Date filters go out as SQL DateTime
 * parameters named @FromDate and @ToDate, except in ReportFeeRefundedStudents, which uses @dtFrm
 * and @dtTo.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
    /// <summary>
    /// Each method opens the connection inherited from DBConnection, runs one stored procedure and
    /// closes the connection in finally. The connection is left closed after every call, even one
    /// that found it already open. Exceptions from the add, edit and delete work are passed on to
    /// the caller. Other exceptions are caught here, so callers see only a default result: an empty
    /// table, an empty info object or zero.
    /// </summary>
    class FeeRefundSP : DBConnection
    {
        /// <summary>
        /// Besides FeeRefundId, binds FeeCollectionId, StudentId, Date and Description; Date is the
        /// only parameter that is not VarChar.
        /// </summary>
        public void FeeRefundAdd(FeeRefundInfo feerefundinfo)
        {

            try
            {

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlCommand sqlcom = new SqlCommand("FeeRefundAdd", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                // Parameter names and SQL types must match the FeeRefundAdd procedure. A mismatch
                // fails at ExecuteNonQuery, and the exception then reaches the caller with nothing added.
                sqlPara = sqlcom.Parameters.Add("@feeRefundId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.FeeRefundId;
                sqlPara = sqlcom.Parameters.Add("@feeCollectionId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.FeeCollectionId;
                sqlPara = sqlcom.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.StudentId;
                // SQL datetime does not reach down to DateTime.MinValue, so a FeeRefundInfo whose
                // Date was never set fails during ExecuteNonQuery, and that exception reaches the
                // caller.
                sqlPara = sqlcom.Parameters.Add("@date", System.Data.SqlDbType.DateTime);
                sqlPara.Value = feerefundinfo.Date;
                sqlPara = sqlcom.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.Description;

                sqlcom.ExecuteNonQuery();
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
        /// Binds the same five parameters as FeeRefundAdd, so the two lists must be kept in step
        /// whenever FeeRefundInfo changes.
        /// </summary>
        public void FeeRefundEdit(FeeRefundInfo feerefundinfo)
        {

            try
            {

                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlCommand sqlcom = new SqlCommand("FeeRefundEdit", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlcom.Parameters.Add("@feeRefundId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.FeeRefundId;
                sqlPara = sqlcom.Parameters.Add("@feeCollectionId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.FeeCollectionId;
                sqlPara = sqlcom.Parameters.Add("@studentId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.StudentId;
                sqlPara = sqlcom.Parameters.Add("@date", System.Data.SqlDbType.DateTime);
                sqlPara.Value = feerefundinfo.Date;
                sqlPara = sqlcom.Parameters.Add("@description", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feerefundinfo.Description;


                // The affected-row count is not checked, so an edit whose FeeRefundId matches
                // nothing returns normally.
                sqlcom.ExecuteNonQuery();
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
        /// Any failure, including one while opening the connection, returns dt with no rows and no
        /// columns, so code that reads columns by name from the result must handle a schema-less
        /// table.
        /// </summary>
        public DataTable FeeRefundViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlDataAdapter da = new SqlDataAdapter("FeeRefundViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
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
        /// Reads columns by ordinal in the order FeeRefundId, FeeCollectionId, StudentId, Date,
        /// Description; a reordered select list would put values in the wrong properties or break
        /// the date parse.
        /// </summary>
        public FeeRefundInfo FeeRefundView(string feeRefundId)
        {
            FeeRefundInfo feeRefundInfo = new FeeRefundInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlCom = new SqlCommand("FeeRefundView", sqlcon);
                sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlCom.Parameters.Add("@feeRefundId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = feeRefundId;

                SqlDataReader sqlDr = sqlCom.ExecuteReader();

                // With several matching rows the last row wins; with none, the new FeeRefundInfo
                // is returned unfilled.
                while (sqlDr.Read())
                {
                    feeRefundInfo.FeeRefundId = sqlDr[0].ToString();
                    feeRefundInfo.FeeCollectionId = sqlDr[1].ToString();
                    feeRefundInfo.StudentId = sqlDr[2].ToString();
                    // The date round-trips through text: the reader value is formatted by ToString
                    // and read back by DateTime.Parse under the current culture. A NULL date
                    // becomes an empty string, so Parse throws and the catch swallows the
                    // exception. The caller then gets an object with the first three fields filled
                    // and Date and Description left at their defaults.
                    feeRefundInfo.Date = DateTime.Parse(sqlDr[3].ToString());
                    feeRefundInfo.Description = sqlDr[4].ToString();




                }
                sqlDr.Close();



            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }

            return feeRefundInfo;
        }

        public void FeeRefundDelete(string FeeRefundId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlCommand sqlcom = new SqlCommand("FeeRefundDelete", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlcom.Parameters.Add("@feeRefundId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = FeeRefundId;

                sqlcom.ExecuteNonQuery();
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
        /// A return of 0 may mean no refunds or a failed query, because exceptions are swallowed
        /// and result keeps its initial value.
        /// </summary>
        public decimal FeeRefundCount()
        {
            decimal result = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("FeeRefundCount", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;

                // ExecuteScalar yields only the first column of the first row. For example, a
                // scalar 7 gives 7m, while a NULL or an empty result set makes the parse or the
                // ToString throw and leaves 0m.
                result = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return result;
        }

        /// <summary>
        /// Takes no parameters, so which fee heads appear is decided entirely inside the procedure.
        /// </summary>
        public DataTable RefundableFeeHeads()
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("RefundableFeeHeads", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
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
        /// Both bounds are sent unchanged, with no check that _From precedes _To. Whether the ends
        /// are inclusive, and how a time of day on _To counts, is left to the procedure.
        /// </summary>
        public DataTable FeeRefundedStudentViewBetweenDates(DateTime _From, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeRefundedStudentViewBetweenDates", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                // A bound outside the SQL datetime range, such as an unset default(DateTime),
                // makes Fill throw, and the catch turns that into an empty table.
                sqlPara = da.SelectCommand.Parameters.Add("@FromDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _From;
                sqlPara = da.SelectCommand.Parameters.Add("@ToDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _To;
                da.Fill(dt);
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




        public DataTable FeeRefundedStudentViewByAdmissionNo(string _AdminNo, DateTime _fr, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeRefundedStudentViewByAdmissionNo", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = da.SelectCommand.Parameters.Add("@admissionNumber", System.Data.SqlDbType.VarChar);
                sqlPara.Value = _AdminNo;

                sqlPara = da.SelectCommand.Parameters.Add("@FromDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _fr;

                sqlPara = da.SelectCommand.Parameters.Add("@ToDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _To;

                da.Fill(dt);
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




        public DataTable FeeRefundedStudentViewByFirstName(string _Name, DateTime _fr, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeRefundedStudentViewByFirstName", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = da.SelectCommand.Parameters.Add("@firstName", System.Data.SqlDbType.VarChar);
                sqlPara.Value = _Name;
                sqlPara = da.SelectCommand.Parameters.Add("@FromDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _fr;
                sqlPara = da.SelectCommand.Parameters.Add("@ToDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _To;

                da.Fill(dt);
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



        public DataTable FeeRefundedStudentAll(DateTime _fr, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("FeeRefundedStudentAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = da.SelectCommand.Parameters.Add("@FromDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _fr;
                sqlPara = da.SelectCommand.Parameters.Add("@ToDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _To;
                da.Fill(dt);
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

        public void FeeRefundDeleteAll(string FeeRefundId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }



                SqlCommand sqlcom = new SqlCommand("FeeRefundDeleteAll", sqlcon);
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlPara = new SqlParameter();
                sqlPara = sqlcom.Parameters.Add("@feeRefundId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = FeeRefundId;

                sqlcom.ExecuteNonQuery();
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

        public DataTable StudentListForFeeRefundInAllCase(string _Type, string _FirstName, string _FeeHead, string _AdmissionNo, DateTime _From, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure is named StudentListForFeeRefund, without the method's InAllCase
                // suffix.
                SqlDataAdapter da = new SqlDataAdapter("StudentListForFeeRefund", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlPara = new SqlParameter();
                sqlPara = da.SelectCommand.Parameters.Add("@Type", System.Data.SqlDbType.VarChar);
                sqlPara.Value = _Type;


                sqlPara = da.SelectCommand.Parameters.Add("@firstName", System.Data.SqlDbType.VarChar);
                sqlPara.Value = _FirstName;


                sqlPara = da.SelectCommand.Parameters.Add("@feeHeadId", System.Data.SqlDbType.VarChar);
                sqlPara.Value = _FeeHead;

                sqlPara = da.SelectCommand.Parameters.Add("@admissionNo", System.Data.SqlDbType.VarChar);
                sqlPara.Value = _AdmissionNo;


                sqlPara = da.SelectCommand.Parameters.Add("@FromDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _From;

                sqlPara = da.SelectCommand.Parameters.Add("@ToDate", System.Data.SqlDbType.DateTime);
                sqlPara.Value = _To;

                da.Fill(dt);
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


        public DataTable ReportFeeRefundedStudents(string _SearchOption, string _FirtsName, DateTime _From, DateTime _To)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("ReportFeeRefundedStudents", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // _SearchOption goes to @Type and _FirtsName to @firstName. The search option text
                // is not checked here, so its allowed values are whatever the procedure accepts.
                da.SelectCommand.Parameters.Add("@Type", System.Data.SqlDbType.VarChar).Value = _SearchOption;
                da.SelectCommand.Parameters.Add("@firstName", System.Data.SqlDbType.VarChar).Value = _FirtsName;

                da.SelectCommand.Parameters.Add("@dtFrm", System.Data.SqlDbType.DateTime).Value = _From;

                da.SelectCommand.Parameters.Add("@dtTo", System.Data.SqlDbType.DateTime).Value = _To;

                da.Fill(dt);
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




    }
}
