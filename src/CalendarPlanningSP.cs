/*
 * Saves, lists, loads and deletes holiday and event rows through stored procedures on the
 * inherited sqlcon. Add and edit share Save and differ only in the procedure name, so both send
 * the same eight parameters, the id included. Every method closes sqlcon in finally, whatever its
 * state before the call. View parses the dates and the day type back from text, reading the
 * columns in the order Save sends them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CampusAutomation
{
    /// <summary>
    /// Data access for calendar planning (holidays and events), written like the other SP classes:
    /// the shared sqlcon is opened if closed, one stored procedure runs per call; a failed save or
    /// delete is passed on to the caller, and other errors give the default result.
    /// </summary>
    class CalendarPlanningSP : DBConnection
    {
        /// <summary>Sends every field; an empty id lets the procedure make the next one.</summary>
        private void Save(string procedure, CalendarPlanningInfo info)
        {
            // The catch below only rethrows, so a failed save reaches the caller after finally has
            // closed the connection.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand(procedure, sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // Each Parameters.Add returns the new parameter, and its Value is set in the same
                // statement.
                cmd.Parameters.Add("@calendarPlanningId", SqlDbType.VarChar).Value = info.CalendarPlanningId;
                cmd.Parameters.Add("@calendarPlanningDate", SqlDbType.DateTime).Value = info.CalendarPlanningDate;
                cmd.Parameters.Add("@calendarplanningType", SqlDbType.VarChar).Value = info.CalendarplanningType;
                // DayType is a bool stored as Bit; CalendarPlanningView reads it back with
                // bool.Parse.
                cmd.Parameters.Add("@dayType", SqlDbType.Bit).Value = info.DayType;
                cmd.Parameters.Add("@fromDate", SqlDbType.DateTime).Value = info.FromDate;
                cmd.Parameters.Add("@toDate", SqlDbType.DateTime).Value = info.ToDate;
                cmd.Parameters.Add("@dayDescription", SqlDbType.VarChar).Value = info.DayDescription;
                cmd.Parameters.Add("@description", SqlDbType.VarChar).Value = info.Description;
                // The procedure name alone decides whether this inserts or updates; the parameters
                // are the same either way.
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
        /// Inserts through Save; errors are rethrown from there.
        /// </summary>
        public void CalendarPlanningAdd(CalendarPlanningInfo calendarplanninginfo)
        {
            Save("CalendarPlanningAdd", calendarplanninginfo);
        }

        /// <summary>
        /// Sends the same parameters as add, so the id travels with the other fields; only the
        /// procedure differs.
        /// </summary>
        public void CalendarPlanningEdit(CalendarPlanningInfo calendarplanninginfo)
        {
            Save("CalendarPlanningEdit", calendarplanninginfo);
        }

        /// <summary>All holidays and events, the id in column 0. An empty table on failure.</summary>
        public DataTable CalendarPlanningViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("CalendarPlanningViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // On failure the empty catch returns dtbl with whatever Fill loaded, usually
                // nothing.
                sda.Fill(dtbl);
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

        /// <summary>Fields read by position in the table's column order; a missing row gives a blank info.</summary>
        public CalendarPlanningInfo CalendarPlanningView(string calendarPlanningId)
        {
            CalendarPlanningInfo info = new CalendarPlanningInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CalendarPlanningView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@calendarPlanningId", SqlDbType.VarChar).Value = calendarPlanningId;
                SqlDataReader dr = cmd.ExecuteReader();
                // With several rows the last one wins; with none the info keeps its defaults.
                while (dr.Read())
                {
                    info.CalendarPlanningId = dr[0].ToString();
                    // DateTime.Parse reads the text produced by the DateTime's ToString under the
                    // same current culture. A NULL date reads as "", which throws and leaves a
                    // partly filled info.
                    info.CalendarPlanningDate = DateTime.Parse(dr[1].ToString());
                    info.CalendarplanningType = dr[2].ToString();
                    info.DayType = bool.Parse(dr[3].ToString());
                    info.FromDate = DateTime.Parse(dr[4].ToString());
                    info.ToDate = DateTime.Parse(dr[5].ToString());
                    info.DayDescription = dr[6].ToString();
                    info.Description = dr[7].ToString();
                }
                dr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                sqlcon.Close();
            }
            return info;
        }

        /// <summary>
        /// Deletes one holiday or event by id; a failure is rethrown after the connection is
        /// closed.
        /// </summary>
        public void CalendarPlanningDelete(string CalendarPlanningId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CalendarPlanningDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@calendarPlanningId", SqlDbType.VarChar).Value = CalendarPlanningId;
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
    }
}
