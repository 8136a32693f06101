/*
 * Sets which items of the main MDI window's menu are enabled or visible, and opens child windows
 * from menu clicks. The state methods read counts and rows from InstituteSP, SettingsSP, UserSP
 * and the accsp field, then set Enabled or Visible on the designer-created menu items.
 * DisableAllMenusAtLoad switches the top-level module menus off, and EnableMenusForAdmin,
 * EnableMenusForaRole or EnableMenusForaRoleInLogin switch chosen ones back on. Apart from two
 * academic-year items, the role methods only ever enable, so they depend on that earlier reset.
 * DisableMenuItemAccordingToSettings also stores a settings flag in _AccountType for the rest of
 * the form. Most click handlers look up an open window by form name in Application.OpenForms, then
 * either show a new MDI child or restore the existing one; the two discipline handlers match child
 * captions instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class MDICampusAutomation : Form
    {

        /// <summary>
        /// Switches on the dropdown items of each module, plus the institute and academic year
        /// items. It never switches anything off, so any item not listed keeps whatever state an
        /// earlier call left. It also leaves the top-level module menus alone. In Windows Forms a
        /// dropdown cannot be opened while its parent item is disabled, so these items only become
        /// reachable after EnableMenusForAdmin or EnableMenusForaRole enables their parents.
        /// </summary>
        public void EnableInnerMenus()
        {
            createInstituteToolStripMenuItem.Enabled = true;
            accademicYearToolStripMenuItem.Enabled = true;

            // Select Institute is enabled only when the academic year count is above one. With 2
            // years the item turns on. With 1 or 0 the if is skipped and the item keeps its
            // earlier state rather than being disabled, unlike EnableOrDesable, which sets it
            // false in that case.
            decimal AcaYearCount = accsp.AcademicYearCount();
            if (AcaYearCount > 1)
            {
                selectInstituteToolStripMenuItem.Enabled = true;
            }

            editInstituteToolStripMenuItem.Enabled = true;
            

            settingsToolStripMenuItem.Enabled = true;
            backUpRestoreToolStripMenuItem.Enabled = true;
            restoreToolStripMenuItem.Enabled = true;
            departmentMasterToolStripMenuItem.Enabled = true;
            courseMasterToolStripMenuItem.Enabled = true;
            subjectMasterToolStripMenuItem.Enabled = true;
            semesterSubjectMasterToolStripMenuItem.Enabled = true;
            
            
            reportsToolStripMenuItem.Enabled = true;
            
            // Each numbered field, such as reportsToolStripMenuItem1 or
            // registrationToolStripMenuItem1, is a separate designer item. Enabling one leaves the
            // items with the same base name untouched, so the suffix decides which entry a line
            // changes.
            registrationToolStripMenuItem.Enabled = true;
            classRegisterToolStripMenuItem.Enabled = true;
            attendanceToolStripMenuItem.Enabled = true;
            promotionToolStripMenuItem.Enabled = true;
            terminationToolStripMenuItem.Enabled = true;
            yearOutToolStripMenuItem.Enabled = true;
            reAdmissionToolStripMenuItem.Enabled = true;
            disciplineToolStripMenuItem.Enabled = true;
            cCGenerationToolStripMenuItem.Enabled = true;
            iDCardGenerationToolStripMenuItem.Enabled = true;
            tCToolStripMenuItem.Enabled = true;
            reportsToolStripMenuItem1.Enabled = true;

            
            registrationToolStripMenuItem1.Enabled = true;
            attendanceToolStripMenuItem1.Enabled = true;
            disciplineToolStripMenuItem1.Enabled = true;
            reportsToolStripMenuItem2.Enabled = true;


            
            prospectusSaleToolStripMenuItem.Enabled = true;
            visitorsToolStripMenuItem.Enabled = true;
            phoneRegisterToolStripMenuItem.Enabled = true;
            calanderPlanningToolStripMenuItem.Enabled = true;
            remindersToolStripMenuItem.Enabled = true;
            reportsToolStripMenuItem3.Enabled = true;

            

            examMasterToolStripMenuItem.Enabled = true;
            gradeMasterToolStripMenuItem.Enabled = true;
            examMarkEntryToolStripMenuItem.Enabled = true;
            prospectusSaleToolStripMenuItem.Enabled = true;
            remindersToolStripMenuItem.Enabled = true;
            reportsToolStripMenuItem4.Enabled = true;


            feeHeadToolStripMenuItem.Enabled = true;
            currencyCreationToolStripMenuItem.Enabled = true;
            feeStructureToolStripMenuItem.Enabled = true;
            feeCollectionToolStripMenuItem.Enabled = true;
            feeRefundToolStripMenuItem.Enabled = true;
            reportsToolStripMenuItem5.Enabled = true;

            mastersToolStripMenuItem.Enabled = true;
            leavingToolStripMenuItem.Enabled = true;
            feeCollectionToolStripMenuItem1.Enabled = true;
            reportsToolStripMenuItem6.Enabled = true;

            vehicleMasterToolStripMenuItem.Enabled = true;
            vehicleLeavingToolStripMenuItem.Enabled = true;
            vehicleFeeCollectionToolStripMenuItem.Enabled = true;
            reportsToolStripMenuItem7.Enabled = true;

            accountGroupToolStripMenuItem.Enabled = true;
            accountToolStripMenuItem.Enabled = true;
            receiptToolStripMenuItem.Enabled = true;
            paymentToolStripMenuItem.Enabled = true;
            contraToolStripMenuItem.Enabled = true;
            journelToolStripMenuItem.Enabled = true;

            reportsToolStripMenuItem8.Enabled = true;

            // User creation and role settings are enabled for every caller of this method,
            // including after a role login, because this method does not consult the UserSP
            // privileges.
            userCreationToolStripMenuItem.Enabled = true;
            roleAndPrivilageSettingsToolStripMenuItem.Enabled = true;

        }

        /// <summary>
        /// Shows or hides nine pairs of management and government items according to a flag in the
        /// first row returned by SettingsSP.SettingsViewAll, and copies the flag into _AccountType.
        /// When the table has no rows nothing is touched, so both the visibility and _AccountType
        /// keep their previous values.
        /// </summary>
        public void DisableMenuItemAccordingToSettings()
        {
            DataTable dtbl6 = new DataTable();
            SettingsSP spsettings = new SettingsSP();
            dtbl6 = spsettings.SettingsViewAll();
            if (dtbl6.Rows.Count != 0)
            {
                // The flag is the fourth column (index 3) of the first row, read by position, so
                // reordering the columns that SettingsViewAll returns changes which value is used.
                // Boolean.Parse accepts only the text True or False, ignoring case and surrounding
                // spaces; any other text throws FormatException.
                if((bool)Boolean.Parse((dtbl6.Rows[0].ItemArray[3].ToString())))
                {
                    governmentToolStripMenuItem.Visible = true;
                    managementToolStripMenuItem.Visible = true;

                    managementRegisterToolStripMenuItem.Visible = true;
                    governmentRegisterToolStripMenuItem.Visible = true;

                    managementToolStripMenuItem1.Visible = true;
                    governmentToolStripMenuItem1.Visible = true;

                    managementToolStripMenuItem2.Visible = true;
                    governmentToolStripMenuItem2.Visible = true;

                    manageToolStripMenuItem.Visible = true;
                    governmentToolStripMenuItem3.Visible = true;

                    managementToolStripMenuItem3.Visible = true;
                    governmentToolStripMenuItem4.Visible = true;

                    governmentToolStripMenuItem5.Visible = true;
                    managementToolStripMenuItem4.Visible = true;

                    governmentToolStripMenuItem6.Visible = true;
                    managementToolStripMenuItem5.Visible = true;

                    govToolStripMenuItem.Visible = true;
                    managementToolStripMenuItem6.Visible = true;

                    // _AccountType holds the same flag for other code of the form. It becomes true
                    // only after a row with a true flag has been processed here.
                    _AccountType = true;
                }
                else
                {
                    // Hides the same eighteen items the true branch shows. The two lists must stay
                    // in step, or an item shown in one mode stays visible after the setting
                    // changes.
                    governmentToolStripMenuItem.Visible = false;
                    managementToolStripMenuItem.Visible = false;

                    managementRegisterToolStripMenuItem.Visible = false;
                    governmentRegisterToolStripMenuItem.Visible = false;

                    managementToolStripMenuItem1.Visible = false;
                    governmentToolStripMenuItem1.Visible = false;

                    managementToolStripMenuItem2.Visible = false;
                    governmentToolStripMenuItem2.Visible = false;

                    manageToolStripMenuItem.Visible = false;
                    governmentToolStripMenuItem3.Visible = false;

                    managementToolStripMenuItem3.Visible = false;
                    governmentToolStripMenuItem4.Visible = false;

                    governmentToolStripMenuItem5.Visible = false;
                    managementToolStripMenuItem4.Visible = false;

                    governmentToolStripMenuItem6.Visible = false;
                    managementToolStripMenuItem5.Visible = false;

                    govToolStripMenuItem.Visible = false;
                    managementToolStripMenuItem6.Visible = false;

                    _AccountType = false;
                }
            }
        }
        /// <summary>
        /// This method will enable or disable some menus for easy access
        /// </summary>
        public void EnableOrDesable()
        {
            // Changes only the Select Institute and Create Institute items; the rest of the menu
            // keeps its state. InstituteCount decides which branch runs.
            InstituteSP spins = new InstituteSP();
            decimal Count = spins.InstituteCount();
            // Once an institute exists, the user picks among the years, and creating another
            // from the menu is blocked. With none, only creation is offered.
            if (Count > 0)
            {
                // Example: with 1 institute and 3 academic years, Select Institute is enabled.
                // With 1 institute and 1 year it is disabled. Create Institute is disabled in both
                // cases.
                decimal AcaYearCount = accsp.AcademicYearCount();
                if (AcaYearCount > 1)
                {
                    selectInstituteToolStripMenuItem.Enabled = true;
                }
                else
                    selectInstituteToolStripMenuItem.Enabled = false;
                createInstituteToolStripMenuItem.Enabled = false;
            }
            else
            {
                // When the count is 0 or lower, Select Institute is disabled and Create Institute
                // is enabled, without asking accsp for the academic year count.
                selectInstituteToolStripMenuItem.Enabled = false;
                createInstituteToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the menu for the state before a login. Every top-level module menu, the institute
        /// and academic year items, and the backup, settings, mail and password items are disabled,
        /// as is frmQuickLaunch. Create Institute is the only item this method can set to enabled.
        /// Items it does not name, such as Log Out, keep their state.
        /// </summary>
        public void DisableAllMenusAtLoad()
        {
            InstituteSP spins = new InstituteSP();
            // This is set before the count is read, but both branches below overwrite it, so its
            // final value depends only on the count.
            createInstituteToolStripMenuItem.Enabled = true;
            
            
            decimal Count = spins.InstituteCount();
            // The threshold here is more than one institute, unlike the more-than-zero test in
            // EnableOrDesable. Example: with exactly 1 institute this method takes the else branch
            // and leaves Create Institute enabled, while EnableOrDesable would disable it.
            if (Count > 1)
            {
                decimal AcaYearCount = accsp.AcademicYearCount();
                this.frmQuickLaunch.Enabled = false;
                selectInstituteToolStripMenuItem.Enabled = false;
                createInstituteToolStripMenuItem.Enabled = false;
                accademicYearToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.frmQuickLaunch.Enabled = false;
                selectInstituteToolStripMenuItem.Enabled = false;
                createInstituteToolStripMenuItem.Enabled = true;
                accademicYearToolStripMenuItem.Enabled = false;
            }
            // The top-level module menus are disabled below. Their dropdown items are left as they
            // are, but they cannot be opened until EnableMenusForAdmin or EnableMenusForaRole
            // enables the parent again.
            sendMailToolStripMenuItem.Enabled = false;

            editInstituteToolStripMenuItem.Enabled = false;
            closeAcademicYearToolStripMenuItem.Enabled = false;

            backUpRestoreToolStripMenuItem.Enabled = false;

            settingsToolStripMenuItem.Enabled = false;
            restoreToolStripMenuItem.Enabled = false;

            departmentToolStripMenuItem.Enabled = false;
            studentToolStripMenuItem.Enabled = false;
            staffToolStripMenuItem.Enabled = false;
            frontOfficeToolStripMenuItem.Enabled = false;
            feeToolStripMenuItem.Enabled = false;
            examinationToolStripMenuItem.Enabled = false;
            hostelToolStripMenuItem.Enabled = false;
            transportToolStripMenuItem.Enabled = false;
            accountingToolStripMenuItem.Enabled = false;
            userSettingsToolStripMenuItem.Enabled = false;
            changePasswordToolStripMenuItem1.Enabled=false;
        }

        /// <summary>
        /// Turns on only the Close Academic Year item. DisableAllMenusAtLoad and both role methods
        /// set it off, so it becomes available when this is called after them.
        /// </summary>
        public void CloseAcademicYearEnable()
        {
            closeAcademicYearToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Enables every top-level module menu and the institute, settings, backup, log-out and
        /// password items without consulting UserSP. The dropdown items inside each module are not
        /// touched here; EnableInnerMenus sets those.
        /// </summary>
        public void EnableMenusForAdmin()
        {
            InstituteSP spins = new InstituteSP();
            createInstituteToolStripMenuItem.Enabled = true;
            
            decimal Count = spins.InstituteCount();
            // The choice rests on the institute count, not the academic year count. With 2 or more
            // institutes, Select Institute is on and Create Institute is off; with 0 or 1, Select
            // Institute is off and Create Institute is on.
            if (Count > 1)
            {
                selectInstituteToolStripMenuItem.Enabled = true;
                createInstituteToolStripMenuItem.Enabled = false;
            }
            else
            {
                selectInstituteToolStripMenuItem.Enabled = false;
                createInstituteToolStripMenuItem.Enabled = true;
            }
            accademicYearToolStripMenuItem.Enabled = true;
            editInstituteToolStripMenuItem.Enabled = true;

            backUpRestoreToolStripMenuItem.Enabled = true;
            settingsToolStripMenuItem.Enabled = true;
            // Of the methods here, this is the only one that changes Log Out;
            // DisableAllMenusAtLoad does not turn it off.
            logOuyToolStripMenuItem.Enabled = true;
            restoreToolStripMenuItem.Enabled = true;
            departmentToolStripMenuItem.Enabled = true;
            studentToolStripMenuItem.Enabled = true;
            staffToolStripMenuItem.Enabled = true;
            frontOfficeToolStripMenuItem.Enabled = true;
            feeToolStripMenuItem.Enabled = true;
            examinationToolStripMenuItem.Enabled = true;
            hostelToolStripMenuItem.Enabled = true;
            transportToolStripMenuItem.Enabled = true;
            accountingToolStripMenuItem.Enabled = true;
            userSettingsToolStripMenuItem.Enabled = true;
            changePasswordToolStripMenuItem1.Enabled = true;
        }

         /// <summary>
         /// Enables the top-level menus and dropdown items granted to _UserName. TabNamesofAUser
         /// returns one row per granted menu, with the menu text in column 0. Each row is matched
         /// against every top-level item, and for each match PrivilageOfAUser supplies the granted
         /// dropdown texts. Nothing unmatched is disabled, so the menu must already be reset, for
         /// example by DisableAllMenusAtLoad, or grants from an earlier user remain.
         /// </summary>
         public void EnableMenusForaRole(string _UserName)
         {
             UserSP uspes = new UserSP();
             DataTable dtbl = new DataTable();
             DataTable dtbl2 = new DataTable();
             dtbl = uspes.TabNamesofAUser(_UserName);
             // These two items are switched off before the grants are applied. After this call
             // they are on only if the privilege loop below re-enables them by matching their
             // text.
             accademicYearToolStripMenuItem.Enabled = false;
             closeAcademicYearToolStripMenuItem.Enabled = false;
             foreach (DataRow dr in dtbl.Rows)
             {
                 // The foreach casts each entry of menuStrip.Items to ToolStripMenuItem, so the
                 // strip must hold only that item type; any other kind throws
                 // InvalidCastException.
                 foreach (ToolStripMenuItem toolS in menuStrip.Items)
                 {
                     // Matching is exact and case-sensitive on the displayed Text, with no
                     // trimming. Text that differs only by a space, by case or by an ampersand
                     // mnemonic does not match.
                     if (toolS.Text == dr.ItemArray[0].ToString())
                     {
                         toolS.Enabled = true;
                         // PrivilageOfAUser runs once for each tab row that matches a top-level
                         // item. Example: a user granted 5 matching menus causes 5 privilege
                         // queries, each returning the dropdown item texts in column 0.
                         dtbl2 = uspes.PrivilageOfAUser(_UserName, toolS.Text);
                         foreach (DataRow dr2 in dtbl2.Rows)
                         {
                             // DropDownItems is iterated as ToolStripItem, so separators and other
                             // item kinds in a dropdown are compared by text and cause no cast
                             // error.
                             foreach (ToolStripItem toolS2 in toolS.DropDownItems)
                             {
                                 // The texts are compared without trimming, unlike
                                 // EnableMenusForaRoleInLogin, which trims the item text. An item
                                 // whose text has surrounding spaces is enabled by the login
                                 // variant but not by this one.
                                 if (dr2.ItemArray[0].ToString() == toolS2.Text)
                                     toolS2.Enabled = true;
                             }
                         }
                     }
                 }
             }
         }//public void EnableMenusForaRole(string _UserName)

         /// <summary>
         /// Works like EnableMenusForaRole but applies only the row whose tab name is Institute and
         /// ignores every other granted menu. After it runs, the Institute menu and its granted
         /// dropdown items are the only ones it has enabled, and the academic year and close year
         /// items are forced off.
         /// </summary>
         public void EnableMenusForaRoleInLogin(string _UserName)
         {
             UserSP uspes = new UserSP();
             DataTable dtbl = new DataTable();
             DataTable dtbl2 = new DataTable();
             dtbl = uspes.TabNamesofAUser(_UserName);
             accademicYearToolStripMenuItem.Enabled = false;
             closeAcademicYearToolStripMenuItem.Enabled = false;
             foreach (DataRow dr in dtbl.Rows)
             {
                 // Rows for any tab other than Institute are skipped here, before the menu strip
                 // is scanned, so no privilege query runs for them.
                 if (dr.ItemArray[0].ToString() == "Institute")
                 {
                     foreach (ToolStripMenuItem toolS in menuStrip.Items)
                     {
                         if (toolS.Text == "Institute")
                         {
                             if (toolS.Text == dr.ItemArray[0].ToString())
                             {
                                 toolS.Enabled = true;
                                 dtbl2 = uspes.PrivilageOfAUser(_UserName, toolS.Text);
                                 foreach (DataRow dr2 in dtbl2.Rows)
                                 {
                                     foreach (ToolStripItem toolS2 in toolS.DropDownItems)
                                     {
                                         // Only the menu item text is trimmed. The database value
                                         // is compared as stored, so spaces in the privilege row
                                         // still prevent a match.
                                         if (dr2.ItemArray[0].ToString() == toolS2.Text.Trim())
                                             toolS2.Enabled = true;
                                     }
                                 }
                             }
                         }
                     }
                 }
             }
         }

        /// <summary>
        /// Opens the vehicle master window as an MDI child of this form, or brings forward the one
        /// already open. Application.OpenForms indexed by a string returns an open form whose Name
        /// matches the key, and the as cast yields null when there is none. The key must therefore
        /// match the child form's Name; if it does not, every click opens another copy.
        /// </summary>
        private void vehicleMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehicleMaster VehicleMaster = new frmVehicleMaster();
            frmVehicleMaster frm = System.Windows.Forms.Application.OpenForms["frmVehicleMaster"] as frmVehicleMaster;
            if (frm == null)
            {
                VehicleMaster.MdiParent = this;
                VehicleMaster.Show();
            }
            else
            {
                VehicleMaster.MdiParent = this;
                // A minimized window is restored to Normal, which brings it back into view;
                // otherwise Activate gives it focus and brings it to the front.
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Follows the same lookup-and-restore steps as the vehicle master handler, with
        /// frmCreateInstitute as the key.
        /// </summary>
        private void createInstituteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreateInstitute objInst = new frmCreateInstitute();
            frmCreateInstitute frm = System.Windows.Forms.Application.OpenForms["frmCreateInstitute"] as frmCreateInstitute;
            if (frm == null)
            {
                objInst.MdiParent = this;
                objInst.Show();
            }
            else
            {
                objInst.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// The key frmCalanderPlanning keeps that spelling. It has to equal the form's Name, so
        /// changing the spelling in only one of the two places breaks the lookup.
        /// </summary>
        private void calanderPlanningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCalanderPlanning objInst = new frmCalanderPlanning();
            frmCalanderPlanning frm = System.Windows.Forms.Application.OpenForms["frmCalanderPlanning"] as frmCalanderPlanning;
            if (frm == null)
            {
                objInst.MdiParent = this;
                objInst.Show();
            }
            else
            {
                objInst.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }

        }

        /// <summary>
        /// attendanceToolStripMenuItem1 opens staff attendance (frmStaffAttendance), while
        /// attendanceToolStripMenuItem opens student attendance. The numeric suffix is all that
        /// tells the two handlers apart.
        /// </summary>
        private void attendanceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmStaffAttendance objAtte = new frmStaffAttendance();
            frmStaffAttendance frm = System.Windows.Forms.Application.OpenForms["frmStaffAttendance"] as frmStaffAttendance;
            if (frm == null)
            {
                objAtte.MdiParent = this;
                objAtte.Show();
            }
            else
            {
                objAtte.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// The Currency Creation item opens frmCurrencyMaster, and the lookup key is that form's
        /// name, not the menu item's name.
        /// </summary>
        private void currencyCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCurrencyMaster frmCrcyCrtn = new frmCurrencyMaster();
            frmCurrencyMaster frm = System.Windows.Forms.Application.OpenForms["frmCurrencyMaster"] as frmCurrencyMaster;
            if (frm == null)
            {
                frmCrcyCrtn.MdiParent = this;
                frmCrcyCrtn.Show();
            }
            else
            {
                frmCrcyCrtn.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// frmStaffStudentDiscipline serves both student and staff discipline, so a lookup by form
        /// name could not tell the two windows apart. This handler searches the children of MdiObt
        /// by caption instead.
        /// </summary>
        private void disciplineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool isOpen = false;
            foreach (Form f in MdiObt.MdiChildren)
            {
                // The caption is the identity here: it must equal the Text assigned below. If the
                // form changes its own Text, this search no longer finds it and a second copy
                // opens. The loop does not stop at the first match, so every child with this
                // caption is restored or activated.
                if (f.Text == "Student Discipline")
                {
                    isOpen = true;
                    if (f.WindowState == FormWindowState.Minimized)
                    {
                        f.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        f.Activate();
                    }
                }
            }
            if (isOpen == false)
            {
                // The caption is set before the form is shown so that later clicks find it. The
                // argument true passed to its show method is what differs from the staff handler,
                // which passes false.
                frmStaffStudentDiscipline frmStdntDcpln = new frmStaffStudentDiscipline();
                frmStdntDcpln.MdiParent = this;
                frmStdntDcpln.Text = "Student Discipline";
                frmStdntDcpln.show(true);
            }
        }

        /// <summary>
        /// Mirrors the student discipline handler, but searches for the Staff Discipline caption
        /// and passes false to show. The two captions must differ, or one menu would bring up the
        /// other's window.
        /// </summary>
        private void disciplineToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool isOpen = false;
            foreach (Form f in MdiObt.MdiChildren)
            {
                if (f.Text == "Staff Discipline")
                {
                    isOpen = true;
                    if (f.WindowState == FormWindowState.Minimized)
                    {
                        f.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        f.Activate();
                    }
                }
            }
            if (isOpen == false)
            {
                frmStaffStudentDiscipline frmStdntDcpln = new frmStaffStudentDiscipline();
                frmStdntDcpln.MdiParent = this;
                frmStdntDcpln.Text = "Staff Discipline";
                frmStdntDcpln.show(false);
            }
        }

        /// <summary>
        /// mastersToolStripMenuItem opens the hostel master form, frmHostelMaster, as a single
        /// instance keyed by that name.
        /// </summary>
        private void mastersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHostelMaster HstlMstr = new frmHostelMaster();
            frmHostelMaster frm = System.Windows.Forms.Application.OpenForms["frmHostelMaster"] as frmHostelMaster;
            if (frm == null)
            {
                HstlMstr.MdiParent = this;
                HstlMstr.Show();
            }
            else
            {
                HstlMstr.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Keyed on frmContraVoucher; a second click while the voucher window is open restores or
        /// activates it instead of opening another.
        /// </summary>
        private void contraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmContraVoucher frmCtrVuchr = new frmContraVoucher();
            frmContraVoucher frm = System.Windows.Forms.Application.OpenForms["frmContraVoucher"] as frmContraVoucher;
            if (frm == null)
            {
                frmCtrVuchr.MdiParent = this;
                frmCtrVuchr.Show();
            }
            else
            {
                frmCtrVuchr.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Edit Institute opens the same frmCreateInstitute class under the same key as Create
        /// Institute. If a create window is already open, Edit only brings that window forward
        /// rather than opening a separate one.
        /// </summary>
        private void editInstituteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreateInstitute objInst = new frmCreateInstitute();
            frmCreateInstitute frm = System.Windows.Forms.Application.OpenForms["frmCreateInstitute"] as frmCreateInstitute;
            if (frm == null)
            {
                objInst.MdiParent = this;
                objInst.Show();
            }
            else
            {
                objInst.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens student attendance. The key frmStudentAttendence keeps the form's own spelling,
        /// which differs from the staff form frmStaffAttendance.
        /// </summary>
        private void attendanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentAttendence objAtte = new frmStudentAttendence();
            frmStudentAttendence frm = System.Windows.Forms.Application.OpenForms["frmStudentAttendence"] as frmStudentAttendence;
            if (frm == null)
            {
                objAtte.MdiParent = this;
                objAtte.Show();
            }
            else
            {
                objAtte.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmPromotion as a single instance keyed by its name, following the same
        /// restore-or-activate steps as the other launchers.
        /// </summary>
        private void promotionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPromotion objProm = new frmPromotion();
            frmPromotion frm = System.Windows.Forms.Application.OpenForms["frmPromotion"] as frmPromotion;
            if (frm == null)
            {
                objProm.MdiParent = this;
                objProm.Show();
            }
            else
            {
                objProm.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmTermination, keyed on that name.
        /// </summary>
        private void terminationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTermination objTerm = new frmTermination();
            frmTermination frm = System.Windows.Forms.Application.OpenForms["frmTermination"] as frmTermination;
            if (frm == null)
            {
                objTerm.MdiParent = this;
                objTerm.Show();
            }
            else
            {
                objTerm.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmYearOut, keyed on that name, even though the local variable name matches the
        /// one in the termination handler.
        /// </summary>
        private void yearOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmYearOut objTerm = new frmYearOut();
            frmYearOut frm = System.Windows.Forms.Application.OpenForms["frmYearOut"] as frmYearOut;
            if (frm == null)
            {
                objTerm.MdiParent = this;
                objTerm.Show();
            }
            else
            {
                objTerm.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmAcademicYear. DisableAllMenusAtLoad and both role methods disable this item, so
        /// the click arrives after EnableInnerMenus or EnableMenusForAdmin has turned it on again.
        /// </summary>
        private void accademicYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAcademicYear objInst = new frmAcademicYear();
            frmAcademicYear frm = System.Windows.Forms.Application.OpenForms["frmAcademicYear"] as frmAcademicYear;
            if (frm == null)
            {
                objInst.MdiParent = this;
                objInst.Show();
            }
            else
            {
                objInst.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Keyed on frmJournelVoucher, spelled as the form class is.
        /// </summary>
        private void journelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmJournelVoucher frmJvuchr = new frmJournelVoucher();
            frmJournelVoucher frm = System.Windows.Forms.Application.OpenForms["frmJournelVoucher"] as frmJournelVoucher;
            if (frm == null)
            {
                frmJvuchr.MdiParent = this;
                frmJvuchr.Show();
            }
            else
            {
                frmJvuchr.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmClassRegister as a single MDI child, keyed on that name.
        /// </summary>
        private void classRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmClassRegister clsReg = new frmClassRegister();
            frmClassRegister frm = System.Windows.Forms.Application.OpenForms["frmClassRegister"] as frmClassRegister;
            if (frm == null)
            {
                clsReg.MdiParent = this;
                clsReg.Show();
            }
            else
            {
                clsReg.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmGradeMaster, keyed on that name.
        /// </summary>
        private void gradeMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGradeMaster objAcYear = new frmGradeMaster();
            frmGradeMaster frm = System.Windows.Forms.Application.OpenForms["frmGradeMaster"] as frmGradeMaster;
            if (frm == null)
            {
                objAcYear.MdiParent = this;
                objAcYear.Show();
            }
            else
            {
                objAcYear.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Opens frmFeeStructure, keyed on that name; a minimized copy is restored rather than
        /// duplicated.
        /// </summary>
        private void feeStructureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFeeStructure frmFee = new frmFeeStructure();
            frmFeeStructure frm = System.Windows.Forms.Application.OpenForms["frmFeeStructure"] as frmFeeStructure;
            if (frm == null)
            {
                 frmFee.MdiParent = this;
                 frmFee.Show();
            }
            else
            {
                frmFee.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// User Creation opens frmUserCriteria, so the lookup key follows the form class rather
        /// than the menu text.
        /// </summary>
        private void userCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserCriteria frmUsr = new frmUserCriteria();
            frmUserCriteria frm = System.Windows.Forms.Application.OpenForms["frmUserCriteria"] as frmUserCriteria;
            if (frm == null)
            {
                frmUsr.MdiParent = this;
                frmUsr.Show();
            }
            else
            {
                frmUsr.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        private void examMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmExamMaster as a single instance keyed by its name.
        /// </summary>
        private void examMasterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmExamMaster frmExamMstr = new frmExamMaster();
            frmExamMaster frm = System.Windows.Forms.Application.OpenForms["frmExamMaster"] as frmExamMaster;
            if (frm == null)
            {
                frmExamMstr.MdiParent = this;
                frmExamMstr.Show();
            }
            else
            {
                frmExamMstr.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        private void tCIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exam Mark Entry opens frmMarkEntry, keyed on that name.
        /// </summary>
        private void examMarkEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMarkEntry frmMrkNtr = new frmMarkEntry();
            frmMarkEntry frm = System.Windows.Forms.Application.OpenForms["frmMarkEntry"] as frmMarkEntry;
            if (frm == null)
            {
                frmMrkNtr.MdiParent = this;
                frmMrkNtr.Show();
            }
            else
            {
                frmMrkNtr.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Vehicle Fee Collection opens frmTransportFeeCollection, keyed on that form name.
        /// </summary>
        private void vehicleFeeCollectionToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmTransportFeeCollection frmTrnsprtFee = new frmTransportFeeCollection();
            frmTransportFeeCollection frm = System.Windows.Forms.Application.OpenForms["frmTransportFeeCollection"] as frmTransportFeeCollection;
            if (frm == null)
            {
                frmTrnsprtFee.MdiParent = this;
                frmTrnsprtFee.Show();
            }
            else
            {
                frmTrnsprtFee.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Fee Refund opens frmCautionRefund, and the lookup key is that form name.
        /// </summary>
        private void feeRefundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCautionRefund frmCtnRfnd = new frmCautionRefund();
            frmCautionRefund frm = System.Windows.Forms.Application.OpenForms["frmCautionRefund"] as frmCautionRefund;
            if (frm == null)
            {
                frmCtnRfnd.MdiParent = this;
                frmCtnRfnd.Show();
            }
            else
            {
                frmCtnRfnd.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// feeCollectionToolStripMenuItem opens frmFeeCollection. The similarly named
        /// feeCollectionToolStripMenuItem1 opens the hostel fee form instead.
        /// </summary>
        private void feeCollectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFeeCollection frmFeeCollctn = new frmFeeCollection();
            frmFeeCollection frm = System.Windows.Forms.Application.OpenForms["frmFeeCollection"] as frmFeeCollection;
            if (frm == null)
            {
                frmFeeCollctn.MdiParent = this;
                frmFeeCollctn.Show();
            }
            else
            {
                frmFeeCollctn.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Leaving opens frmHostelLeaving, keyed on that name.
        /// </summary>
        private void leavingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHostelLeaving frmHstlLvng = new frmHostelLeaving();
            frmHostelLeaving frm = System.Windows.Forms.Application.OpenForms["frmHostelLeaving"] as frmHostelLeaving;
            if (frm == null)
            {
                frmHstlLvng.MdiParent = this;
                frmHstlLvng.Show();
            }
            else
            {
                frmHstlLvng.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// feeCollectionToolStripMenuItem1 opens frmHostelFeeCollection, which is a separate window
        /// from the general fee collection.
        /// </summary>
        private void feeCollectionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmHostelFeeCollection frmHstlFeeCollctn = new frmHostelFeeCollection();
            frmHostelFeeCollection frm = System.Windows.Forms.Application.OpenForms["frmHostelFeeCollection"] as frmHostelFeeCollection;
            if (frm == null)
            {
                frmHstlFeeCollctn.MdiParent = this;
                frmHstlFeeCollctn.Show();
            }
            else
            {
                frmHstlFeeCollctn.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        private void phoneRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmPhoneRegister as a single MDI child, keyed on that name.
        /// </summary>
        private void phoneRegisterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmPhoneRegister FrmPhReg = new frmPhoneRegister();
            frmPhoneRegister frm = System.Windows.Forms.Application.OpenForms["frmPhoneRegister"] as frmPhoneRegister;
            if (frm == null)
            {
                FrmPhReg.MdiParent = this;
                FrmPhReg.Show();
            }
            else
            {
                FrmPhReg.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// Semester Subject Master opens frmSubjectSemesterMapping, so the lookup key follows that
        /// form class, not the menu text.
        /// </summary>
        private void semesterSubjectMasterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmSubjectSemesterMapping frmSubMaster = new frmSubjectSemesterMapping();
            frmSubjectSemesterMapping frm = System.Windows.Forms.Application.OpenForms["frmSubjectSemesterMapping"] as frmSubjectSemesterMapping;
            if (frm == null)
            {
                frmSubMaster.MdiParent = this;
                frmSubMaster.Show();
            }
            else
            {
                frmSubMaster.MdiParent = this;
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    frm.Activate();
                }
            }
        }
    }
}
