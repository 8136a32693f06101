/*
 * Edits the single settings row. Load fills the controls from the first row found, and Save writes
 * them back, adding the row when none exists. Save then asks the main window to update its menus.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The settings row. Its account type (column 3) shows or hides the main window's
    /// Government and Management menus as soon as it is saved.
    /// </summary>
    public partial class frmSettings : Form
    {
        SettingsSP settingsSP = new SettingsSP();
        /// <summary>
        /// This is the id used when no row exists yet; Load replaces it with the first row's
        /// SettingsId.
        /// </summary>
        string settingsId = "1";

        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            DataTable rows = settingsSP.SettingsViewAll();
            // With no rows, the controls keep their designer defaults and settingsId stays "1".
            if (rows.Rows.Count == 0)
                return;
            settingsId = rows.Rows[0]["SettingsId"].ToString();
            SettingsInfo info = settingsSP.SettingsView(settingsId);
            chkBoardingPointwise.Checked = info.BoardingPointwise;
            txtVehicleFee.Text = info.VehicleFee.ToString();
            chkAccountType.Checked = info.AccountType;
            chkCostCentre.Checked = info.CostCentre;
            chkDailyWiseAttendance.Checked = info.DailyWiseAttendance;
            txtDescription.Text = info.Description;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal fee;
            // TryParse uses the current culture, so an empty or non-numeric fee stops the save
            // before anything is written.
            if (!decimal.TryParse(txtVehicleFee.Text, out fee))
            {
                MessageBox.Show("Enter the vehicle fee as a number.", "Campus Automation");
                return;
            }
            SettingsInfo info = new SettingsInfo();
            info.SettingsId = settingsId;
            info.BoardingPointwise = chkBoardingPointwise.Checked;
            info.VehicleFee = fee;
            info.AccountType = chkAccountType.Checked;
            info.CostCentre = chkCostCentre.Checked;
            info.DailyWiseAttendance = chkDailyWiseAttendance.Checked;
            info.Description = txtDescription.Text;
            // SettingsCount, not settingsId, decides between edit and add. When the count is zero,
            // the info passed to SettingsAdd carries the default id "1".
            if (settingsSP.SettingsCount() > 0)
                settingsSP.SettingsEdit(info);
            else
                settingsSP.SettingsAdd(info);
            // When MdiObt is null, only the data is saved and no menus are updated.
            if (MDICampusAutomation.MdiObt != null)
                MDICampusAutomation.MdiObt.DisableMenuItemAccordingToSettings();
            MessageBox.Show("Settings saved.", "Campus Automation");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
