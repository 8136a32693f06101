/*
 * Menu click handlers for the main MDI window open report and utility forms as child windows, back
 * up and restore the attached SQL Server Express database through SMO, and set the academic-year
 * menu item. Nearly every handler follows one pattern. It builds a fresh form and looks in
 * Application.OpenForms for an open form under a fixed name. It then either shows the fresh form
 * as an MDI child or brings the existing one forward. Some handlers act only while a given sibling
 * menu item is hidden, and two use the _AccountType flag to choose a form or a call argument.
 * TakeBackUp and RestoreDatabase build the same connection string and store the resulting Server
 * in the shared srvSql field before using it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace CampusAutomation
{
	public partial class MDICampusAutomation : Form
	{
		/// <summary>
		/// Opens the individual mark list so that at most one copy is open. Application.OpenForms
		/// is indexed by the string key, so it only finds an open form whose Name equals that key.
		/// If none matches, the freshly built form is parented to this window and shown.
		/// </summary>
		private void individualStudentProgressCardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A new instance is built on every click, even when an open one is found later and
			// this one is never shown.
			rptIndividualMarkList newForm = new rptIndividualMarkList();
			rptIndividualMarkList openForm = Application.OpenForms["rptIndividualMarkList"] as rptIndividualMarkList;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				// In the already-open branch the new instance gets a parent but is not shown; only
				// openForm is acted on.
				newForm.MdiParent = this;
				// A minimized window is only restored to normal size, and a window that is not
				// minimized is only activated, so a single click never does both.
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Same single-instance pattern as the progress card handler, applied to the class mark
		/// list report.
		/// </summary>
		private void classProgressCardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptMarkList newForm = new rptMarkList();
			rptMarkList openForm = Application.OpenForms["rptMarkList"] as rptMarkList;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Promotion report, opened with the same lookup under its own key.
		/// </summary>
		private void promotionToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			rptPromotion newForm = new rptPromotion();
			rptPromotion openForm = Application.OpenForms["rptPromotion"] as rptPromotion;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void terminationToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			rptTermination newForm = new rptTermination();
			rptTermination openForm = Application.OpenForms["rptTermination"] as rptTermination;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void yearOutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			rptYearOut newForm = new rptYearOut();
			rptYearOut openForm = Application.OpenForms["rptYearOut"] as rptYearOut;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Acts only while managementToolStripMenuItem2 is hidden; while that item is visible this
		/// click opens nothing, and managementToolStripMenuItem2_Click opens the management daily
		/// report instead.
		/// </summary>
		private void dFCRToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!managementToolStripMenuItem2.Visible)
			{
				rptDailyFeeCollection newForm = new rptDailyFeeCollection();
				rptDailyFeeCollection openForm = Application.OpenForms["rptDailyFeeCollection"] as rptDailyFeeCollection;
				if (openForm == null)
				{
					newForm.MdiParent = this;
					newForm.Show();
				}
				else
				{
					newForm.MdiParent = this;
					if (openForm.WindowState == FormWindowState.Minimized)
					{
						openForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openForm.Activate();
					}
				}
			}
		}

		/// <summary>
		/// Gated on manageToolStripMenuItem in the same way. With that item visible the click does
		/// nothing, and the fee collection management form opens from
		/// manageToolStripMenuItem_Click.
		/// </summary>
		private void fCRToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!manageToolStripMenuItem.Visible)
			{
				rptFeeCollection newForm = new rptFeeCollection();
				rptFeeCollection openForm = Application.OpenForms["rptFeeCollection"] as rptFeeCollection;
				if (openForm == null)
				{
					newForm.MdiParent = this;
					newForm.Show();
				}
				else
				{
					newForm.MdiParent = this;
					if (openForm.WindowState == FormWindowState.Minimized)
					{
						openForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openForm.Activate();
					}
				}
			}
		}

		/// <summary>
		/// Ungated report handler; it opens the course list for every user who can reach the menu
		/// item.
		/// </summary>
		private void courseListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptCourseList newForm = new rptCourseList();
			rptCourseList openForm = Application.OpenForms["rptCourseList"] as rptCourseList;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void feeRefundPendingListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptFeeRefundPendingList newForm = new rptFeeRefundPendingList();
			rptFeeRefundPendingList openForm = Application.OpenForms["rptFeeRefundPendingList"] as rptFeeRefundPendingList;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// The lookup key must match the form's Name exactly as written, so this key follows the
		/// rpVehicleStaffs spelling.
		/// </summary>
		private void vehicleStaffsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rpVehicleStaffs newForm = new rpVehicleStaffs();
			rpVehicleStaffs openForm = Application.OpenForms["rpVehicleStaffs"] as rpVehicleStaffs;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void vehicleStudentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rpVehicleStudents newForm = new rpVehicleStudents();
			rpVehicleStudents openForm = Application.OpenForms["rpVehicleStudents"] as rpVehicleStudents;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void tCIssuedStudentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptTCIssuedStudents newForm = new rptTCIssuedStudents();
			rptTCIssuedStudents openForm = Application.OpenForms["rptTCIssuedStudents"] as rptTCIssuedStudents;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// The _AccountType flag picks the form. False opens the plain vehicle fee collection
		/// report and true opens the management variant. Each branch runs its own single-instance
		/// check under its own OpenForms key.
		/// </summary>
		private void vehicleFeeCollectionToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (!_AccountType)
			{
				rptVehicleFeeCollection newForm = new rptVehicleFeeCollection();
				rptVehicleFeeCollection openForm = Application.OpenForms["rptVehicleFeeCollection"] as rptVehicleFeeCollection;
				if (openForm == null)
				{
					newForm.MdiParent = this;
					newForm.Show();
				}
				else
				{
					newForm.MdiParent = this;
					if (openForm.WindowState == FormWindowState.Minimized)
					{
						openForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openForm.Activate();
					}
				}
			}
			else
			{
				// Management variant, looked up under its own key, so an open plain report does
				// not count as already open here.
				rptVehicleFeeCollectionMnagmt newManagementForm = new rptVehicleFeeCollectionMnagmt();
				rptVehicleFeeCollectionMnagmt openManagementForm = Application.OpenForms["rptVehicleFeeCollectionMnagmt"] as rptVehicleFeeCollectionMnagmt;
				if (openManagementForm == null)
				{
					newManagementForm.MdiParent = this;
					newManagementForm.Show();
				}
				else
				{
					newManagementForm.MdiParent = this;
					if (openManagementForm.WindowState == FormWindowState.Minimized)
					{
						openManagementForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openManagementForm.Activate();
					}
				}
			}
		}

		/// <summary>
		/// Differs from the other handlers only in showing the new form through Showsss, which
		/// receives _AccountType. An already open instance is restored or activated without being
		/// given the flag again.
		/// </summary>
		private void feeRefundedStudentReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptFeeRefundedStudents newForm = new rptFeeRefundedStudents();
			rptFeeRefundedStudents openForm = Application.OpenForms["rptFeeRefundedStudents"] as rptFeeRefundedStudents;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Showsss(_AccountType);
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void detailedStafToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptDetailedStaffAttendance newForm = new rptDetailedStaffAttendance();
			rptDetailedStaffAttendance openForm = Application.OpenForms["rptDetailedStaffAttendance"] as rptDetailedStaffAttendance;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void reportsToolStripMenuItem2_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the management daily fee collection report directly, with no visibility gate,
		/// unlike dFCRToolStripMenuItem_Click.
		/// </summary>
		private void managementToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			rptDailyFeeCollectionManagement newForm = new rptDailyFeeCollectionManagement();
			rptDailyFeeCollectionManagement openForm = Application.OpenForms["rptDailyFeeCollectionManagement"] as rptDailyFeeCollectionManagement;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Government counterpart of the daily fee collection report, also opened without a gate.
		/// </summary>
		private void governmentToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			rptDailyFeeCollectionGovernment newForm = new rptDailyFeeCollectionGovernment();
			rptDailyFeeCollectionGovernment openForm = Application.OpenForms["rptDailyFeeCollectionGovernment"] as rptDailyFeeCollectionGovernment;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Management fee collection report; fCRToolStripMenuItem_Click defers to this handler by
		/// doing nothing while this item is visible.
		/// </summary>
		private void manageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptFeeCollectionManagement newForm = new rptFeeCollectionManagement();
			rptFeeCollectionManagement openForm = Application.OpenForms["rptFeeCollectionManagement"] as rptFeeCollectionManagement;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Government fee collection report, with its own single-instance key.
		/// </summary>
		private void governmentToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			rptFeeCollectionGovernment newForm = new rptFeeCollectionGovernment();
			rptFeeCollectionGovernment openForm = Application.OpenForms["rptFeeCollectionGovernment"] as rptFeeCollectionGovernment;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void rankListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptRankList newForm = new rptRankList();
			rptRankList openForm = Application.OpenForms["rptRankList"] as rptRankList;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Cost centre report, management variant; the government variant below keeps a separate
		/// instance.
		/// </summary>
		private void managementToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			rptCostCentreManagement newForm = new rptCostCentreManagement();
			rptCostCentreManagement openForm = Application.OpenForms["rptCostCentreManagement"] as rptCostCentreManagement;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void governmentToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			rptCostCentreGovernment newForm = new rptCostCentreGovernment();
			rptCostCentreGovernment openForm = Application.OpenForms["rptCostCentreGovernment"] as rptCostCentreGovernment;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// The same single-instance lookup also serves data-entry forms such as this TC generation
		/// form, not only reports.
		/// </summary>
		private void tCIssueToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmTcGenerationForm newForm = new frmTcGenerationForm();
			frmTcGenerationForm openForm = Application.OpenForms["frmTcGenerationForm"] as frmTcGenerationForm;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void multiplePrintingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTCMultiplePrint newForm = new frmTCMultiplePrint();
			frmTCMultiplePrint openForm = Application.OpenForms["frmTCMultiplePrint"] as frmTCMultiplePrint;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Opens the day book only while govToolStripMenuItem is hidden; when it is visible the
		/// click opens nothing.
		/// </summary>
		private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!govToolStripMenuItem.Visible)
			{
				rptDayBook newForm = new rptDayBook();
				rptDayBook openForm = Application.OpenForms["rptDayBook"] as rptDayBook;
				if (openForm == null)
				{
					newForm.MdiParent = this;
					newForm.Show();
				}
				else
				{
					newForm.MdiParent = this;
					if (openForm.WindowState == FormWindowState.Minimized)
					{
						openForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openForm.Activate();
					}
				}
			}
		}

		private void reminderReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rptReminder newForm = new rptReminder();
			rptReminder openForm = Application.OpenForms["rptReminder"] as rptReminder;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void cCGenerationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmCcCertificateGeneration newForm = new frmCcCertificateGeneration();
			frmCcCertificateGeneration openForm = Application.OpenForms["frmCcCertificateGeneration"] as frmCcCertificateGeneration;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Gated on managementToolStripMenuItem4, whose own handler opens rptTrialBalanceMangement;
		/// while that item is visible this click opens nothing.
		/// </summary>
		private void trialBalanceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!managementToolStripMenuItem4.Visible)
			{
				rptTrialBalance newForm = new rptTrialBalance();
				rptTrialBalance openForm = Application.OpenForms["rptTrialBalance"] as rptTrialBalance;
				if (openForm == null)
				{
					newForm.MdiParent = this;
					newForm.Show();
				}
				else
				{
					newForm.MdiParent = this;
					if (openForm.WindowState == FormWindowState.Minimized)
					{
						openForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openForm.Activate();
					}
				}
			}
		}

		private void iDCardGenerationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmIDCardGeneration newForm = new frmIDCardGeneration();
			frmIDCardGeneration openForm = Application.OpenForms["frmIDCardGeneration"] as frmIDCardGeneration;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Restart closes every open form, ends this process and starts a new instance of the
		/// application, which is how logging out returns to the program's start.
		/// </summary>
		private void logOuyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Restart();
		}

		/// <summary>
		/// Role and privilege settings open as an ordinary single-instance MDI child, like the
		/// reports.
		/// </summary>
		private void roleAndPrivilageSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmUserRolePrivilegeSettings newForm = new frmUserRolePrivilegeSettings();
			frmUserRolePrivilegeSettings openForm = Application.OpenForms["frmUserRolePrivilegeSettings"] as frmUserRolePrivilegeSettings;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Delegates to TakeBackUp, which shows its own prompts and reports its own result.
		/// </summary>
		private void backUpRestoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TakeBackUp();
		}

		/// <summary>
		/// Asks for confirmation, proposes a timestamped file name and backs up the database to
		/// whatever file the user picks in saveBackupDialog. Answering No, or cancelling the save
		/// dialog, ends the method with nothing written. srvSql is replaced before the save dialog
		/// appears, so a cancelled save still leaves the new Server in the field.
		/// </summary>
		public void TakeBackUp()
		{
			if (MessageBox.Show("Do you want to take back up?", "PrinolioCampus Demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				ServerConnection serverConnection = new ServerConnection();
				// The .mdf file is in the Data folder under the executable's directory. The same
				// string feeds both AttachDbFilename and backup.Database, so the two values must
				// stay identical.
				string dbFilePath = Application.StartupPath + "\\Data\\DBCampusAutomation.mdf";
				// Connects to the SQLEXPRESS named instance on the local machine with Windows
				// authentication and a user instance. Connect Timeout is in seconds.
				serverConnection.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + dbFilePath + ";Integrated Security=True;Connect Timeout=30;User Instance=True";
				// Stored in the srvSql field, which RestoreDatabase overwrites in the same way.
				srvSql = new Server(serverConnection);
				DateTime now = DateTime.Now;
				// dd is the day, MM the month and yyy the year, padded to at least three digits.
				// hh is the 12-hour hour, then mm minutes and ss seconds. All are joined without
				// separators, so a four-digit year gives 2+2+4+2+2+2 = 14 digits.
				string timestamp = now.ToString("ddMMyyyhhmmss");
				string backupFileName = "PrinolioCampus" + timestamp + ".bak";
				// Only pre-fills the suggested name; the user may pick any folder and name, and
				// that choice is the path that gets written.
				saveBackupDialog.FileName = backupFileName;
				if (saveBackupDialog.ShowDialog() == DialogResult.OK)
				{
					// A full database backup that names the database by the .mdf path used to
					// attach it.
					Backup backup = new Backup();
					backup.Action = BackupActionType.Database;
					backup.Database = dbFilePath;
					// DeviceType.File makes the target a plain file path, opened by the SQL Server
					// process on this machine rather than by this program.
					BackupDeviceItem backupDeviceItem = new BackupDeviceItem(saveBackupDialog.FileName, DeviceType.File);
					backup.Devices.Add(backupDeviceItem);
					try
					{
						// SqlBackup runs synchronously on the UI thread, so the window does not
						// respond until the backup finishes or throws.
						backup.SqlBackup(srvSql);
						MessageBox.Show("The backup of database  completed successfully!!!", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					catch
					{
						// Every exception type lands here, and its details are dropped; the user
						// sees only this fixed message.
						MessageBox.Show("Backup failed for Server .  (Microsoft.SqlServer.Smo)", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// Restores the attached database from a .bak file the user picks and replaces its current
		/// contents. Confirmation comes first, then the file choice, and declining either one
		/// leaves the database untouched.
		/// </summary>
		public void RestoreDatabase()
		{
			if (MessageBox.Show("Are you sure to restore the database 'PrinolioCampus'", "PrinolioCampus Demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				// The filter lists only .bak files, so other backup files do not appear in the
				// dialog.
				openFileDialog.Filter = "BackUp Files (*.bak)|*.bak";
				openFileDialog.Title = "Select your .bak file for restore the database PrinolioCampus";
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					ServerConnection serverConnection = new ServerConnection();
					string dbFilePath = Application.StartupPath + "\\Data\\DBCampusAutomation.mdf";
					serverConnection.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + dbFilePath + ";Integrated Security=True;Connect Timeout=30;User Instance=True";
					// Same connection setup as TakeBackUp; the restore target is named by the same
					// .mdf path.
					srvSql = new Server(serverConnection);
					Restore restore = new Restore();
					restore.Action = RestoreActionType.Database;
					restore.Database = dbFilePath;
					// GetFullPath turns the selected name into an absolute, normalized path before
					// it is handed to the server.
					string fullPath = Path.GetFullPath(openFileDialog.FileName);
					BackupDeviceItem backupDeviceItem = new BackupDeviceItem(fullPath, DeviceType.File);
					restore.Devices.Add(backupDeviceItem);
					// ReplaceDatabase lets the restore overwrite the existing database of that
					// name instead of refusing because the database already exists.
					restore.ReplaceDatabase = true;
					// There is no try block here, so an SMO exception propagates to the caller and
					// the success message below is skipped.
					restore.SqlRestore(srvSql);
					MessageBox.Show("The database 'PrinolioCampus' restore completed successfully!!!", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void incomeExpenditureStatementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!governmentToolStripMenuItem6.Visible)
			{
				rptIncome newForm = new rptIncome();
				rptIncome openForm = Application.OpenForms["rptIncome"] as rptIncome;
				if (openForm == null)
				{
					newForm.MdiParent = this;
					newForm.Show();
				}
				else
				{
					newForm.MdiParent = this;
					if (openForm.WindowState == FormWindowState.Minimized)
					{
						openForm.WindowState = FormWindowState.Normal;
					}
					else
					{
						openForm.Activate();
					}
				}
			}
		}

		private void selectInstituteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmSelectInstitute newForm = new frmSelectInstitute();
			frmSelectInstitute openForm = Application.OpenForms["frmSelectInstitute"] as frmSelectInstitute;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmSendMail newForm = new frmSendMail();
			frmSendMail openForm = Application.OpenForms["frmSendMail"] as frmSendMail;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void governmentToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			rptTrialBalanceGovt newForm = new rptTrialBalanceGovt();
			rptTrialBalanceGovt openForm = Application.OpenForms["rptTrialBalanceGovt"] as rptTrialBalanceGovt;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		private void managementToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			rptTrialBalanceMangement newForm = new rptTrialBalanceMangement();
			rptTrialBalanceMangement openForm = Application.OpenForms["rptTrialBalanceMangement"] as rptTrialBalanceMangement;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}

		/// <summary>
		/// Exit asks all forms to close and ends the message loop; unlike the logout handler, it
		/// starts no new instance.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Sets the close-year menu item from the AcademicYearInfo flags, checked in priority
		/// order. An old year disables the item and keeps its current text. A closed year relabels
		/// it to reopen and enables it only for the latest year. An open year relabels it to wind
		/// up and does not touch Enabled.
		/// </summary>
		public void MenuTextChangeAccordingToAccYear()
		{
			if (AcademicYearInfo._oldYear)
			{
				closeAcademicYearToolStripMenuItem.Enabled = false;
			}
			else if (AcademicYearInfo._closed)
			{
				closeAcademicYearToolStripMenuItem.Text = "ReOpen Academic Year";
				// The latest year id is compared as text with _academicYearId. For example, if
				// AcademicYearViewlatest returns 5 and the current id is "5", the item is enabled,
				// while "4" disables it, so only the most recent closed year can be reopened.
				if (accsp.AcademicYearViewlatest().ToString() == AcademicYearInfo._academicYearId)
				{
					closeAcademicYearToolStripMenuItem.Enabled = true;
				}
				else
				{
					closeAcademicYearToolStripMenuItem.Enabled = false;
				}
			}
			else
			{
				// Enabled is not set in this branch, so the item keeps whatever Enabled value an
				// earlier call or the designer left.
				closeAcademicYearToolStripMenuItem.Text = "Windup Academic Year";
			}
		}

		private void closeAcademicYearToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Government variant of the income statement, opened directly.
		/// incomeExpenditureStatementToolStripMenuItem_Click opens rptIncome only while this item
		/// is hidden.
		/// </summary>
		private void governmentToolStripMenuItem6_Click(object sender, EventArgs e)
		{
			rptIncomeGovt newForm = new rptIncomeGovt();
			rptIncomeGovt openForm = Application.OpenForms["rptIncomeGovt"] as rptIncomeGovt;
			if (openForm == null)
			{
				newForm.MdiParent = this;
				newForm.Show();
			}
			else
			{
				newForm.MdiParent = this;
				if (openForm.WindowState == FormWindowState.Minimized)
				{
					openForm.WindowState = FormWindowState.Normal;
				}
				else
				{
					openForm.Activate();
				}
			}
		}
	}
}
