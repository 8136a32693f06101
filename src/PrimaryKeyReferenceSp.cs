/*
 * Records and queries key-reference entries through the PrimaryKeyReference stored procedures on
 * the inherited sqlcon connection. Each entry carries a reference id, a new and an old id, a new
 * and an old AccYearId, and a table name. The add method rethrows errors, while the count and
 * lookup methods swallow them and return 0 or an empty table. Every method opens the connection
 * only if it is closed and closes it in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    class PrimaryKeyReferenceSp : DBConnection
    {
        /// <summary>
        /// The method names say Deference, but the procedures they call are PrimaryKeyReferenceAdd
        /// and PrimaryKeyReferenceCount. TableName is sent as a plain VarChar value, so the table
        /// an entry concerns is stored as data.
        /// </summary>
        public void PrimaryKeyDeferenceAdd(PrimaryKeyReferenceInfo PrimaryKeyReferenceInfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PrimaryKeyReferenceAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@referenceId", SqlDbType.VarChar); param.Value = PrimaryKeyReferenceInfo.ReferenceId;
                param = cmd.Parameters.Add("@NewId", SqlDbType.VarChar); param.Value = PrimaryKeyReferenceInfo.NewId;
                param = cmd.Parameters.Add("@OldId", SqlDbType.VarChar); param.Value = PrimaryKeyReferenceInfo.OldId;
                param = cmd.Parameters.Add("@NewAccYearId", SqlDbType.VarChar); param.Value = PrimaryKeyReferenceInfo.NewAccYearId;
                param = cmd.Parameters.Add("@OldAccYearId", SqlDbType.VarChar); param.Value = PrimaryKeyReferenceInfo.OldAccYearId;
                param = cmd.Parameters.Add("@TableName", SqlDbType.VarChar); param.Value = PrimaryKeyReferenceInfo.TableName;
                cmd.ExecuteNonQuery();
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

        public decimal PrimaryKeyDeferenceCount()
        {
            decimal result = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("PrimaryKeyReferenceCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // The scalar goes through ToString and decimal.Parse. An empty result (null), a
                // NULL value (empty string) or any database error is swallowed, and the method
                // returns 0.
                result = decimal.Parse(cmd.ExecuteScalar().ToString());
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
        /// Returns the rows OldIdFindOfOneTable yields for one table name and one OldAccYearId,
        /// both sent as strings. A failed call returns an empty table, which looks the same as no
        /// match.
        /// </summary>
        public DataTable OldIdFindOfOneTable(string _Table, string _OldAccYearId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("OldIdFindOfOneTable", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@TableName", SqlDbType.VarChar); param.Value = _Table;
                param = adap.SelectCommand.Parameters.Add("@OldAccYearId", SqlDbType.VarChar); param.Value = _OldAccYearId;
                adap.Fill(dt);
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
