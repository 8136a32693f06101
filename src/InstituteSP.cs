/*
 * Runs the institute stored procedures over the inherited sqlcon connection, always in the same
 * steps. Each method opens sqlcon if closed, builds a stored-procedure command, binds
 * InstituteInfo fields by parameter name, executes it and closes sqlcon in finally. Add and edit
 * each come in two forms: one sends the logo as an image parameter, the other sends every other
 * field and no logo. Writes and the single-record view pass exceptions to the caller, while the
 * list and count calls swallow them and return an empty table or 0. Because finally always closes
 * sqlcon, the connection is closed after each call, even one that found it already open.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation 
{

	class InstituteSP : DBConnection
	{
		/// <summary>
		/// Sends all 18 InstituteInfo fields, including the logo bytes, to the InstituteAdd
		/// procedure.
		/// </summary>
		public void InstituteAdd(InstituteInfo instituteinfo)
		{
			// Any exception is passed on to the caller, so a failed insert cannot be taken for
			// success.
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("InstituteAdd",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@instituteId",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.InstituteId;

				sqlparam = sqlcom1.Parameters.Add ("@currencyId",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.CurrencyId;

				sqlparam = sqlcom1.Parameters.Add("@instituteName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.InstituteName;

				// @logo is bound as SqlDbType.Image, so Logo goes over as raw bytes. A null Logo
				// leaves the parameter without a value, and the procedure reports it as not
				// supplied unless it declares a default; InstituteAddWithoutLogo sends no @logo at
				// all.
				sqlparam = sqlcom1.Parameters.Add("@logo",SqlDbType.Image);
				sqlparam.Value = instituteinfo.Logo;
			
				sqlparam = sqlcom1.Parameters.Add("@place",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Place;

				sqlparam = sqlcom1.Parameters.Add("@address",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Address;

				sqlparam = sqlcom1.Parameters.Add("@postalCode",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PostalCode;

				sqlparam = sqlcom1.Parameters.Add("@countryName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.CountryName;

				sqlparam = sqlcom1.Parameters.Add("@phoneNumber1",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PhoneNumber1;

				sqlparam = sqlcom1.Parameters.Add("@phoneNumber2",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PhoneNumber2;

				sqlparam = sqlcom1.Parameters.Add("@fax",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Fax;

				sqlparam = sqlcom1.Parameters.Add("@website",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Website;

				sqlparam = sqlcom1.Parameters.Add("@email",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Email;

				sqlparam = sqlcom1.Parameters.Add("@sector",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Sector;

				sqlparam = sqlcom1.Parameters.Add("@universityName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.UniversityName;

				// Passing a DateTime outside the SQL Server datetime range (before 1753) makes the
				// call throw, and the exception reaches the caller.
				sqlparam = sqlcom1.Parameters.Add("@instituteStartingDate",SqlDbType.DateTime);
				sqlparam.Value = instituteinfo.InstituteStartingDate;

				sqlparam = sqlcom1.Parameters.Add("@minimumWorkingDays",SqlDbType.Int);
				sqlparam.Value = instituteinfo.MinimumWorkingDays;
			
				sqlparam = sqlcom1.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Description;
								
				sqlcom1.ExecuteNonQuery ();
									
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

		public void InstituteAddWithoutLogo(InstituteInfo instituteinfo)
		{
			try 
			{
				// The connection is opened only when closed; it is closed again in finally even
				// when an exception is thrown.
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				// The procedure name ends in Photo, while the matching edit procedure's ends in
				// Logo. Each string must match the name in the database exactly, so neither can be
				// derived from the method name.
				SqlCommand sqlCom = new SqlCommand("InstituteAddWithoutPhoto",sqlcon);
				sqlCom.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlInputPram = new SqlParameter();

				sqlInputPram = sqlCom.Parameters.Add("@instituteId",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.InstituteId;

				sqlInputPram = sqlCom.Parameters.Add ("@currencyId",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.CurrencyId;

				sqlInputPram = sqlCom.Parameters.Add("@instituteName",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.InstituteName;
			
				sqlInputPram = sqlCom.Parameters.Add("@place",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Place;

				sqlInputPram = sqlCom.Parameters.Add("@address",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Address;

				sqlInputPram = sqlCom.Parameters.Add("@postalCode",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.PostalCode;

				sqlInputPram = sqlCom.Parameters.Add("@countryName",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.CountryName;

				sqlInputPram = sqlCom.Parameters.Add("@phoneNumber1",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.PhoneNumber1;

				sqlInputPram = sqlCom.Parameters.Add("@phoneNumber2",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.PhoneNumber2;

				sqlInputPram = sqlCom.Parameters.Add("@fax",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Fax;

				sqlInputPram = sqlCom.Parameters.Add("@website",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Website;

				sqlInputPram = sqlCom.Parameters.Add("@email",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Email;

				sqlInputPram = sqlCom.Parameters.Add("@sector",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Sector;

				sqlInputPram = sqlCom.Parameters.Add("@universityName",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.UniversityName;

				sqlInputPram = sqlCom.Parameters.Add("@instituteStartingDate",SqlDbType.DateTime);
				sqlInputPram.Value = instituteinfo.InstituteStartingDate;

				sqlInputPram = sqlCom.Parameters.Add("@minimumWorkingDays",SqlDbType.Int);
				sqlInputPram.Value = instituteinfo.MinimumWorkingDays;
			
				sqlInputPram = sqlCom.Parameters.Add("@description",SqlDbType.VarChar);
				sqlInputPram.Value = instituteinfo.Description;
								
				sqlCom.ExecuteNonQuery ();
									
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
		/// Sends all 18 fields, logo included, to InstituteEdit; which row is updated is decided by
		/// the procedure.
		/// </summary>
		public void InstituteEdit(InstituteInfo instituteinfo)
		{
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("InstituteEdit",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@instituteId",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.InstituteId;

				sqlparam = sqlcom1.Parameters.Add ("@currencyId",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.CurrencyId;

				sqlparam = sqlcom1.Parameters.Add("@instituteName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.InstituteName;

				sqlparam = sqlcom1.Parameters.Add("@logo",SqlDbType.Image);
				sqlparam.Value = instituteinfo.Logo;
			
				sqlparam = sqlcom1.Parameters.Add("@place",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Place;

				sqlparam = sqlcom1.Parameters.Add("@address",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Address;

				sqlparam = sqlcom1.Parameters.Add("@postalCode",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PostalCode;

				sqlparam = sqlcom1.Parameters.Add("@countryName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.CountryName;

				sqlparam = sqlcom1.Parameters.Add("@phoneNumber1",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PhoneNumber1;

				sqlparam = sqlcom1.Parameters.Add("@phoneNumber2",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PhoneNumber2;

				sqlparam = sqlcom1.Parameters.Add("@fax",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Fax;

				sqlparam = sqlcom1.Parameters.Add("@website",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Website;

				sqlparam = sqlcom1.Parameters.Add("@email",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Email;

				sqlparam = sqlcom1.Parameters.Add("@sector",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Sector;

				sqlparam = sqlcom1.Parameters.Add("@universityName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.UniversityName;

				sqlparam = sqlcom1.Parameters.Add("@instituteStartingDate",SqlDbType.DateTime);
				sqlparam.Value = instituteinfo.InstituteStartingDate;

				sqlparam = sqlcom1.Parameters.Add("@minimumWorkingDays",SqlDbType.Int);
				sqlparam.Value = instituteinfo.MinimumWorkingDays;
			
				sqlparam = sqlcom1.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Description;
								
				sqlcom1.ExecuteNonQuery ();
									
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


		public void InstituteEditWithoutLogo(InstituteInfo instituteinfo)
		{
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("InstituteEditWithoutLogo",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@instituteId",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.InstituteId;

				sqlparam = sqlcom1.Parameters.Add ("@currencyId",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.CurrencyId;

				sqlparam = sqlcom1.Parameters.Add("@instituteName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.InstituteName;

				sqlparam = sqlcom1.Parameters.Add("@place",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Place;

				sqlparam = sqlcom1.Parameters.Add("@address",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Address;

				sqlparam = sqlcom1.Parameters.Add("@postalCode",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PostalCode;

				sqlparam = sqlcom1.Parameters.Add("@countryName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.CountryName;

				sqlparam = sqlcom1.Parameters.Add("@phoneNumber1",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PhoneNumber1;

				sqlparam = sqlcom1.Parameters.Add("@phoneNumber2",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.PhoneNumber2;

				sqlparam = sqlcom1.Parameters.Add("@fax",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Fax;

				sqlparam = sqlcom1.Parameters.Add("@website",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Website;

				sqlparam = sqlcom1.Parameters.Add("@email",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Email;

				sqlparam = sqlcom1.Parameters.Add("@sector",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Sector;

				sqlparam = sqlcom1.Parameters.Add("@universityName",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.UniversityName;

				sqlparam = sqlcom1.Parameters.Add("@instituteStartingDate",SqlDbType.DateTime);
				sqlparam.Value = instituteinfo.InstituteStartingDate;

				sqlparam = sqlcom1.Parameters.Add("@minimumWorkingDays",SqlDbType.Int);
				sqlparam.Value = instituteinfo.MinimumWorkingDays;
			
				sqlparam = sqlcom1.Parameters.Add("@description",SqlDbType.VarChar);
				sqlparam.Value = instituteinfo.Description;
								
				sqlcom1.ExecuteNonQuery ();
									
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
		/// Unlike InstituteView, failures here are swallowed. The caller gets an empty table, or
		/// the rows filled before the failure.
		/// </summary>
		public DataTable InstituteViewAll()
		{
			DataTable datatableObject = new DataTable();
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}
				SqlDataAdapter sqlDataAdap ;
				sqlDataAdap = new SqlDataAdapter("InstituteViewAll",sqlcon);
				sqlDataAdap.SelectCommand.CommandType = CommandType.StoredProcedure;
				// SqlDataAdapter.Fill leaves an already open connection open, so the close in
				// finally is what releases it.
				sqlDataAdap.Fill (datatableObject);
					
			}
			catch (Exception)
			{
			}
			finally 
			{
				sqlcon.Close();
			}
			return (datatableObject);
		}

		/// <summary>
		/// Reads one institute by id. Unlike GradeMasterView, it rethrows, so a parse or cast
		/// failure reaches the caller instead of a partly filled object. With no row it returns a
		/// new InstituteInfo with default values, and with several rows the last one wins.
		/// </summary>
		public InstituteInfo InstituteView(string instituteId)
		{
			InstituteInfo instituteInfo = new InstituteInfo();

			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("InstituteView",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
					
				SqlParameter sqlparam = new SqlParameter();

				sqlparam = sqlcom1.Parameters.Add("@instituteId",SqlDbType.VarChar);
				sqlparam.Value = instituteId;

				SqlDataReader sqlReader = sqlcom1.ExecuteReader();
				while(sqlReader.Read())
				{
					// Columns are read by position 0 to 17, so the procedure's select list must
					// keep this exact order. For example, column 3 must be the logo, 15 the
					// starting date and 16 the working days.
					instituteInfo.InstituteId = sqlReader[0].ToString(); 
					instituteInfo.CurrencyId = sqlReader[1].ToString();
					instituteInfo.InstituteName = sqlReader[2].ToString();
		
					// A NULL logo arrives as DBNull.Value, which cannot be cast to byte[]. Testing
					// for it first maps it to null, so callers check Logo == null.
					if(sqlReader[3] != System.DBNull.Value)
					{
						// The cast needs a binary column; any other column type throws
						// InvalidCastException, which reaches the caller.
						instituteInfo.Logo = (byte[])sqlReader[3];
					}else
					{
						instituteInfo.Logo = null;
					}
			
					instituteInfo.Place = sqlReader[4].ToString();
					instituteInfo.Address = sqlReader[5].ToString();
					instituteInfo.PostalCode = sqlReader[6].ToString();
					instituteInfo.CountryName = sqlReader[7].ToString();
					instituteInfo.PhoneNumber1 = sqlReader[8].ToString();
					instituteInfo.PhoneNumber2 = sqlReader[9].ToString();
					instituteInfo.Fax = sqlReader[10].ToString();
					instituteInfo.Website = sqlReader[11].ToString();
					instituteInfo.Email = sqlReader[12].ToString();
					instituteInfo.Sector = sqlReader[13].ToString();
					instituteInfo.UniversityName= sqlReader[14].ToString();
					// DateTime.Parse and int.Parse depend on the text form of the column under the
					// current culture; a NULL becomes an empty string, and parsing it throws. The
					// exception then reaches the caller.
					instituteInfo.InstituteStartingDate = DateTime.Parse(sqlReader[15].ToString());
					instituteInfo.MinimumWorkingDays = int.Parse (sqlReader[16].ToString());
					instituteInfo.Description = sqlReader[17].ToString();;
				}

				sqlReader.Close();
		
			}
			catch (Exception)
			{
				throw;
			}
			finally 
			{
				sqlcon.Close();
			}

			return (instituteInfo);
		}


		/// <summary>
		/// Runs InstituteDelete with no parameters, so which rows it removes is decided entirely
		/// inside the procedure.
		/// </summary>
		public void InstituteDelete()
		{
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("InstituteDelete",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;

				sqlcom1.ExecuteNonQuery ();
		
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
		/// Returns the institute count as a decimal, starting from 0.
		/// </summary>
		public decimal InstituteCount()
		{
			decimal count = new Decimal();
			try 
			{
				if (sqlcon.State == ConnectionState.Closed)
				{
					sqlcon.Open ();
				}

				SqlCommand sqlcom1 = new SqlCommand("InstituteCount",sqlcon);
				sqlcom1.CommandType = CommandType.StoredProcedure;
				
				// The first column of the first row is parsed from its text, so 1 becomes "1" and
				// then 1m. With no row, ExecuteScalar returns null and ToString throws; the
				// swallowed exception leaves count at 0, as does any other failure.
				count = decimal.Parse(sqlcom1.ExecuteScalar().ToString());
				
			}
			catch (Exception)
			{
			}
			finally 
			{
				sqlcon.Close();
			}

			return (count);
		}
	}
}
