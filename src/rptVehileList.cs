/*
 * Fills one read-only grid from a single unfiltered vehicle query, run again in full on opening
 * the form and on each Refresh click.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Every vehicle with its routes, boarding points, fares and passengers.
    /// </summary>
    public partial class rptVehileList : Form
    {
        public rptVehileList()
        {
            InitializeComponent();
        }

        void rptVehileList_Load(object sender, EventArgs e)
        {
            // Calling the Refresh handler fills the grid on open without a click.
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = new VehicleSP().VehicleRouteBordingPointViewAll();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
