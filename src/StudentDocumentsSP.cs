/*
 * Reads and writes student document records through the StudentDocuments stored procedures on the
 * inherited sqlcon connection. StudentDocumentsInfo carries a document id, a student id, a
 * document name, a bool status and a description. Besides per-document add, edit, view, delete and
 * count, the class lists document names and can query or delete by student id. Every method opens
 * the connection if it is closed and closes it in finally. Add, edit and both deletes rethrow
 * errors, while the read and count methods swallow them and return an empty table, a default
 * object or 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CampusAutomation
{
    class StudentDocumentsSP : DBConnection
    {
        /// <summary>
        /// Status is sent as SqlDbType.Bit, so the bool goes to the database as 1 or 0. The other
        /// four fields are sent as VarChar.
        /// </summary>
        public void StudentDocumentsAdd(StudentDocumentsInfo studentdocumentsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("StudentDocumentsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@studentDocumentId", SqlDbType.VarChar); param.Value = studentdocumentsinfo.StudentDocumentId;
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar); param.Value = studentdocumentsinfo.StudentId;
                param = cmd.Parameters.Add("@documentName", SqlDbType.VarChar); param.Value = studentdocumentsinfo.DocumentName;
                param = cmd.Parameters.Add("@status", SqlDbType.Bit); param.Value = studentdocumentsinfo.Status;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar); param.Value = studentdocumentsinfo.Description;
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

        /// <summary>
        /// Sends the same five parameters as StudentDocumentsAdd, including the Bit status, but to
        /// StudentDocumentsEdit.
        /// </summary>
        public void StudentDocumentsEdit(StudentDocumentsInfo studentdocumentsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("StudentDocumentsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@studentDocumentId", SqlDbType.VarChar); param.Value = studentdocumentsinfo.StudentDocumentId;
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar); param.Value = studentdocumentsinfo.StudentId;
                param = cmd.Parameters.Add("@documentName", SqlDbType.VarChar); param.Value = studentdocumentsinfo.DocumentName;
                param = cmd.Parameters.Add("@status", SqlDbType.Bit); param.Value = studentdocumentsinfo.Status;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar); param.Value = studentdocumentsinfo.Description;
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

        /// <summary>
        /// Sends no filter and returns whatever rows StudentDocumentsViewAll produces, or an empty
        /// table on any error.
        /// </summary>
        public DataTable StudentDocumentsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("StudentDocumentsViewAll", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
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

        /// <summary>
        /// Reads by column position 0 to 4 into a new StudentDocumentsInfo. No row leaves the
        /// defaults (Status false), and several rows leave the last row's values.
        /// </summary>
        public StudentDocumentsInfo StudentDocumentsView(String studentDocumentId)
        {
            StudentDocumentsInfo studentdocumentsinfo = new StudentDocumentsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("StudentDocumentsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@studentDocumentId", SqlDbType.VarChar); param.Value = studentDocumentId;
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    studentdocumentsinfo.StudentDocumentId = sdr[0].ToString();
                    studentdocumentsinfo.StudentId = sdr[1].ToString();
                    studentdocumentsinfo.DocumentName = sdr[2].ToString();
                    // A bit column comes back as a bool whose ToString is "True" or "False", and
                    // bool.Parse accepts both. A NULL status gives an empty string, Parse throws,
                    // and the swallowed error leaves Description unset, while the first three
                    // fields keep this row's values.
                    studentdocumentsinfo.Status = bool.Parse(sdr[3].ToString());
                    studentdocumentsinfo.Description = sdr[4].ToString();
                }
                sdr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return studentdocumentsinfo;
        }

        public void StudentDocumentsDelete(String StudentDocumentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("StudentDocumentsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@studentDocumentId", SqlDbType.VarChar); param.Value = StudentDocumentId;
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


        /// <summary>
        /// A null or NULL scalar, or a connection error, ends in the empty catch, so the method
        /// returns 0. Otherwise the value is parsed from its string form.
        /// </summary>
        public decimal StudentDocumentsCount()
        {
            decimal result = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("StudentDocumentsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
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
        /// The method and procedure names differ: this runs StudentDocumentNamesViewAll and takes
        /// no parameters.
        /// </summary>
        public DataTable DocumentNameViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("StudentDocumentNamesViewAll", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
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

        /// <summary>
        /// Returns the rows StudentDocumentViewByStudentId gives for one student id. An unknown id
        /// and a failed call both return an empty table.
        /// </summary>
        public DataTable StudentDocumentViewByStudentId(string studentId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("StudentDocumentViewByStudentId", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar); param.Value = studentId;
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

        public void StudentDocumentsDeleteBYStudentId(String StudentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlCommand cmd = new SqlCommand("StudentDocumentsDeleteByStudentId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@studentId", SqlDbType.VarChar); param.Value = StudentId;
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

        public DataTable StudentDocumentViewByStudentIdStatus(string studentId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                SqlDataAdapter adap = new SqlDataAdapter("StudentDocumentViewByStudentIdStatus", sqlcon);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = adap.SelectCommand.Parameters.Add("@studentId", SqlDbType.VarChar); param.Value = studentId;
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
