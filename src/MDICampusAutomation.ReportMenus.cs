/*
 * Menu click handlers on the MDI parent form that open data-entry, settings and report child
 * windows. Nearly every handler follows one routine: look the window up in Application.OpenForms
 * by name, cast it with as, and if nothing is found, attach a new instance to this form as MDI
 * parent and show it. If one is found, restore it when minimized or otherwise bring it to the
 * front. A few handlers open their window only when a flag from the first row of
 * SettingsSP.SettingsViewAll is set, or only when certain other menu items are hidden. The
 * handlers keep no state of their own between clicks beyond the open forms and the menu items'
 * Visible flags.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class MDICampusAutomation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the prospectus sale entry window as a single instance inside this MDI parent, so
        /// repeated clicks reuse the open window instead of stacking copies.
        /// </summary>
        private void prospectusSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProspectusSale ObjForm = new frmProspectusSale();
            // OpenForms is indexed by each form's Name property, not by its class, so this key
            // must equal the Name of frmProspectusSale. The as cast also turns a same-named form
            // of another type into null. In either case the lookup misses, and a new window opens
            // on every click.
            frmProspectusSale formObject =
                Application.OpenForms["frmProspectusSale"] as frmProspectusSale;

            if (formObject == null)
            {
                // Setting MdiParent before Show places the window inside this form's MDI client
                // area. The assignment throws ArgumentException if this form is not an MDI
                // container.
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                // A minimized child is only restored to Normal here and is not also activated. A
                // window that was maximized before it was minimized comes back at normal size.
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    // Activate brings an already visible child to the front and gives it focus,
                    // without changing its size or state.
                    formObject.Activate(); 
                }
            }
        }

        private void reAdmissionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the student readmission entry window with the same single-instance routine. Of the
        /// two readmission handlers on this form, this is the one with a body.
        /// </summary>
        private void reAdmissionToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmStudentReadmission ObjForm = new frmStudentReadmission();
            // Three outcomes: nothing named frmStudentReadmission is open, so a new child is
            // shown; one is open but minimized, so it is restored; one is open and not minimized,
            // so it is activated.
            frmStudentReadmission formObject =
                Application.OpenForms["frmStudentReadmission"] as frmStudentReadmission;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the course and semester master window once. The key matches the class name
        /// spelling exactly, so the lookup works only if the form's Name is spelled the same way.
        /// </summary>
        private void courseMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCourseSemestarMaster ObjForm = new frmCourseSemestarMaster();
            frmCourseSemestarMaster formObject =
                Application.OpenForms["frmCourseSemestarMaster"] as frmCourseSemestarMaster;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the settings window once; later clicks restore or focus it. The payment, receipt
        /// and attendance handlers below read their flags through SettingsSP on every click and
        /// cache nothing from earlier clicks.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSettings ObjForm = new frmSettings();
            frmSettings formObject =
                Application.OpenForms["frmSettings"] as frmSettings;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the vehicle leaving entry window. A closed form drops out of
        /// Application.OpenForms, so the next click after closing builds and shows a new one.
        /// </summary>
        private void vehicleLeavingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehicleLeaving ObjForm = new frmVehicleLeaving();
            frmVehicleLeaving formObject =
                Application.OpenForms["frmVehicleLeaving"] as frmVehicleLeaving;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Differs from the other handlers in two ways. It builds a new form only after the lookup
        /// misses. When a copy is already open, it calls Activate without first restoring it from
        /// Minimized, as the others do.
        /// </summary>
        private void changePasswordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmChangePassword check = Application.OpenForms["frmChangePassword"] as frmChangePassword;
            if (check == null)
            {
                // Created only on a miss, so the password form's constructor runs only when a
                // window is actually shown.
                frmChangePassword frmChange = new frmChangePassword();
                frmChange.MdiParent = this;
                frmChange.Show();
            }
            else
            {
                check.Activate();
            }
        }

        /// <summary>
        /// Opens the department report as a single MDI child; no settings or menu state is checked
        /// first.
        /// </summary>
        private void departmentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptDepartment ObjForm = new rptDepartment();
            rptDepartment formObject =
                Application.OpenForms["rptDepartment"] as rptDepartment;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the student discipline report. The type name and lookup key both use the spelling
        /// rptStudentDicipline, and they must stay identical for reuse to work.
        /// </summary>
        private void disciplineToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            rptStudentDicipline ObjForm = new rptStudentDicipline();
            rptStudentDicipline formObject =
                Application.OpenForms["rptStudentDicipline"] as rptStudentDicipline;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the subject report with the shared open-or-reuse routine.
        /// </summary>
        private void subjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSubject ObjForm = new rptSubject();
            rptSubject formObject =
                Application.OpenForms["rptSubject"] as rptSubject;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the payment register only when the boolean at column index 3 of the first settings
        /// row is false. When it is true, the click does nothing at all: no window opens and no
        /// menu item changes.
        /// </summary>
        private void paymentRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Settings are fetched on every click, so the handler always acts on the currently
            // stored value rather than one read when the menu was built.
            SettingsSP ObjSPS = new SettingsSP();
            DataTable dtblSettings = new DataTable();
            dtblSettings = ObjSPS.SettingsViewAll();

            // Rows[0] throws IndexOutOfRangeException if the settings table is empty.
            // Boolean.Parse accepts only True or False text (any case, surrounding spaces
            // allowed), so a DBNull cell, whose ToString is empty, or any other text throws
            // FormatException. Example: a cell holding "False" parses to false, the negation is
            // true, and the register opens.
            if (!Boolean.Parse(dtblSettings.Rows[0].ItemArray[3].ToString()))
            {
                // The management and government register items are hidden on every click while the
                // flag is false, before the window check, so they stay hidden even when the
                // register is already open. None of these handlers makes them visible again.
                this.managementRegisterToolStripMenuItem.Visible = false;
                this.governmentRegisterToolStripMenuItem.Visible = false;
                rptPaymentRegister ObjForm = new rptPaymentRegister();
                rptPaymentRegister formObject =
                    Application.OpenForms["rptPaymentRegister"] as rptPaymentRegister;

                if (formObject == null)
                {
                    ObjForm.MdiParent = this;
                    ObjForm.Show();
                }
                else
                {
                    ObjForm.MdiParent = this;
                    if (formObject.WindowState == FormWindowState.Minimized)
                    {
                        formObject.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        formObject.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same column index 3 flag as the payment register: false opens the receipt
        /// register, and true makes the click do nothing. Unlike the payment handler, this one
        /// leaves menu item visibility unchanged.
        /// </summary>
        private void receiptRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SettingsSP ObjSPS = new SettingsSP();
            DataTable dtblSettings = new DataTable();
            dtblSettings = ObjSPS.SettingsViewAll();

            // Fails the same way as the payment handler: an empty table or a cell that is not True
            // or False text throws before any window is touched.
            if (!Boolean.Parse(dtblSettings.Rows[0].ItemArray[3].ToString()))
            {
                rptReceiptRegister ObjForm = new rptReceiptRegister();
                rptReceiptRegister formObject =
                    Application.OpenForms["rptReceiptRegister"] as rptReceiptRegister;

                if (formObject == null)
                {
                    ObjForm.MdiParent = this;
                    ObjForm.Show();
                }
                else
                {
                    ObjForm.MdiParent = this;
                    if (formObject.WindowState == FormWindowState.Minimized)
                    {
                        formObject.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        formObject.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the management payment register directly, with no settings check. Its menu item is
        /// one of the two the payment register handler hides while the column index 3 flag is
        /// false.
        /// </summary>
        private void managementRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptPaymentManagementRegister ObjForm = new rptPaymentManagementRegister();
            rptPaymentManagementRegister formObject =
                Application.OpenForms["rptPaymentManagementRegister"] as rptPaymentManagementRegister;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the government payment register directly. Its menu item is the other one hidden by
        /// the payment register handler, so this runs only while that item is still shown.
        /// </summary>
        private void governmentRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptPaymentGovtRegister ObjForm = new rptPaymentGovtRegister();
            rptPaymentGovtRegister formObject =
                Application.OpenForms["rptPaymentGovtRegister"] as rptPaymentGovtRegister;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the staff discipline report with the shared routine. Its key differs from the
        /// student discipline report's, so both can be open side by side.
        /// </summary>
        private void staffDisciplineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStaffDiscipline ObjForm = new rptStaffDiscipline();
            rptStaffDiscipline formObject =
                Application.OpenForms["rptStaffDiscipline"] as rptStaffDiscipline;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the cost centre register only while governmentToolStripMenuItem4 reports Visible
        /// as false; when it reports true, the click does nothing. This gate reads the menu item,
        /// not the settings table.
        /// </summary>
        private void costCentreRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.governmentToolStripMenuItem4.Visible == false)
            {
                rptCostCentre ObjForm = new rptCostCentre();
                rptCostCentre formObject =
                    Application.OpenForms["rptCostCentre"] as rptCostCentre;

                if (formObject == null)
                {
                    ObjForm.MdiParent = this;
                    ObjForm.Show();
                }
                else
                {
                    ObjForm.MdiParent = this;
                    if (formObject.WindowState == FormWindowState.Minimized)
                    {
                        formObject.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        formObject.Activate();
                    }
                }
            }
        }

        private void reportsToolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Report counterpart of the prospectus sale entry window. The two keys differ
        /// (rptProspectusSale versus frmProspectusSale), so the entry window and the report can be
        /// open at the same time.
        /// </summary>
        private void prospectusSaleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptProspectusSale ObjForm = new rptProspectusSale();
            rptProspectusSale formObject =
                Application.OpenForms["rptProspectusSale"] as rptProspectusSale;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the combined contra register only when both governmentToolStripMenuItem and
        /// managementToolStripMenuItem have Visible false. If either one is visible, the click does
        /// nothing.
        /// </summary>
        private void contraRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.governmentToolStripMenuItem.Visible == false && this.managementToolStripMenuItem.Visible == false)
            {
                rptContra ObjForm = new rptContra();
                rptContra formObject =
                    Application.OpenForms["rptContra"] as rptContra;

                if (formObject == null)
                {
                    ObjForm.MdiParent = this;
                    // A new window is started through Showsss with "NA" rather than Show. The
                    // government and management contra handlers pass "Government" and "Management"
                    // to the same-named method on their own forms.
                    ObjForm.Showsss("NA");
                }
                else
                {
                    // When a copy is already open, Showsss is not called again; the existing
                    // window is only restored or activated, so the string argument applies only to
                    // the first open.
                    ObjForm.MdiParent = this;
                    if (formObject.WindowState == FormWindowState.Minimized)
                    {
                        formObject.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        formObject.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the government contra register, with no visibility gate. It is reused by the key
        /// rptContraGovt, separate from the combined and management contra windows.
        /// </summary>
        private void governmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptContraGovt ObjForm = new rptContraGovt();
            rptContraGovt formObject =
                Application.OpenForms["rptContraGovt"] as rptContraGovt;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                // Starts the window through Showsss with "Government"; a later click on an open
                // copy skips this call.
                ObjForm.Showsss("Government");
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the management contra register through Showsss with "Management". There is no
        /// gate, and it follows the same reuse rules as the government variant.
        /// </summary>
        private void managementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptContraManagement ObjForm = new rptContraManagement();
            rptContraManagement formObject =
                Application.OpenForms["rptContraManagement"] as rptContraManagement;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Showsss("Management");
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the staff attendance report. It is separate from the student attendance reports
        /// below, so opening one never restores or activates the other.
        /// </summary>
        private void staffAttendanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStaffAttendance ObjForm = new rptStaffAttendance();
            rptStaffAttendance formObject =
                Application.OpenForms["rptStaffAttendance"] as rptStaffAttendance;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the management receipt register with no settings check. None of these handlers
        /// changes its menu item's visibility, unlike the management payment register's.
        /// </summary>
        private void managementToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptReceiptManagementRegister ObjForm = new rptReceiptManagementRegister();
            rptReceiptManagementRegister formObject =
                Application.OpenForms["rptReceiptManagementRegister"] as rptReceiptManagementRegister;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the government receipt register with no settings check. It is keyed separately
        /// from the government payment register, so the two can be open together.
        /// </summary>
        private void governmentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptReceiptGovtRegister ObjForm = new rptReceiptGovtRegister();
            rptReceiptGovtRegister formObject =
                Application.OpenForms["rptReceiptGovtRegister"] as rptReceiptGovtRegister;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the phone register report with the shared open-or-reuse routine.
        /// </summary>
        private void phoneRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptPhoneRegister ObjForm = new rptPhoneRegister();
            rptPhoneRegister formObject =
                Application.OpenForms["rptPhoneRegister"] as rptPhoneRegister;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the hostel list report. The hostel list, students, staff, vacature and fee
        /// collection reports each use their own key, so any combination of them can be open at
        /// once.
        /// </summary>
        private void hostelListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptHostelList ObjForm = new rptHostelList();
            rptHostelList formObject =
                Application.OpenForms["rptHostelList"] as rptHostelList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Chooses between two attendance reports using the boolean at column index 5 of the first
        /// settings row: true opens rptStudentAttendance and false opens
        /// rptStudentSubjectwiseAttendance. Each report is looked up under its own key, so if the
        /// setting changes while one is open, the next click opens the other alongside it.
        /// </summary>
        private void attendanceToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SettingsSP ObjSPS = new SettingsSP();
            DataTable dtblSettings = new DataTable();
            dtblSettings = ObjSPS.SettingsViewAll();

            // Fails like the register handlers: an empty settings table or a non-boolean cell
            // throws before either report is created. Example: cell text "true" parses to true and
            // takes the first branch.
            if (Boolean.Parse(dtblSettings.Rows[0].ItemArray[5].ToString()))
            {
                rptStudentAttendance ObjForm = new rptStudentAttendance();
                rptStudentAttendance formObject =
                    Application.OpenForms["rptStudentAttendance"] as rptStudentAttendance;

                if (formObject == null)
                {
                    ObjForm.MdiParent = this;
                    ObjForm.Show();
                }
                else
                {
                    ObjForm.MdiParent = this;
                    if (formObject.WindowState == FormWindowState.Minimized)
                    {
                        formObject.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        formObject.Activate();
                    }
                }
            }
            else
            {
                // The subject-wise report, used whenever the column index 5 flag parses to false;
                // otherwise the same reuse steps as the first branch.
                rptStudentSubjectwiseAttendance ObjForm = new rptStudentSubjectwiseAttendance();
                rptStudentSubjectwiseAttendance formObject =
                    Application.OpenForms["rptStudentSubjectwiseAttendance"] as rptStudentSubjectwiseAttendance;

                if (formObject == null)
                {
                    ObjForm.MdiParent = this;
                    ObjForm.Show();
                }
                else
                {
                    ObjForm.MdiParent = this;
                    if (formObject.WindowState == FormWindowState.Minimized)
                    {
                        formObject.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        formObject.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the staff list report as a single MDI child. The handler name is spelled
        /// stallList, and the report type is rptStaffList.
        /// </summary>
        private void stallListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStaffList ObjForm = new rptStaffList();
            rptStaffList formObject =
                Application.OpenForms["rptStaffList"] as rptStaffList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the visitors enquiry report with the shared routine, keyed on rptVisitorsEnquiry.
        /// </summary>
        private void visitorsEnquieryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptVisitorsEnquiry ObjForm = new rptVisitorsEnquiry();
            rptVisitorsEnquiry formObject =
                Application.OpenForms["rptVisitorsEnquiry"] as rptVisitorsEnquiry;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the hostel students report. Only one copy exists at a time; later clicks restore
        /// or focus it.
        /// </summary>
        private void hostelStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptHostelStudents ObjForm = new rptHostelStudents();
            rptHostelStudents formObject =
                Application.OpenForms["rptHostelStudents"] as rptHostelStudents;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the class-wise student report from the class register menu item.
        /// </summary>
        private void classRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptStudentClassWise ObjForm = new rptStudentClassWise();
            rptStudentClassWise formObject =
                Application.OpenForms["rptStudentClassWise"] as rptStudentClassWise;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the old staff list report. Its key differs from rptStaffList, so it can be open
        /// together with the current staff list.
        /// </summary>
        private void exStaffListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptOldStaffList ObjForm = new rptOldStaffList();
            rptOldStaffList formObject =
                Application.OpenForms["rptOldStaffList"] as rptOldStaffList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the hostel staffs report with the shared open-or-reuse routine.
        /// </summary>
        private void hostelStaffsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptHostelStaffs ObjForm = new rptHostelStaffs();
            rptHostelStaffs formObject =
                Application.OpenForms["rptHostelStaffs"] as rptHostelStaffs;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Handler for toolStripMenuItem1; it opens the hostel vacature report as a single MDI
        /// child.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptHostelVacature ObjForm = new rptHostelVacature();
            rptHostelVacature formObject =
                Application.OpenForms["rptHostelVacature"] as rptHostelVacature;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }
   
        /// <summary>
        /// Opens the exam list report, keyed on rptExamList.
        /// </summary>
        private void examListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptExamList ObjForm = new rptExamList();
            rptExamList formObject =
                Application.OpenForms["rptExamList"] as rptExamList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
       }

       private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the readmitted students report. Its key differs from the readmission entry
        /// window's, so the entry form and the report can be open together.
        /// </summary>
        private void readmissionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptReAdmittedStudents ObjForm = new rptReAdmittedStudents();
            rptReAdmittedStudents formObject =
                Application.OpenForms["rptReAdmittedStudents"] as rptReAdmittedStudents;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }

        }

        /// <summary>
        /// Opens the TC issue pending list report with the shared routine.
        /// </summary>
        private void tCIssuePendingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptTCIssuePendingList ObjForm = new rptTCIssuePendingList();
            rptTCIssuePendingList formObject =
                Application.OpenForms["rptTCIssuePendingList"] as rptTCIssuePendingList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }

        }

        /// <summary>
        /// Opens the hostel fee collection report. Unlike the payment and receipt registers, it has
        /// no settings check.
        /// </summary>
        private void hostelFeeCollectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptHostelFeeCollection ObjForm = new rptHostelFeeCollection();
            rptHostelFeeCollection formObject =
                Application.OpenForms["rptHostelFeeCollection"] as rptHostelFeeCollection;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the student qualification report, restoring or focusing an existing copy instead
        /// of opening a second one.
        /// </summary>
        private void qualificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStudentQualification ObjForm = new rptStudentQualification();
            rptStudentQualification formObject =
                Application.OpenForms["rptStudentQualification"] as rptStudentQualification;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the student documents report with the shared open-or-reuse routine.
        /// </summary>
        private void documentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStudentDocuments ObjForm = new rptStudentDocuments();
            rptStudentDocuments formObject =
                Application.OpenForms["rptStudentDocuments"] as rptStudentDocuments;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the vehicle vacature report. It is keyed apart from the vehicle leaving and
        /// vehicle list windows, so all three can be open at once.
        /// </summary>
        private void vehicleVacatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptVehicleVacature ObjForm = new rptVehicleVacature();
            rptVehicleVacature formObject =
                Application.OpenForms["rptVehicleVacature"] as rptVehicleVacature;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the vehicle list report. The key rptVehileList matches the type name's spelling,
        /// and the reuse check depends on that match.
        /// </summary>
        private void vehicleListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptVehileList ObjForm = new rptVehileList();
            rptVehileList formObject =
                Application.OpenForms["rptVehileList"] as rptVehileList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }

        }

        private void progressCardToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the current student list report. It is separate from the old student list, so the
        /// two do not reuse each other's window.
        /// </summary>
        private void studentlistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStudentList ObjForm = new rptStudentList();
            rptStudentList formObject =
                Application.OpenForms["rptStudentList"] as rptStudentList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the course semester syllabus report, keyed on rptCourseSemSyllabus.
        /// </summary>
        private void courseSyllabusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptCourseSemSyllabus ObjForm = new rptCourseSemSyllabus();
            rptCourseSemSyllabus formObject =
                Application.OpenForms["rptCourseSemSyllabus"] as rptCourseSemSyllabus;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the fee structure report as a single MDI child, with no settings check.
        /// </summary>
        private void feeStructureToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptFeeStructure ObjForm = new rptFeeStructure();
            rptFeeStructure formObject =
                Application.OpenForms["rptFeeStructure"] as rptFeeStructure;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the journal register report. The key and type share the spelling rptJournelReport,
        /// which the lookup depends on.
        /// </summary>
        private void journalRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptJournelReport ObjForm = new rptJournelReport();
            rptJournelReport formObject =
                Application.OpenForms["rptJournelReport"] as rptJournelReport;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }

        /// <summary>
        /// Opens the old student list report. A minimized copy is restored to Normal, and a visible
        /// one is brought to the front.
        /// </summary>
        private void oldStudentListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptOldStudentList ObjForm = new rptOldStudentList();
            rptOldStudentList formObject =
                Application.OpenForms["rptOldStudentList"] as rptOldStudentList;

            if (formObject == null)
            {
                ObjForm.MdiParent = this;
                ObjForm.Show();
            }
            else
            {
                ObjForm.MdiParent = this;
                if (formObject.WindowState == FormWindowState.Minimized)
                {
                    formObject.WindowState = FormWindowState.Normal;
                }
                else
                {
                    formObject.Activate();
                }
            }
        }
    }
}
