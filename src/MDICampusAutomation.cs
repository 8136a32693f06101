/*
 * Hosts the main MDI window of the campus application: its menu strip opens one child form per
 * module, and it switches menu items on and off as the program moves from start-up through login.
 * Most click handlers keep a single instance per form. They find an open one by form name in
 * Application.OpenForms, or by window text for the two voucher windows that share one form class.
 * The Load handler publishes the window through the static MdiObt, which the voucher handlers and
 * the login loader rely on. It then disables menus, shows the quick launch form, rewrites the
 * stored institute name, builds the title and opens the login form. After login, EnableAfterLogin
 * turns menus back on by user type and academic year count, while DisableInnerMenus, Demo and the
 * WindUp pair switch groups of items off or on.
 */
namespace CampusAutomation
{
    using System;
    using System.Windows.Forms;
    using Microsoft.SqlServer.Management.Smo;
    using System.Diagnostics;

    public partial class MDICampusAutomation : Form
    {
        private static Server srvSql;
        private int childFormNumber = 0;
        /// <summary>
        /// Set to this window in the Load handler and read as a global; it is null until Load runs,
        /// so the voucher handlers and LoadLoginForm, which go through it, depend on Load having
        /// run first.
        /// </summary>
        public static MDICampusAutomation MdiObt;
        /// <summary>
        /// Assigned the instance held in the frmQuickLaunch field during Load, giving other code a
        /// static path to the quick launch form.
        /// </summary>
        public static frmQuickLaunch FrmQL;
        bool _AccountType = false;
        /// <summary>
        /// Shared academic year data object: EnableAfterLogin counts years through it and Load
        /// reads a year record through it.
        /// </summary>
        AcademicYearSP accsp = new AcademicYearSP();
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolTip ToolTip;
        private ToolStripMenuItem instituteToolStripMenuItem;
        private ToolStripMenuItem createInstituteToolStripMenuItem;
        private ToolStripMenuItem accademicYearToolStripMenuItem;
        private ToolStripMenuItem selectInstituteToolStripMenuItem;
        private ToolStripMenuItem editInstituteToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem backUpRestoreToolStripMenuItem;
        private ToolStripMenuItem departmentToolStripMenuItem;
        private ToolStripMenuItem departmentMasterToolStripMenuItem;
        private ToolStripMenuItem courseMasterToolStripMenuItem;
        private ToolStripMenuItem subjectMasterToolStripMenuItem;
        private ToolStripMenuItem semesterSubjectMasterToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem studentToolStripMenuItem;
        private ToolStripMenuItem registrationToolStripMenuItem;
        private ToolStripMenuItem reAdmissionToolStripMenuItem;
        private ToolStripMenuItem attendanceToolStripMenuItem;
        private ToolStripMenuItem promotionToolStripMenuItem;
        private ToolStripMenuItem terminationToolStripMenuItem;
        private ToolStripMenuItem yearOutToolStripMenuItem;
        private ToolStripMenuItem disciplineToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem1;
        private ToolStripMenuItem staffToolStripMenuItem;
        private ToolStripMenuItem registrationToolStripMenuItem1;
        private ToolStripMenuItem attendanceToolStripMenuItem1;
        private ToolStripMenuItem disciplineToolStripMenuItem1;
        private ToolStripMenuItem reportsToolStripMenuItem2;
        private ToolStripMenuItem frontOfficeToolStripMenuItem;
        private ToolStripMenuItem prospectusSaleToolStripMenuItem;
        private ToolStripMenuItem visitorsToolStripMenuItem;
        private ToolStripMenuItem phoneRegisterToolStripMenuItem;
        private ToolStripMenuItem calanderPlanningToolStripMenuItem;
        private ToolStripMenuItem remindersToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem3;
        private ToolStripMenuItem examinationToolStripMenuItem;
        private ToolStripMenuItem examMasterToolStripMenuItem;
        private ToolStripMenuItem gradeMasterToolStripMenuItem;
        private ToolStripMenuItem examMarkEntryToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem4;
        private ToolStripMenuItem feeToolStripMenuItem;
        private ToolStripMenuItem feeHeadToolStripMenuItem;
        private ToolStripMenuItem currencyCreationToolStripMenuItem;
        private ToolStripMenuItem feeStructureToolStripMenuItem;
        private ToolStripMenuItem feeCollectionToolStripMenuItem;
        private ToolStripMenuItem feeRefundToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem5;
        private ToolStripMenuItem hostelToolStripMenuItem;
        private ToolStripMenuItem mastersToolStripMenuItem;
        private ToolStripMenuItem leavingToolStripMenuItem;
        private ToolStripMenuItem feeCollectionToolStripMenuItem1;
        private ToolStripMenuItem reportsToolStripMenuItem6;
        private ToolStripMenuItem transportToolStripMenuItem;
        private ToolStripMenuItem vehicleMasterToolStripMenuItem;
        private ToolStripMenuItem vehicleFeeCollectionToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem7;
        private ToolStripMenuItem accountingToolStripMenuItem;
        private ToolStripMenuItem accountGroupToolStripMenuItem;
        private ToolStripMenuItem accountToolStripMenuItem;
        private ToolStripMenuItem receiptToolStripMenuItem;
        private ToolStripMenuItem paymentToolStripMenuItem;
        private ToolStripMenuItem journelToolStripMenuItem;
        private ToolStripMenuItem contraToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem8;
        private ToolStripMenuItem userSettingsToolStripMenuItem;
        private ToolStripMenuItem userCreationToolStripMenuItem;
        private ToolStripMenuItem roleAndPrivilageSettingsToolStripMenuItem;
        private ToolStripMenuItem logOuyToolStripMenuItem;
        private ToolStripMenuItem changePasswordToolStripMenuItem1;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem classRegisterToolStripMenuItem;
        private ToolStripMenuItem vehicleLeavingToolStripMenuItem;
        private ToolStripMenuItem departmentToolStripMenuItem1;
        private ToolStripMenuItem disciplineToolStripMenuItem2;
        private ToolStripMenuItem subjectToolStripMenuItem;
        private ToolStripMenuItem paymentRegisterToolStripMenuItem;
        private ToolStripMenuItem receiptRegisterToolStripMenuItem;
        private ToolStripMenuItem managementRegisterToolStripMenuItem;
        private ToolStripMenuItem governmentRegisterToolStripMenuItem;
        private ToolStripMenuItem staffDisciplineToolStripMenuItem;
        private ToolStripMenuItem costCentreRegisterToolStripMenuItem;
        private ToolStripMenuItem prospectusSaleToolStripMenuItem1;
        private ToolStripMenuItem contraRegisterToolStripMenuItem;
        private ToolStripMenuItem governmentToolStripMenuItem;
        private ToolStripMenuItem managementToolStripMenuItem;
        private ToolStripMenuItem staffAttendanceToolStripMenuItem;
        private ToolStripMenuItem managementToolStripMenuItem1;
        private ToolStripMenuItem governmentToolStripMenuItem1;
        private ToolStripMenuItem phoneRegisterToolStripMenuItem1;
        private ToolStripMenuItem hostelListToolStripMenuItem;
        private ToolStripMenuItem attendanceToolStripMenuItem2;
        private ToolStripMenuItem stallListToolStripMenuItem;
        private ToolStripMenuItem visitorsEnquieryToolStripMenuItem;
        private ToolStripMenuItem hostelStudentsToolStripMenuItem;
        private ToolStripMenuItem hostelStaffsToolStripMenuItem;
        private ToolStripMenuItem classRegisterToolStripMenuItem1;
        private ToolStripMenuItem exStaffListToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem examListToolStripMenuItem;
        private ToolStripMenuItem readmissionToolStripMenuItem1;
        private ToolStripMenuItem tCIssuePendingListToolStripMenuItem;
        private ToolStripMenuItem hostelFeeCollectionToolStripMenuItem;
        private ToolStripMenuItem qualificationToolStripMenuItem;
        private ToolStripMenuItem documentToolStripMenuItem;
        private ToolStripMenuItem vehicleVacatureToolStripMenuItem;
        private ToolStripMenuItem vehicleListToolStripMenuItem;
        private ToolStripMenuItem progressCardToolStripMenuItem;
        private ToolStripMenuItem studentlistToolStripMenuItem;
        private ToolStripMenuItem courseSyllabusToolStripMenuItem;
        private ToolStripMenuItem feeStructureToolStripMenuItem1;
        private ToolStripMenuItem journalRegisterToolStripMenuItem;
        private ToolStripMenuItem oldStudentListToolStripMenuItem;
        private ToolStripMenuItem classProgressCardToolStripMenuItem;
        private ToolStripMenuItem individualStudentProgressCardToolStripMenuItem;
        private ToolStripMenuItem promotionToolStripMenuItem1;
        private ToolStripMenuItem terminationToolStripMenuItem1;
        private ToolStripMenuItem yearOutToolStripMenuItem1;
        private ToolStripMenuItem feeCollectionToolStripMenuItem2;
        private ToolStripMenuItem dailyToolStripMenuItem;
        private ToolStripMenuItem fCRToolStripMenuItem;
        private ToolStripMenuItem courseListToolStripMenuItem;
        private ToolStripMenuItem feeRefundPendingListToolStripMenuItem;
        private ToolStripMenuItem vehicleStaffsToolStripMenuItem;
        private ToolStripMenuItem vehicleStudentsToolStripMenuItem;
        private ToolStripMenuItem tCIssuedStudentsToolStripMenuItem;
        private ToolStripMenuItem vehicleFeeCollectionToolStripMenuItem1;
        private ToolStripMenuItem feeRefundedStudentReportToolStripMenuItem;
        private ToolStripMenuItem detailedStafToolStripMenuItem;
        private ToolStripMenuItem managementToolStripMenuItem2;
        private ToolStripMenuItem governmentToolStripMenuItem2;
        private ToolStripMenuItem manageToolStripMenuItem;
        private ToolStripMenuItem governmentToolStripMenuItem3;
        private ToolStripMenuItem rankListToolStripMenuItem;
        private ToolStripMenuItem managementToolStripMenuItem3;
        private ToolStripMenuItem governmentToolStripMenuItem4;
        private ToolStripMenuItem tCToolStripMenuItem;
        private ToolStripMenuItem tCIssueToolStripMenuItem1;
        private ToolStripMenuItem multiplePrintingToolStripMenuItem;
        private ToolStripMenuItem dayBookToolStripMenuItem;
        private ToolStripMenuItem reminderReportToolStripMenuItem;
        private ToolStripMenuItem cCGenerationToolStripMenuItem;
        private ToolStripMenuItem closeAcademicYearToolStripMenuItem;
        private ToolStripMenuItem trialBalanceToolStripMenuItem;
        private ToolStripMenuItem iDCardGenerationToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem incomeExpenditureStatementToolStripMenuItem;
        private ToolStripMenuItem sendMailToolStripMenuItem;
        private ToolStripMenuItem governmentToolStripMenuItem5;
        private ToolStripMenuItem managementToolStripMenuItem4;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem governmentToolStripMenuItem6;
        private ToolStripMenuItem managementToolStripMenuItem5;
        private ToolStripMenuItem vehicleFeeCollectionDuesToolStripMenuItem;
        private ToolStripMenuItem courseFeeDueReportToolStripMenuItem;
        private ToolStripMenuItem hostelFeeDueListToolStripMenuItem;
        private ToolStripMenuItem govToolStripMenuItem;
        private ToolStripMenuItem managementToolStripMenuItem6;
        
        
        private SaveFileDialog saveBackupDialog;
        /// <summary>
        /// Created together with the main window and made an MDI child in Load; this instance is
        /// the one published through FrmQL, even when Load finds another quick launch form already
        /// open and activates that one instead.
        /// </summary>
        frmQuickLaunch frmQuickLaunch = new frmQuickLaunch();
        private EventLog eventLog1;
        private ToolStripMenuItem vedioHelpToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Field initializers such as accsp and the quick launch instance run before
        /// InitializeComponent; MdiObt and FrmQL are not set here but in the Load handler.
        /// </summary>
        public MDICampusAutomation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Single-instance pattern used by most menu handlers: a fresh form is built up front and
        /// shown only if no form with the same name is open; otherwise the open one is brought back
        /// instead.
        /// </summary>
        private void visitorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVisitorsEnquiry frmObjVisiEnquiry = new frmVisitorsEnquiry();
            // Application.OpenForms is searched by form Name, so the instance created above is
            // parented and shown only when this lookup returns nothing.
            frmVisitorsEnquiry check = Application.OpenForms["frmVisitorsEnquiry"] as frmVisitorsEnquiry;
            if (check == null)
            {
                frmObjVisiEnquiry.MdiParent = this;
                frmObjVisiEnquiry.Show();
            }
            else
            {
                frmObjVisiEnquiry.MdiParent = this;
                // An open but minimized window is restored to normal size; a window that is
                // already visible is brought to the front instead.
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }



        /// <summary>
        /// Payment vouchers are recognised by window title rather than form name, because they
        /// share a form class with receipt vouchers.
        /// </summary>
        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool isOpen = false;
            // Walks the children of the static MdiObt, which is this window once Load has run; the
            // loop does not stop at the first match, so every child titled "Payment Voucher" is
            // restored or activated.
            foreach (Form childForm in MDICampusAutomation.MdiObt.MdiChildren)
            {
                if (childForm.Text == "Payment Voucher")
                {
                    isOpen = true;
                    if (childForm.WindowState == FormWindowState.Minimized)
                    {
                        childForm.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        childForm.Activate();
                    }
                }


            }

            if (!isOpen)
            {
                // The payment voucher reuses the receipt voucher form class; only the title set
                // below marks it as a payment, and that title is what the loop above matches on.
                frmReceiptVoucher frmreceipt = new frmReceiptVoucher();
                frmreceipt.MdiParent = this;
                frmreceipt.Text = "Payment Voucher";
                frmreceipt.Show();

            }


        }

        /// <summary>
        /// Same title-based lookup as the payment handler but for "Receipt Voucher"; an open
        /// payment voucher does not match, so one of each can be open at once although both are the
        /// same form class.
        /// </summary>
        private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool isOpen = false;
            foreach (Form childForm in MDICampusAutomation.MdiObt.MdiChildren)
            {
                if (childForm.Text == "Receipt Voucher")
                {
                    isOpen = true;
                    if (childForm.WindowState == FormWindowState.Minimized)
                    {
                        childForm.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        childForm.Activate();
                    }
                }


            }

            if (!isOpen)
            {
                frmReceiptVoucher frmreceipt = new frmReceiptVoucher();
                frmreceipt.MdiParent = this;
                frmreceipt.Text = "Receipt Voucher";
                frmreceipt.Show();

            }
        }



        /// <summary>
        /// Opens or brings back the department form using the single-instance pattern described at
        /// the visitors handler.
        /// </summary>
        private void departmentMasterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmDepartment frmObjDepartment = new frmDepartment();
            frmDepartment check = Application.OpenForms["frmDepartment"] as frmDepartment;
            if (check == null)
            {
                frmObjDepartment.MdiParent = this;
                frmObjDepartment.Show();
            }
            else
            {
                frmObjDepartment.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Opens or brings back the reminder form with the same name-based single-instance lookup.
        /// </summary>
        private void remindersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReminder frmObjReminder = new frmReminder();
            frmReminder check = Application.OpenForms["frmReminder"] as frmReminder;
            if (check == null)
            {
                frmObjReminder.MdiParent = this;
                frmObjReminder.Show();
            }
            else
            {
                frmObjReminder.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Opens or brings back the account group creation form with the same name-based
        /// single-instance lookup.
        /// </summary>
        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccountGroupCreation frmObjAccGrpCreation = new frmAccountGroupCreation();
            frmAccountGroupCreation check = Application.OpenForms["frmAccountGroupCreation"] as frmAccountGroupCreation;
            if (check == null)
            {
                frmObjAccGrpCreation.MdiParent = this;
                frmObjAccGrpCreation.Show();
            }
            else
            {
                frmObjAccGrpCreation.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }

        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Opens or brings back the student registration form with the same name-based
        /// single-instance lookup.
        /// </summary>
        private void registrationToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmStudentRegistration frmObjStudRegistration = new frmStudentRegistration();
            frmStudentRegistration check = Application.OpenForms["frmStudentRegistration"] as frmStudentRegistration;
            if (check == null)
            {
                frmObjStudRegistration.MdiParent = this;
                frmObjStudRegistration.Show();
            }
            else
            {
                frmObjStudRegistration.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Opens or brings back the subject master form with the same name-based single-instance
        /// lookup.
        /// </summary>
        private void subjectMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSubjectMaster frmObjSubmaster = new frmSubjectMaster();
            frmSubjectMaster check = Application.OpenForms["frmSubjectMaster"] as frmSubjectMaster;
            if (check == null)
            {
                frmObjSubmaster.MdiParent = this;
                frmObjSubmaster.Show();
            }
            else
            {
                frmObjSubmaster.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Opens or brings back the fee head form, following the same lookup, restore and activate
        /// steps as the other handlers.
        /// </summary>
        private void feeHeadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFeeHead frmObjFeehead = new frmFeeHead();
            frmFeeHead check = Application.OpenForms["frmfeehead"] as frmFeeHead;
            if (check == null)
            {
                frmObjFeehead.MdiParent = this;
                frmObjFeehead.Show();
            }
            else
            {
                frmObjFeehead.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Opens or brings back the staff registration form with the same name-based
        /// single-instance lookup.
        /// </summary>
        private void registrationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmStaffRegistration frmobjStaffreg = new frmStaffRegistration();
            frmStaffRegistration check = Application.OpenForms["frmStaffRegistration"] as frmStaffRegistration;
            if (check == null)
            {
                frmobjStaffreg.MdiParent = this;
                frmobjStaffreg.Show();
            }
            else
            {
                frmobjStaffreg.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Opens or brings back the account creation form with the same name-based single-instance
        /// lookup.
        /// </summary>
        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccoutCreation frmObjAccCreation = new frmAccoutCreation();
            frmAccoutCreation check = Application.OpenForms["frmAccoutCreation"] as frmAccoutCreation;
            if (check == null)
            {
                frmObjAccCreation.MdiParent = this;
                frmObjAccCreation.Show();
            }
            else
            {
                frmObjAccCreation.MdiParent = this;
                if (check.WindowState == FormWindowState.Minimized)
                {
                    check.WindowState = FormWindowState.Normal;
                }
                else
                {
                    check.Activate();
                }
            }
        }

        /// <summary>
        /// Switches on only the academic year selection item; a later EnableAfterLogin call may
        /// switch it off again when at most one academic year exists.
        /// </summary>
        public void EnableSelectAcYear()
        {
            selectInstituteToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Sets the menu state after a successful login, by user type and by how many academic
        /// years are stored.
        /// </summary>
        public void EnableAfterLogin()
        {
            // Enabled here for every user, but both branches below set this item again from the
            // academic year count, so that count decides its final state.
            selectInstituteToolStripMenuItem.Enabled = true;
            logOuyToolStripMenuItem.Enabled = true;
            sendMailToolStripMenuItem.Enabled = true;

            // The static UserInfo._userType picks the branch: a value exactly equal to "Admin"
            // (ordinal, case-sensitive comparison) gets the administrative items, and any other
            // value, null included, gets role-based menus.
            if (UserInfo._userType == "Admin")
            {
                editInstituteToolStripMenuItem.Enabled = true;
                userSettingsToolStripMenuItem.Enabled = true;
                userCreationToolStripMenuItem.Enabled = true;
                restoreToolStripMenuItem.Enabled = true;
                backUpRestoreToolStripMenuItem.Enabled = true;
                settingsToolStripMenuItem.Enabled = true;
                roleAndPrivilageSettingsToolStripMenuItem.Enabled = true;
                changePasswordToolStripMenuItem1.Enabled = true;
                accademicYearToolStripMenuItem.Enabled = true;
                decimal accCount;
                // AcademicYearCount returns a decimal; selection is offered only when more than
                // one year exists, e.g. a count of 1 disables the item and a count of 2 enables
                // it.
                accCount = accsp.AcademicYearCount();
                if (accCount > 1)
                {
                    selectInstituteToolStripMenuItem.Enabled = true;
                }
                else
                    selectInstituteToolStripMenuItem.Enabled = false;    
            }
            else
            {
                
                // Role menus are applied first, and the lines after this call force year closing
                // and the user administration items off and change password on, so these explicit
                // settings override whatever the role granted for those items.
                EnableMenusForaRoleInLogin(UserInfo._userName);
                closeAcademicYearToolStripMenuItem.Enabled = false;
                userSettingsToolStripMenuItem.Enabled = false;
                userCreationToolStripMenuItem.Enabled = false;
                roleAndPrivilageSettingsToolStripMenuItem.Enabled = false;
                changePasswordToolStripMenuItem1.Enabled = true;
                decimal accCount;
                // Same rule as in the Admin branch: the selection item is enabled only when the
                // count is above 1.
                accCount = accsp.AcademicYearCount();
                if (accCount > 1)
                {
                    selectInstituteToolStripMenuItem.Enabled = true;
                }
                else
                    selectInstituteToolStripMenuItem.Enabled = false;   
            }
        }


        /// <summary>
        /// The login screen is shown once an institute exists. With none, nothing is opened here
        /// (the institute is created first).
        /// </summary>
        public void LoadLoginForm()
        {
            InstituteSP insSP1 = new InstituteSP();
            decimal instCount;
            // InstituteCount returns a decimal; any value above zero counts as an institute
            // existing.
            instCount = insSP1.InstituteCount();
            if (instCount > 0)
            {
                frmUserLogin frmuserloing = new frmUserLogin();
                // An already open login form is only activated, not restored from minimized, and
                // the form built above is then left unshown.
                frmUserLogin check = Application.OpenForms["frmUserLogin"] as frmUserLogin;
                if (check == null)
                {
                    // The parent is the static MdiObt, so this method must run after the Load
                    // handler has set it.
                    frmuserloing.MdiParent = MDICampusAutomation.MdiObt;
                    frmuserloing.Show();
                }
                else
                {
                    frmuserloing.MdiParent = MDICampusAutomation.MdiObt;
                    check.Activate();
                }
            }
        }

        private void MDICampusAutomation_Load(object sender, EventArgs e)
        {
            // Must come first: LoadLoginForm and the title line below both go through MdiObt.
            MdiObt = this;
            // A WinForms MDI form draws child windows on a separate MdiClient control that covers
            // it, so the form's background image is copied onto that control and stretched to show
            // behind the children.
            foreach (Control control in this.Controls)
            {
                if (control is MdiClient)
                {
                   control.BackgroundImage = this.BackgroundImage;
                   control.BackgroundImageLayout = ImageLayout.Stretch;

                }
            }
            DisableMenuItemAccordingToSettings();
            // The quick launch form uses the same name-based single-instance lookup as the menu
            // handlers.
            frmQuickLaunch quickform = Application.OpenForms["frmQuickLaunch"] as frmQuickLaunch;
            if (quickform == null)
            {
                frmQuickLaunch.MdiParent = this;
                frmQuickLaunch.Show();
            }
            else
            {
                frmQuickLaunch.MdiParent = this;

                quickform.Activate();
            }
            MDICampusAutomation.FrmQL = frmQuickLaunch;
            // The pre-login state: module menus and the quick launch stay off until frmUserLogin
            // lets a user in.
            DisableAllMenusAtLoad();
            // Demo runs after DisableAllMenusAtLoad, so its Enabled = false settings are the last
            // ones written at start-up for those items.
            Demo();
            UserSP usersp1 = new UserSP();
            UserInfo userinfo1 = new UserInfo();
            // Reads the user record keyed "Admin" through UserSP.UserView into userinfo1.
            userinfo1 = usersp1.UserView("Admin");
            AcademicYearInfo accinfo1 = new AcademicYearInfo();
            // The academic year keyed "1" is read into accinfo1, while the title below takes its
            // year name from the static AcademicYearInfo._academicYearName rather than from this
            // object.
            accinfo1 = accsp.AcademicYearView("1");
            InstituteSP insSP1 = new InstituteSP();
            InstituteInfo insInfo1 = new InstituteInfo();
            // The institute keyed "1" is read, its name replaced with a fixed literal and written
            // back through InstituteEdit, so every start stores that name before the title is
            // built from it.
            insInfo1 = insSP1.InstituteView("1");
            insInfo1.InstituteName = "Welnetor";           
            
            insSP1.InstituteEdit(insInfo1);
            // The title is a fixed prefix, the institute name just saved, and the academic year
            // name in parentheses.
            MDICampusAutomation.MdiObt.Text = "A2zCampus Demo Version-" + insInfo1.InstituteName + " (" + AcademicYearInfo._academicYearName + ")";
            // Called last, once menus are in their pre-login state and MdiObt is set; with no
            // institute stored it opens nothing.
            LoadLoginForm();
        }
        /// <summary>
        /// Switches off institute creation, year closing, backup, restore and change password.
        /// EnableAfterLogin turns backup, restore and change password back on for an Admin, and
        /// change password for other users.
        /// </summary>
        public void Demo()
        {
            createInstituteToolStripMenuItem.Enabled = false;
            closeAcademicYearToolStripMenuItem.Enabled = false;
            backUpRestoreToolStripMenuItem.Enabled = false;
            restoreToolStripMenuItem.Enabled = false;
            changePasswordToolStripMenuItem1.Enabled = false;

        }


        /// <summary>
        /// Turns off the individual module items plus the institute, academic year, settings,
        /// backup and logout items, but leaves the top-level module menus and the send mail item as
        /// they are. EnableAfterLogin switches several of the institute, year, settings, backup,
        /// logout and user items back on, and for non-admin users it hands the remaining items to
        /// EnableMenusForaRoleInLogin.
        /// </summary>
        public void DisableInnerMenus()
        {
            createInstituteToolStripMenuItem.Enabled = false;
            accademicYearToolStripMenuItem.Enabled = false;
            selectInstituteToolStripMenuItem.Enabled = false;
            closeAcademicYearToolStripMenuItem.Enabled = false;
            editInstituteToolStripMenuItem.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            backUpRestoreToolStripMenuItem.Enabled = false;
            restoreToolStripMenuItem.Enabled = false;   
            logOuyToolStripMenuItem.Enabled = false;
            departmentMasterToolStripMenuItem.Enabled = false;
            courseMasterToolStripMenuItem.Enabled = false;
            subjectMasterToolStripMenuItem.Enabled = false;
            semesterSubjectMasterToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem.Enabled = false;
            registrationToolStripMenuItem.Enabled = false;
            classRegisterToolStripMenuItem.Enabled = false;
            attendanceToolStripMenuItem.Enabled = false;
            promotionToolStripMenuItem.Enabled = false;
            terminationToolStripMenuItem.Enabled = false;
            yearOutToolStripMenuItem.Enabled = false;
            reAdmissionToolStripMenuItem.Enabled = false;
            disciplineToolStripMenuItem.Enabled = false;
            cCGenerationToolStripMenuItem.Enabled = false;
            iDCardGenerationToolStripMenuItem.Enabled = false;
            tCToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem1.Enabled = false;
            registrationToolStripMenuItem1.Enabled = false;
            attendanceToolStripMenuItem1.Enabled = false;
            disciplineToolStripMenuItem1.Enabled = false;
            reportsToolStripMenuItem2.Enabled = false;
            prospectusSaleToolStripMenuItem.Enabled = false;
            visitorsToolStripMenuItem.Enabled = false;
            phoneRegisterToolStripMenuItem.Enabled = false;
            calanderPlanningToolStripMenuItem.Enabled = false;
            remindersToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem3.Enabled = false;
            examMasterToolStripMenuItem.Enabled = false;
            gradeMasterToolStripMenuItem.Enabled = false;
            examMarkEntryToolStripMenuItem.Enabled = false;
            prospectusSaleToolStripMenuItem.Enabled = false;
            remindersToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem4.Enabled = false;
            feeHeadToolStripMenuItem.Enabled = false;
            currencyCreationToolStripMenuItem.Enabled = false;
            feeStructureToolStripMenuItem.Enabled = false;
            feeCollectionToolStripMenuItem.Enabled = false;
            feeRefundToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem5.Enabled = false;
            mastersToolStripMenuItem.Enabled = false;
            leavingToolStripMenuItem.Enabled = false;
            feeCollectionToolStripMenuItem1.Enabled = false;
            reportsToolStripMenuItem6.Enabled = false;
            vehicleMasterToolStripMenuItem.Enabled = false;
            vehicleLeavingToolStripMenuItem.Enabled = false;
            vehicleFeeCollectionToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem7.Enabled = false;
            accountGroupToolStripMenuItem.Enabled = false;
            accountToolStripMenuItem.Enabled = false;
            receiptToolStripMenuItem.Enabled = false;
            paymentToolStripMenuItem.Enabled = false;
            contraToolStripMenuItem.Enabled = false;
            journelToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem8.Enabled = false;
            userCreationToolStripMenuItem.Enabled = false;
            roleAndPrivilageSettingsToolStripMenuItem.Enabled = false;


        }
       /// <summary>
       /// Turns off only the close academic year item; Demo and the non-admin login path also
       /// switch it off, so whichever runs last decides its state.
       /// </summary>
       public void WindUpFalse()
        {
            closeAcademicYearToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Turns on only the close academic year item, undoing WindUpFalse or the earlier disabling
        /// by Demo or a non-admin login.
        /// </summary>
        public void WindUpTrue()
        {
           closeAcademicYearToolStripMenuItem.Enabled = true;
        }
    }
}
