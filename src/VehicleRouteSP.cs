/*
 * Manages vehicle routes, each with a route id, vehicle id, route name and description, through
 * stored procedures on the inherited sqlcon. The connection is opened when Closed and closed in
 * every method's finally. Add, Edit, Delete and CheckRouteName rethrow failures. ViewAll, View,
 * Count, the per-vehicle route list and the name-to-id lookup swallow them and return an empty
 * table, a blank Info object, 0 or the empty string. Both GetVehicleRouteIdAcctoRouteName and
 * CheckRouteName map a route name to a route id, and the second also narrows the match to one
 * vehicle.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CampusAutomation
{
internal class VehicleRouteSP :DBConnection
{
	/// <summary>
	/// Inserts one route with the four Info values as given; the route id is not generated here.
	/// </summary>
	public void VehicleRouteAdd(VehicleRouteInfo vehiclerouteinfo)
	{
		try{
			// Only a Closed connection is opened; a Broken or Connecting state skips Open and the
			// command then throws to the caller.
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("VehicleRouteAdd",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@vehicleRouteId",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.VehicleRouteId;
			param=sqlcmd.Parameters.Add("@vehicleId",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.VehicleId;
			param=sqlcmd.Parameters.Add("@routeName",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.RouteName;
			param=sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.Description;
			// Any exception here is passed on to the caller.
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// Sends the same four parameters as the add, but to VehicleRouteEdit.
	/// </summary>
	public void VehicleRouteEdit(VehicleRouteInfo vehiclerouteinfo)
	{
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("VehicleRouteEdit",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@vehicleRouteId",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.VehicleRouteId;
			param=sqlcmd.Parameters.Add("@vehicleId",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.VehicleId;
			param=sqlcmd.Parameters.Add("@routeName",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.RouteName;
			param=sqlcmd.Parameters.Add("@description",SqlDbType.VarChar);
			param.Value=vehiclerouteinfo.Description;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// Returns every row VehicleRouteViewAll yields, or an empty table if anything fails.
	/// </summary>
	public DataTable VehicleRouteViewAll()
	{
		DataTable datat=new DataTable();
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("VehicleRouteViewAll",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			sqlda.Fill(datat);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return datat;
	}
	/// <summary>
	/// Fills a new Info object by column position 0 to 3. No matching row and a swallowed exception
	/// both return an object with unset fields, and several rows leave the last row's values.
	/// </summary>
	public VehicleRouteInfo VehicleRouteView(string vehicleRouteId)
	{
		  VehicleRouteInfo vehiclerouteinfo=new VehicleRouteInfo();
		  try{
				if (sqlcon.State==System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlCommand sqlcmd=new SqlCommand("VehicleRouteView",sqlcon);
				sqlcmd.CommandType=CommandType.StoredProcedure;
				SqlParameter param=new SqlParameter();
				param=sqlcmd.Parameters.Add("@vehicleRouteId",SqlDbType.VarChar);
				param.Value=vehicleRouteId;
				SqlDataReader sqldr=sqlcmd.ExecuteReader();
				while(sqldr.Read())
				{
					vehiclerouteinfo.VehicleRouteId=sqldr[0].ToString();
					vehiclerouteinfo.VehicleId=sqldr[1].ToString();
					vehiclerouteinfo.RouteName=sqldr[2].ToString();
					vehiclerouteinfo.Description=sqldr[3].ToString();
				}
				sqldr.Close();
		  }
		  catch(Exception ex){
		  }
		  finally{
				sqlcon.Close();
		  }
		  return vehiclerouteinfo;
	}
	public void VehicleRouteDelete(string VehicleRouteId)
	{
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("VehicleRouteDelete",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@vehicleRouteId",SqlDbType.VarChar);
			param.Value=VehicleRouteId;
			sqlcmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
	}
	/// <summary>
	/// The scalar goes through ToString and decimal.Parse, so a null or DBNull result lands in the
	/// empty catch and 0 is returned.
	/// </summary>
	public decimal VehicleRouteCount()
	{
		decimal rowcount=0;
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("VehicleRouteCount",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			rowcount=decimal.Parse(sqlcmd.ExecuteScalar().ToString());
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return rowcount;
	}
	public DataTable VehicleRouteNameAccVehicle(string vehicleId)
	{
		DataTable datat=new DataTable();
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlDataAdapter sqlda=new SqlDataAdapter("VehicleRouteGetRouteAccVehicle",sqlcon);
			sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlda.SelectCommand.Parameters.Add("@vehicleId",SqlDbType.VarChar);
			param.Value=vehicleId;
			sqlda.Fill(datat);
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return datat;
	}
	public string GetVehicleRouteIdAcctoRouteName(string routeName)
	{
		string vrouteId="";
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("VehicleRouteGetRouteId",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@routeName",SqlDbType.VarChar);
			param.Value=routeName;
			// ExecuteScalar returns null when no row matches, and ToString on null throws. The
			// empty catch then leaves vrouteId as "", so a missing name and a failed call return
			// the same value; a DBNull column also becomes "".
			vrouteId=sqlcmd.ExecuteScalar().ToString();
		}
		catch(Exception ex){
		}
		finally{
			sqlcon.Close();
		}
		return vrouteId;
	}
	/// <summary>
	/// Returns the route id found for this vehicle and route name, or the empty string when none is
	/// found; a failed call throws. Callers can test for the empty string to detect that the name is
	/// not yet used for the vehicle.
	/// </summary>
	public string CheckRouteName(string vehicleId,string RouteName)
	{
		string vrouteId="";
		try{
			if (sqlcon.State==System.Data.ConnectionState.Closed)
			{
				sqlcon.Open();
			}
			SqlCommand sqlcmd=new SqlCommand("VehicleRouteByNameAndRoute",sqlcon);
			sqlcmd.CommandType=CommandType.StoredProcedure;
			SqlParameter param=new SqlParameter();
			param=sqlcmd.Parameters.Add("@vehicleId",SqlDbType.VarChar);
			param.Value=vehicleId;
			param=sqlcmd.Parameters.Add("@routeName",SqlDbType.VarChar);
			param.Value=RouteName;
			// Unlike the lookup above, a null result is tested here instead of being allowed to
			// throw, so only real database errors reach the rethrowing catch.
			object result=sqlcmd.ExecuteScalar();
			if (result!=null)
			{
				vrouteId=result.ToString();
			}
		}
		catch(Exception ex){
			throw;
		}
		finally{
			sqlcon.Close();
		}
		return vrouteId;
	}
}
}
