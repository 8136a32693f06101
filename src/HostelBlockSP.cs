/*
 * Reads and writes hostel block rows through named stored procedures, building a fresh command or
 * adapter on sqlcon in each method. Each method opens the connection only when it is Closed and
 * closes it in finally, so calls are independent and leave it closed. A HostelBlockInfo carries
 * the id, hostel id, block name and description into Add and Edit, and back out of View by column
 * position. The other reads return a DataTable, a count or a single id string.
 */
#region Using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;

#endregion

namespace CampusAutomation
{		
   #region SP Class
    /// <summary>
    /// Hostel block data access through stored procedures on the sqlcon connection inherited from
    /// DBConnection. Add, edit and delete pass exceptions on to the caller; every other method
    /// catches them itself, so callers learn of a failure only through the default return value.
    /// </summary>
    internal class HostelBlockSP : DBConnection
	{

		/// <summary>
		/// Binds the four HostelBlockInfo properties by parameter name, so the order of the Add
		/// calls does not matter to the procedure. Any exception reaches the caller after the
		/// connection is closed.
		/// </summary>
		public void HostelBlockAdd(HostelBlockInfo hostelblockinfo)
		{
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}
				SqlCommand cmd = new SqlCommand("HostelBlockAdd",sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
	

				param=cmd.Parameters.Add("@hostelBlockId",SqlDbType.VarChar);
				param.Value =hostelblockinfo.HostelBlockId;

                param = cmd.Parameters.Add("@hostelId", SqlDbType.VarChar);
				param.Value =hostelblockinfo.HostelId;

                param = cmd.Parameters.Add("@blockName", SqlDbType.VarChar);
				param.Value =hostelblockinfo.BlockName;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelblockinfo.Description;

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
		/// Sends the same four parameters as HostelBlockAdd to the HostelBlockEdit procedure. A
		/// failure is passed on, unlike in the read methods below.
		/// </summary>
		public void HostelBlockEdit(HostelBlockInfo hostelblockinfo)
		{
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}

				SqlCommand cmd = new SqlCommand("HostelBlockEdit",sqlcon);
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter param = new SqlParameter();


				param=cmd.Parameters.Add("@hostelBlockId",SqlDbType.VarChar);
				param.Value =hostelblockinfo.HostelBlockId;

                param = cmd.Parameters.Add("@hostelId", SqlDbType.VarChar);
				param.Value =hostelblockinfo.HostelId;

                param = cmd.Parameters.Add("@blockName", SqlDbType.VarChar);
				param.Value =hostelblockinfo.BlockName;

                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = hostelblockinfo.Description;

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
        /// On an exception the table comes back empty or partly filled, and the error is dropped.
        /// </summary>
        public DataTable HostelBlockViewAll()
		{
			DataTable dt = new DataTable();
			try
			{
				if ( sqlcon.State == ConnectionState.Closed )
				{
					sqlcon.Open();
				}
				SqlDataAdapter adapter = new SqlDataAdapter("HostelBlockViewAll",sqlcon);
				adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
				adapter.Fill(dt);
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
        /// Maps result columns 0 to 3 by position into a new HostelBlockInfo. The last row read
        /// wins, no row leaves the object as constructed, and a NULL column becomes an empty string
        /// through DBNull's ToString.
        /// </summary>
        public HostelBlockInfo HostelBlockView(String hostelBlockId)
		{
			HostelBlockInfo hostelblockinfo = new HostelBlockInfo();
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}
				SqlCommand cmd = new SqlCommand("HostelBlockView",sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = cmd.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                param.Value = hostelBlockId;
                
                SqlDataReader dr = cmd.ExecuteReader();	

				while(dr.Read())
				{
					hostelblockinfo.HostelBlockId					= dr[0].ToString(); 
					hostelblockinfo.HostelId						= dr[1].ToString(); 
					hostelblockinfo.BlockName						= dr[2].ToString(); 
                    hostelblockinfo.Description                     = dr[3].ToString(); 
				}
				dr.Close();
			}
			catch (Exception ex)
			{				
			}
			finally
			{
				sqlcon.Close();
			}
			return hostelblockinfo;

		}
        /// <summary>
        /// Deletes by id. The exception path matches Add and Edit, so a refusal from the procedure
        /// reaches the caller.
        /// </summary>
        public void HostelBlockDelete(string HostelBlockId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("HostelBlockDelete", sqlcon);

                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();


                param = cmd.Parameters.Add("@hostelBlockId", SqlDbType.VarChar);
                param.Value = HostelBlockId;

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
		/// Parses the scalar through its string form. A null or non-numeric scalar throws inside
		/// the try and is caught, so any failure returns 0. Example: a scalar of 12 gives "12",
		/// then 12m.
		/// </summary>
		public decimal HostelBlockCount()
		{
			decimal sabjectCount=0;
			try
			{
				if ( sqlcon.State == ConnectionState.Closed ) 
				{
					sqlcon.Open();
				}

				SqlCommand cmd = new SqlCommand("HostelBlockCount",sqlcon);
				cmd.CommandType = CommandType.StoredProcedure;
								
				sabjectCount=decimal.Parse(cmd.ExecuteScalar().ToString());					
				
			}
			catch (Exception ex)
			{				
			}
			finally
			{
				sqlcon.Close();
			}
			return sabjectCount;

		}
        /// <summary>
        /// When no row comes back, ExecuteScalar returns null, ToString throws, and the catch
        /// leaves the result at the empty string it started with. A NULL id also gives the empty
        /// string, through DBNull. When several rows match, only the first column of the first row
        /// is used.
        /// </summary>
        public String GetBlockIdAccBlockName(String blockName)
        {
            string nodeId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("HostelBlockGetBlockIdbyBlockName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = cmd.Parameters.Add("@blockName", SqlDbType.VarChar);
                param.Value = blockName;

                nodeId = (cmd.ExecuteScalar()).ToString();

            }
            catch (Exception ex)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return nodeId;

        }
        /// <summary>
        /// Which blocks count as free for the given hostel id is decided inside the procedure. The
        /// parameter must be on SelectCommand before Fill runs, as it is here.
        /// </summary>
        public DataTable HostelViewAllBlocksFree(string hostelId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("HostelBlockViewAccHostelIdFree", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = adapter.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = hostelId;

                adapter.Fill(dt);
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
        /// Same shape as HostelViewAllBlocksFree but calls HostelBlockViewAllByHostelId. Errors
        /// again yield an empty or partial table.
        /// </summary>
        public DataTable HostelBlockViewAllByHostelId(String pHostelId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("HostelBlockViewAllByHostelId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = adapter.SelectCommand.Parameters.Add("@hostelId", SqlDbType.VarChar);
                param.Value = pHostelId;

                adapter.Fill(dt);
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
	#endregion
}
