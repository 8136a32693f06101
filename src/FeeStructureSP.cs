using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Fee structure data access over the shared sqlcon. The add, edit and delete methods pass
    /// database errors on to the caller; the other methods catch all exceptions and return a
    /// default value: an empty table, 0 or false.
    /// </summary>
    class FeeStructureSP:DBConnection
    {

        /* F U N C T I O N :FeeStructureAdd                                                              
         * ------------------------------------------                                                               
         * USE      : Used For Adding feeStructure  to the Table.                                            
         * INPUT    : 1. Takes the feeStructureInfo as a Parameter.                                             
         * OUTPUT   : Nil            
         * DATE     : 25-4-08    
         */

        public void FeeStructureAdd(FeeStructureInfo feestructureinfo)
        {
            // Any database error is passed on to the caller, so a failed store is not taken as
            // success.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("FeeStructureAdd", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlfeestructureid;
                SqlParameter sqlcourseid;
                SqlParameter sqlcurrencyid;
                SqlParameter sqlname;
                SqlParameter sqldescription;
                // These parameter names must match the FeeStructureAdd procedure. All five values
                // are sent as VarChar with the size inferred from each value.
                sqlfeestructureid = cmdObj.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                sqlfeestructureid.Value = feestructureinfo.FeeStructureId;
                sqlcourseid = cmdObj.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlcourseid.Value = feestructureinfo.CourseId;
                sqlcurrencyid = cmdObj.Parameters.Add("@currencyId", SqlDbType.VarChar);
                sqlcurrencyid.Value = feestructureinfo.CurrencyId;
                sqlname = cmdObj.Parameters.Add("@feeStructureName", SqlDbType.VarChar);
                sqlname.Value = feestructureinfo.FeeStructureName;
                sqldescription = cmdObj.Parameters.Add("@description", SqlDbType.VarChar);
                sqldescription.Value = feestructureinfo.Description;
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


        /* F U N C T I O N :  FeeStructureeEdit                                                              
       ------------------------------------------                                                               
       USE      : Used For Editing feeStructure  to the Table.                                           
       INPUT    : 1. Takes the feeStructureInfo as a Parameter.                                             
       OUTPUT   : Nil            
       DATE     : 25-4-08    
       */

        public void FeeStructureEdit(FeeStructureInfo feestructureinfo)
        {
            // Uses the same parameters as the add method. @feeStructureId picks the row the
            // procedure updates.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("FeeStructureEdit", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlfeestructureid;
                SqlParameter sqlcourseid;
                SqlParameter sqlcurrencyid;
                SqlParameter sqlname;
                SqlParameter sqldescription;
                sqlfeestructureid = cmdObj.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                sqlfeestructureid.Value = feestructureinfo.FeeStructureId;
                sqlcourseid = cmdObj.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlcourseid.Value = feestructureinfo.CourseId;
                sqlcurrencyid = cmdObj.Parameters.Add("@currencyId", SqlDbType.VarChar);
                sqlcurrencyid.Value = feestructureinfo.CurrencyId;
                sqlname = cmdObj.Parameters.Add("@feeStructureName", SqlDbType.VarChar);
                sqlname.Value = feestructureinfo.FeeStructureName;
                sqldescription = cmdObj.Parameters.Add("@description", SqlDbType.VarChar);
                sqldescription.Value = feestructureinfo.Description;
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


        /* F U N C T I O N :  FeeStructureViewAll                                                              
        ------------------------------------------                                                               
        USE         : Used For Viewing Fee Structures from the Table.                                              
        INPUT       : pAcademicYearId
        OUTPUT      : Datatable of feeStructure table.                                                        
        DATE        : 25-4-08   
        */ 
        public DataTable FeeStructureViewAll(string pAcademicYearId)
        {
            // Only fee structures for the academic year passed in are listed. The returned table
            // is never null.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("FeeStructureViewAll", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter _sqlAcId;
                _sqlAcId = _da.SelectCommand.Parameters.Add("@academicYearId", SqlDbType.VarChar);
                _sqlAcId.Value = pAcademicYearId;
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


        /* F U N C T I O N :  FeeStructureView                                                                   
        ------------------------------------------                                                               
        USE         : Used For Fetching the FeeStructure Details from Table.                                      
        INPUT       : Takes the id as the Input.
        OUTPUT      : Detalis of the FeeStructure of the given id.                                                        
        DATE        : 25-4-08   
       */ 
        public FeeStructureInfo FeeStructureView(string feeStructureId)
        {
            // The returned object always exists. Its fields keep their default values when no row
            // matches the id or an error occurs.
            FeeStructureInfo fInfo = new FeeStructureInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("FeeStructureView", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlfeestructureid;
                sqlfeestructureid = cmdObj.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                sqlfeestructureid.Value = feeStructureId;
                SqlDataReader drView;
                drView = cmdObj.ExecuteReader();
                // Columns are read by position: id, course, currency, name, description. If more
                // than one row comes back, the last row overwrites the earlier ones.
                while (drView.Read())
                {
                    fInfo.FeeStructureId  = drView[0].ToString();
                    fInfo.CourseId = drView[1].ToString();
                    fInfo.CurrencyId = drView[2].ToString();
                    fInfo.FeeStructureName = drView[3].ToString();
                    fInfo.Description = drView[4].ToString();
                }
                drView.Close();
            }
            catch (Exception)
            {
            }
            // This method has no finally block, so the connection is not closed on this path.
            return fInfo;
        }

       /* F U N C T I O N :  FeeStructureDelete                                                                 
      ------------------------------------------                                                               
      USE          : Used For Deleting a FeeStructureDetails to the Table.  
      INPUT        : Takes the  FeeStructure as a Parameter.                                             
      OUTPUT       : Nil            
      DATE         : 25-4-08    
      */
        public void FeeStructureDelete(string FeeStructureId)
        {
            // Deletes by id. Any failure is passed on to the caller.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("FeeStructureDelete", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlfeestructureid;
                sqlfeestructureid = cmdObj.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                sqlfeestructureid.Value = FeeStructureId;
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

        /* F U N C T I O N :  FeeStructureCount                                                                   
        ------------------------------------------                                                               
        USE    :   Used For Counting the no of feeStructures in the Table.                                     
        INPUT  :   Nil                                                                                           
        OUTPUT :   No of rows in the Table.
        DATE   :   25-4-08   
       */
        public decimal FeeStructureCount()
        {
            // Returns 0 for an empty table and also when the count fails.
            Decimal result = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdObj = new SqlCommand("FeeStructureCount", sqlcon);
                cmdObj.CommandType = CommandType.StoredProcedure;
                // Parsing the scalar's text form throws on a null result. The catch then leaves
                // result at 0.
                result = decimal.Parse(cmdObj.ExecuteScalar().ToString());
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

        /* F U N C T I O N :  FeestructureNameAccCourseId                                                                   
        ------------------------------------------                                                               
        USE    :   Used For Getting the feeStructure names of a Course.                                     
        INPUT  :   courseid                                                                                           
        OUTPUT :   Datatable of feeStructures.
        DATE   :   19-11-08   
       */ 
        public DataTable FeestructureNameAccCourseId(string courseid)
        {
            // Lists the fee structures that belong to one course. Returns an empty table on
            // failure.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("FeeStructureNameAccCourseId", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlcourseid;
                sqlcourseid = _da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                sqlcourseid.Value = courseid;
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


        /// <summary>
        /// True only when the procedure returns a value whose text parses as a Boolean and is true.
        /// Any failure, including a null or unparsable result, is passed on to the caller.
        /// </summary>
        public Boolean FeeStructureCheckExistency(String pFeeStructureId)
        {
            Boolean result=false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name is spelt FeeStructureCheckEsistency and must match the name
                // stored in the database exactly.
                SqlCommand _cmd = new SqlCommand("FeeStructureCheckEsistency", sqlcon);
                _cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter _sqlfeeid;
                _sqlfeeid = _cmd.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                _sqlfeeid.Value = pFeeStructureId;
                // Boolean.Parse accepts only "True" or "False", ignoring case and surrounding
                // spaces. A SQL bit column arrives as a bool, and its ToString gives one of these
                // two strings.
                result = Boolean.Parse(_cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                sqlcon.Close();
            }
            return result;
        }

        /* F U N C T I O N :FeeStructureNameCheckExistency                                                              
      * ------------------------------------------                                                               
       * USE      : Used For Checking the Existenc of a  featureStructureName.                                            
       * INPUT    : 1. Takes the FeeStructureName as a Parameter.                                             
       * OUTPUT   : True if the name exists.            
       * DATE     : 12-03-09    
       */

        public Boolean FeeStructureNameCheckExistency(String pFeeStructureName, String pCurrent)
        {
            // An error is passed on, so false means "name not found".
            Boolean result = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand _cmd = new SqlCommand("FeeStructureNameExistencyCheck", sqlcon);
                _cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter _sqlPrgrmName;
                _sqlPrgrmName = _cmd.Parameters.Add("@feeStructureName", SqlDbType.VarChar);
                _sqlPrgrmName.Value = pFeeStructureName;
                // The variable is reused for the second parameter. The first parameter is already
                // held in the command's collection, so reassigning the variable leaves it in
                // place.
                _sqlPrgrmName = _cmd.Parameters.Add("@current", SqlDbType.VarChar);
                _sqlPrgrmName.Value = pCurrent;
                result = Boolean.Parse(_cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                sqlcon.Close();
            }
            return result;
        }

        /* F U N C T I O N :   FeeStructureAllDtlsByCourseIdAndFeeStructureId                                                             
        ------------------------------------------                                                               
        USE         : Used For Getting FeeStructure Details of a FeeStructure By a Courseid.                                              
        INPUT       : pCourseId,pFeeStructureId                                                               
        OUTPUT      : Datatable                                                       
        DATE        : 19-10-09  
        */
        public DataTable FeeStructureAllDtlsByCourseIdAndFeeStructureId(string pCourseId, string pFeeStructureId)
        {
            // Filters on both the course id and the fee structure id. Both values are passed to
            // the procedure as VarChar.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("FeeStructureAllDtlsByCourseIdAndFeeStructureId", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter _sqlcourseid;
                _sqlcourseid = _da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                _sqlcourseid.Value = pCourseId;
                SqlParameter _sqlFeeStructureId;
                _sqlFeeStructureId = _da.SelectCommand.Parameters.Add("@feeStructureId", SqlDbType.VarChar);
                _sqlFeeStructureId .Value = pFeeStructureId ;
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



        /* F U N C T I O N   :   FeeStructureAllDtlsByCourseId                                                             
        ------------------------------------------                                                               
        USE       : Used For Getting FeeStructure Details of a FeeStructure By a Courseid.                                              
        INPUT     : pCourseId                                                               
        OUTPUT    : Datatable                                                       
        DATE      : 19-10-09  
        */
        public DataTable FeeStructureAllDtlsByCourseId(string pCourseId)
        {
            // Filters on the course id only. Returns an empty table when the id matches nothing or
            // when the call fails.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter _da = new SqlDataAdapter("FeeStructureAllDtlsByCourseId", sqlcon);
                _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter _sqlcourseid;
                _sqlcourseid = _da.SelectCommand.Parameters.Add("@courseId", SqlDbType.VarChar);
                _sqlcourseid.Value = pCourseId;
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

    }
}
