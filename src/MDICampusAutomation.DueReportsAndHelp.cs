/*
 * Opens report and about windows as MDI children of this main window from menu clicks, reusing any
 * instance already listed in Application.OpenForms under the form's name instead of showing a
 * second copy. When one is found, a minimized window is restored to normal size and any other is
 * activated. Other handlers start the database restore and open the compiled help file with
 * hh.exe, and a timer tick tags every titled child caption with " [Demo]". Dispose releases the
 * designer's component container before the base form's resources.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class MDICampusAutomation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each report handler below follows the same steps as this one and differs only in the
        /// form type and the name looked up, so a change to the reuse rule has to be repeated in
        /// each of them.
        /// </summary>
        private void managementToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            rptIncomeManagement objIncome = new rptIncomeManagement();
            // The OpenForms indexer matches on the form's Name and yields null when nothing
            // matches. The as cast also yields null if a form of another type holds that name,
            // which sends control to the show branch.
            rptIncomeManagement isfrmOpen = System.Windows.Forms.Application.OpenForms["rptIncomeManagement"] as rptIncomeManagement;
            if (isfrmOpen == null)
            {
                objIncome.MdiParent = this;
                objIncome.Show();
            }
            else
            {
                // In this branch the newly created instance is given the parent but never shown,
                // so only the window that was already open becomes visible to the user.
                objIncome.MdiParent = this;
                // Setting WindowState to Normal is what restores a minimized MDI child. Activate
                // is used only for a window that is already visible, to bring it to the front.
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }
        /// <summary>
        /// Opens the vehicle fee dues report with the same find-or-show steps.
        /// </summary>
        private void vehicleFeeCollectionDuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptVehicleFeeCollectionDues objvehicle = new rptVehicleFeeCollectionDues();
            rptVehicleFeeCollectionDues isfrmOpen = System.Windows.Forms.Application.OpenForms["rptVehicleFeeCollectionDues"] as rptVehicleFeeCollectionDues;
            if (isfrmOpen == null)
            {
                objvehicle.MdiParent = this;
                objvehicle.Show();
            }
            else
            {
                objvehicle.MdiParent = this;
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }

        private void transportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void courseFeeDueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptCourseFeeDueList objcourse = new rptCourseFeeDueList();
            rptCourseFeeDueList isfrmOpen = System.Windows.Forms.Application.OpenForms["rptCourseFeeDueList"] as rptCourseFeeDueList;
            if (isfrmOpen == null)
            {
                objcourse.MdiParent = this;
                objcourse.Show();
            }
            else
            {
                objcourse.MdiParent = this;
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }

        private void hostelFeeDueListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptHostelFeeDueList objhostel = new rptHostelFeeDueList();
            rptHostelFeeDueList isfrmOpen = System.Windows.Forms.Application.OpenForms["rptHostelFeeDueList"] as rptHostelFeeDueList;
            if (isfrmOpen == null)
            {
                objhostel.MdiParent = this;
                objhostel.Show();
            }
            else
            {
                objhostel.MdiParent = this;
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }

        private void govToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptGovernmentDayBook objgdaybook = new rptGovernmentDayBook();
            rptGovernmentDayBook isfrmOpen = System.Windows.Forms.Application.OpenForms["rptGovernmentDayBook"] as rptGovernmentDayBook;
            if (isfrmOpen == null)
            {
                objgdaybook.MdiParent = this;
                objgdaybook.Show();
            }
            else
            {
                objgdaybook.MdiParent = this;
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }

        private void managementToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            rptManagementDayBook objmangeday = new rptManagementDayBook();
            rptManagementDayBook isfrmOpen = System.Windows.Forms.Application.OpenForms["rptManagementDayBook"] as rptManagementDayBook;
            if (isfrmOpen == null)
            {
                objmangeday.MdiParent = this;
                objmangeday.Show();
            }
            else
            {
                objmangeday.MdiParent = this;
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }

        /// <summary>
        /// All of the restore work is done by RestoreDatabase; this handler adds nothing around the
        /// call.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreDatabase();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file must sit beside the executable, because its path is built from
            // Application.StartupPath. hh.exe is the Windows HTML Help viewer for .chm files, and
            // Process.Start throws if the viewer cannot be started.
            System.Diagnostics.Process.Start("hh.exe", System.IO.Path.Combine(Application.StartupPath, "a2ZCampusHelp.chm"));
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAboutUs frmaboutus = new frmAboutUs();
            frmAboutUs isfrmOpen = System.Windows.Forms.Application.OpenForms["frmAboutUs"] as frmAboutUs;
            if (isfrmOpen == null)
            {
                frmaboutus.MdiParent = this;
                frmaboutus.Show();
            }
            else
            {
                frmaboutus.MdiParent = this;
                if (isfrmOpen.WindowState == FormWindowState.Minimized)
                {
                    isfrmOpen.WindowState = FormWindowState.Normal;
                }
                else
                {
                    isfrmOpen.Activate();
                }
            }
        }

        /// <summary>
        /// Runs on each tick of timer1 and walks the children of the form held in MdiObt, which
        /// need not be this instance's own MdiChildren.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Form chldfrm;
            foreach (Form frm in MDICampusAutomation.MdiObt.MdiChildren)
            {
                chldfrm = frm;
                // Children with an empty caption are skipped, so none of them ends up with a
                // caption that is only the tag.
                if (chldfrm.Text.Length > 0)
                {
                    // This suffix test keeps the tag from piling up across ticks. A child titled
                    // "Hostel Fee Due List" becomes "Hostel Fee Due List [Demo]" on the first tick
                    // and is left unchanged afterwards.
                    if (!chldfrm.Text.EndsWith(" [Demo]"))
                    {
                        chldfrm.Text = chldfrm.Text + " [Demo]";
                    }
                }
            }
        }
    /// <summary>
    /// Releases the designer-created components only when disposing is true, that is, on an
    /// explicit Dispose rather than during finalization. It then lets the base form release its
    /// handle and child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
