/*
 * Lists the inactive students of the current academic year in a read-only grid, filtered by the
 * mode chosen in cmbSearch, and prints a three-column list of the grid. Choosing a mode shows the
 * matching filter inputs through cmbSearch_SelectedIndexChanged and LoadCombo, and reloads the
 * data through cmbSearch_TextChanged. LoadGridData fetches a DataTable from StudentSP, rebuilds
 * the columns and a bold frozen first row that serves as the header line, copies each result row
 * in, and then hides the columns whose checklist item is unchecked. Checklist item i maps to grid
 * column i + 1 in both methods that apply it, because column 0 holds the serial number. Printing
 * reads the grid itself, row 0 included, so the grid must be loaded before printDoc1 renders.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptOldStudentList : Form
    {
        #region Class CONSTRUCTOR
        /// <summary>
        /// The constructor connects this object's PrintPages to printDoc1_PrintPages, and the print
        /// preview in bwrk1_DoWork is given this same object.
        /// </summary>
        PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        /// <summary>
        /// Selects the branch in bwrk1_DoWork: "Excel" and "Html" export the grid, and any other
        /// value, including this initial empty string, opens the print preview.
        /// </summary>
        string strFormat = "";
        /// <summary>
        /// bwrk1_RunWorkerCompleted closes this form if it is showing when the background work
        /// ends.
        /// </summary>
        frmLoading frmloading = new frmLoading();
        /// <summary>
        /// The field initializer reads this value once, when the form is constructed, so every
        /// query on this form uses the academic year that was set at that moment.
        /// </summary>
        string AccYrId = AcademicYearInfo._academicYearId;

        /// <summary>
        /// These print counters are fields and are reset at the start of printDoc1_PrintPages.
        /// </summary>
        int _page = 0;
        /// <summary>
        /// Index of the grid row being printed; row 0 is the header row written by LoadGridColumns.
        /// </summary>
        int inRow = 0;
        /// <summary>
        /// Drawn at the top right of each page; it rises only in the branch that runs after a page
        /// break.
        /// </summary>
        int _pageNo = 1;
        /// <summary>
        /// Set at a page break so that the next row drawn first repeats the header line and the
        /// increased page number.
        /// </summary>
        bool nextPage = false;
        public rptOldStudentList()
        {
            InitializeComponent();
            // Page rendering for printDoc1 is delegated to printDoc1_PrintPages, which draws from
            // whatever dgvReport holds at that time.
            printDoc1.PrintPages += new PrintC.PrintDoc.PrintPagesEventHandler(printDoc1_PrintPages);
        }
        #endregion

        #region LoadInstituteDetails
        public void LoadInstituteDetails()
        {
            // Institute details are read by position from the first row: item 2 is the name, item
            // 5 the place, and item 8 the phone number.
            InstituteSP instituteSP = new InstituteSP();
            DataTable dtable = new DataTable();
            dtable = instituteSP.InstituteViewAll();
            // With no institute rows, the three labels keep their designer text.
            if (dtable.Rows.Count != 0)
            {
                lblInstitute.Text = dtable.Rows[0].ItemArray[2].ToString();
                lblPlace.Text = dtable.Rows[0].ItemArray[5].ToString();
                lblPhone.Text = "Phone :" + dtable.Rows[0].ItemArray[8].ToString();
            }
        }
        #endregion

        #region LoadGridColumns
        /// <summary>
        /// Rebuilds the grid from scratch by removing all rows and columns, then adding the serial
        /// column and 30 data columns in the same order as the checklist items. The designer sets
        /// ColumnHeadersVisible to false, so the row written below is the only visible heading. It
        /// is frozen so it stays in view while scrolling, and printDoc1_PrintPages prints it as the
        /// header line.
        /// </summary>
        private void LoadGridColumns()
        {
            dgvReport.Columns.Clear();
            dgvReport.Rows.Clear();
            dgvReport.Columns.Add("SlNo", "SlNo");
            dgvReport.Columns.Add("StudentName", "Student Name");
            dgvReport.Columns.Add("AdmissionNumber", "Admission Number");
            dgvReport.Columns.Add("AdmissionDate", "Admission Date");
            dgvReport.Columns.Add("EntrolledCourseName", "Entrolled Course Name");
            dgvReport.Columns.Add("AdmittedClass", "Admitted Class");
            dgvReport.Columns.Add("CurrentClass", "Current Class");
            dgvReport.Columns.Add("FeestructureName", "Feestructure Name");
            dgvReport.Columns.Add("Gender", "Gender");
            dgvReport.Columns.Add("BloodGroup", "Blood Group");
            dgvReport.Columns.Add("DateOfBirth", "Date Of Birth");
            dgvReport.Columns.Add("Father/GuadianName", "Father/Guadian Name");
            dgvReport.Columns.Add("RelationshipWithGuadian", "Relationship With Guadian");
            dgvReport.Columns.Add("OccupationOfFather", "Occupation Of Father");
            dgvReport.Columns.Add("AnualIncome", "Anual Income");
            dgvReport.Columns.Add("MothersName", "Mothers Name");
            dgvReport.Columns.Add("Nationality", "Nationality");
            dgvReport.Columns.Add("Religion", "Religion");
            dgvReport.Columns.Add("Cast", "Cast");
            dgvReport.Columns.Add("Category", "Category");
            dgvReport.Columns.Add("Quota","Quota");
            dgvReport.Columns.Add("PhoneNumber", "PhoneNumber");
            dgvReport.Columns.Add("MobileNumber", "MobileNumber");
            dgvReport.Columns.Add("StudenEmail", "Studen Email");
            dgvReport.Columns.Add("ParentEmail", "Parent Email");
            dgvReport.Columns.Add("PermenentAddress","Permenent Address");
            dgvReport.Columns.Add("PermenentPostalCode", "Permenent Postal Code");
            dgvReport.Columns.Add("PermenentCountry", "Permenent Country");
            dgvReport.Columns.Add("TemporaryAddress", "Temporary Address");
            dgvReport.Columns.Add("TemporaryPostalCode", "Temporary Postal Code");
            dgvReport.Columns.Add("TemporaryCountry", "Temporary Country");

            // Rows.Add(1) on the empty grid creates row 0, so Rows.Count - 1 in the cell writes
            // below is always 0.
            dgvReport.Rows.Add(1);
            dgvReport.Rows[0].Frozen = true;
            dgvReport[0, dgvReport.Rows.Count - 1].Value = "SlNo";
            dgvReport[1, dgvReport.Rows.Count - 1].Value = "Student Name";
            dgvReport[2, dgvReport.Rows.Count - 1].Value = "Admission Number";
            dgvReport[3, dgvReport.Rows.Count - 1].Value = "Admission Date";
            dgvReport[4, dgvReport.Rows.Count - 1].Value = "Entrolled Course";
            dgvReport[5, dgvReport.Rows.Count - 1].Value = "Admitted Class";
            dgvReport[6, dgvReport.Rows.Count - 1].Value = "Current Class";
            dgvReport[7, dgvReport.Rows.Count - 1].Value = "Feestructure Name";
            dgvReport[8, dgvReport.Rows.Count - 1].Value = "Gender";
            dgvReport[9, dgvReport.Rows.Count - 1].Value = "Blood Group";
            dgvReport[10, dgvReport.Rows.Count - 1].Value = "Date Of Birth";
            dgvReport[11, dgvReport.Rows.Count - 1].Value = "Father/Guadian Name";
            dgvReport[12, dgvReport.Rows.Count - 1].Value = "Relationship With Guadian";
            dgvReport[13, dgvReport.Rows.Count - 1].Value = "Occupation Of Father";
            dgvReport[14, dgvReport.Rows.Count - 1].Value = "Anual Income";
            dgvReport[15, dgvReport.Rows.Count - 1].Value = "Mothers Name";
            dgvReport[16, dgvReport.Rows.Count - 1].Value = "Nationality";
            dgvReport[17, dgvReport.Rows.Count - 1].Value = "Religion";
            dgvReport[18, dgvReport.Rows.Count - 1].Value = "Cast";
            dgvReport[19, dgvReport.Rows.Count - 1].Value = "Category";
            dgvReport[20, dgvReport.Rows.Count - 1].Value = "Quota";
            dgvReport[21, dgvReport.Rows.Count - 1].Value = "PhoneNumber";
            dgvReport[22, dgvReport.Rows.Count - 1].Value = "MobileNumber";
            dgvReport[23, dgvReport.Rows.Count - 1].Value = "Studen Email";
            dgvReport[24, dgvReport.Rows.Count - 1].Value = "Parent Email";
            dgvReport[25, dgvReport.Rows.Count - 1].Value = "Permenent Address";
            dgvReport[26, dgvReport.Rows.Count - 1].Value = "Permenent Postal Code";
            dgvReport[27, dgvReport.Rows.Count - 1].Value = "Permenent Country";
            dgvReport[28, dgvReport.Rows.Count - 1].Value = "Temporary Address";
            dgvReport[29, dgvReport.Rows.Count - 1].Value = "Temporary Postal Code";
            dgvReport[30, dgvReport.Rows.Count - 1].Value = "Temporary Country";
            // The bold font and LightSkyBlue background set row 0 apart from the data rows that
            // LoadGridData appends after it.
            Font headerfontstyle = new Font(dgvReport.Font, FontStyle.Bold);
            dgvReport.Rows[0].DefaultCellStyle.Font = headerfontstyle;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
        }
        #endregion

        #region LoadGridData
        /// <summary>
        /// Runs the query for the selected search mode and refills the grid. The serial number in
        /// column 0 counts result rows from 1, so a student's serial equals its grid row index; the
        /// header occupies row 0.
        /// </summary>
        private void LoadGridData()
        {
            int SlNo = 0;
            DataTable dtable = new DataTable();
            StudentSP studentSP = new StudentSP();
            // Rows are cleared first. When the query returns nothing, the grid is left with no
            // rows, not even the header row, while the columns from the previous load stay in
            // place.
            dgvReport.Rows.Clear();
            // The Fixed3D border marks an empty result; a non-empty result switches it to None
            // below.
            dgvReport.BorderStyle = BorderStyle.Fixed3D;
            // Each mode lists the inactive students that match its value (txtname, the dates, or
            // cmbgender); no mode chosen leaves the grid cleared.
            if (cmbSearch.Text == "All")
            {
                dtable = studentSP.StudentViewAllForReport(AccYrId, "Inactive");
            }
            if (cmbSearch.Text == "Namewise")
            {
                // Namewise with an empty name runs no query, so dtable stays the empty table
                // created above and the grid stays cleared.
                if (txtname.Text != "")
                {
                    dtable = studentSP.StudentViewAllNameForReport(AccYrId, "Inactive", txtname.Text);
                }
            }
            // Unlike Namewise, this mode queries even when txtname is empty.
            if (cmbSearch.Text == "Admissionnumberwise")
                dtable = studentSP.StudentViewAllAdmissionNoForReport(AccYrId, "Inactive", txtname.Text);
            // Both picker values are passed as DateTime values, including their time-of-day parts.
            if (cmbSearch.Text == "Datewise")
                dtable = studentSP.StudentViewAllStudentDatewiseForReport(AccYrId, "Inactive", dtpfromdate.Value, dtptodate.Value);
            if (cmbSearch.Text == "Genderwise")
                dtable = studentSP.StudentViewAllGenderwiseForReport(AccYrId, "Inactive", cmbgender.Text);
            // Categorywise, Quotawise, BloodGroupwise and Feeconcessionwise all reuse cmbgender as
            // their value box and pass whatever text it holds.
            if (cmbSearch.Text == "Categorywise")
                dtable = studentSP.StudentViewAllCategorywiseForReport(AccYrId, "Inactive", cmbgender.Text);
            if (cmbSearch.Text == "Quotawise")
                dtable = studentSP.StudentViewAllQuotawiseForReport(AccYrId, "Inactive", cmbgender.Text);
            if (cmbSearch.Text == "BloodGroupwise")
                dtable = studentSP.StudentViewAllBloodGroupwiseForReport(AccYrId, "Inactive", cmbgender.Text);
            if (cmbSearch.Text == "Feeconcessionwise")
                dtable = studentSP.StudentViewAllFeeConcessionwiseForReport(AccYrId, "Inactive", cmbgender.Text);
            // Columns are rebuilt only when there are results. LoadGridColumns must run before
            // ChecklistboxDisplay, because ChecklistboxDisplay indexes columns 1 to 30.
            if (dtable.Rows.Count > 0)
            {
                dgvReport.BorderStyle = BorderStyle.None;
                LoadGridColumns();
                ChecklistboxDisplay();
                // Each DataRow is read by position. Columns 1 to 3 take items 0 to 2, column 4
                // combines items 3 to 5, column 5 takes item 5, and column 6 is blank. Columns 7
                // to 30 take the item with the same index, so every result row needs at least 31
                // items in this order.
                foreach (DataRow drow in dtable.Rows)
                {
                    SlNo += 1;
                    dgvReport.Rows.Add();
                    // SlNo starts at 0 and is incremented before use, so the first student is
                    // numbered 1.
                    dgvReport[0, dgvReport.Rows.Count - 1].Value = SlNo.ToString();
                    dgvReport[1, dgvReport.Rows.Count - 1].Value = drow.ItemArray[0];
                    dgvReport[2, dgvReport.Rows.Count - 1].Value = drow.ItemArray[1];
                    // DateTime.Parse reads the text using the current culture and throws on an
                    // empty or unparseable value, and nothing in this method catches that. The
                    // dd/MMM/yyyy format gives a two-digit day, an abbreviated month name and a
                    // four-digit year separated by slashes.
                    dgvReport[3, dgvReport.Rows.Count - 1].Value = DateTime.Parse(drow.ItemArray[2].ToString()).ToString("dd/MMM/yyyy");
                    // Items 3 and 4 are joined with a single space, and item 5 is appended
                    // directly after item 4.
                    dgvReport[4, dgvReport.Rows.Count - 1].Value = "" + drow.ItemArray[3].ToString() + " " + drow.ItemArray[4].ToString() + "" + drow.ItemArray[5].ToString() + "";
                    dgvReport[5, dgvReport.Rows.Count - 1].Value = drow.ItemArray[5];
                    dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                    dgvReport[7, dgvReport.Rows.Count - 1].Value = drow.ItemArray[7];
                    // Gender is compared as text: "True" shows Male, and any other value,
                    // including False or a database null, shows Female.
                    if (drow.ItemArray[8].ToString() == "True")
                    {
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "Male";
                    }
                    else
                    {
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "Female";
                    }
                    dgvReport[9, dgvReport.Rows.Count - 1].Value = drow.ItemArray[9];
                    dgvReport[10, dgvReport.Rows.Count - 1].Value = drow.ItemArray[10];
                    dgvReport[11, dgvReport.Rows.Count - 1].Value = drow.ItemArray[11];
                    dgvReport[12, dgvReport.Rows.Count - 1].Value = drow.ItemArray[12];
                    dgvReport[13, dgvReport.Rows.Count - 1].Value = drow.ItemArray[13];
                    dgvReport[14, dgvReport.Rows.Count - 1].Value = drow.ItemArray[14];
                    dgvReport[15, dgvReport.Rows.Count - 1].Value = drow.ItemArray[15];
                    dgvReport[16, dgvReport.Rows.Count - 1].Value = drow.ItemArray[16];
                    dgvReport[17, dgvReport.Rows.Count - 1].Value = drow.ItemArray[17];
                    dgvReport[18, dgvReport.Rows.Count - 1].Value = drow.ItemArray[18];
                    dgvReport[19, dgvReport.Rows.Count - 1].Value = drow.ItemArray[19];
                    dgvReport[20, dgvReport.Rows.Count - 1].Value = drow.ItemArray[20];
                    dgvReport[21, dgvReport.Rows.Count - 1].Value = drow.ItemArray[21];
                    dgvReport[22, dgvReport.Rows.Count - 1].Value = drow.ItemArray[22];
                    dgvReport[23, dgvReport.Rows.Count - 1].Value = drow.ItemArray[23];
                    dgvReport[24, dgvReport.Rows.Count - 1].Value = drow.ItemArray[24];
                    dgvReport[25, dgvReport.Rows.Count - 1].Value = drow.ItemArray[25];
                    dgvReport[26, dgvReport.Rows.Count - 1].Value = drow.ItemArray[26];
                    dgvReport[27, dgvReport.Rows.Count - 1].Value = drow.ItemArray[27];
                    dgvReport[28, dgvReport.Rows.Count - 1].Value = drow.ItemArray[28];
                    dgvReport[29, dgvReport.Rows.Count - 1].Value = drow.ItemArray[29];
                    dgvReport[30, dgvReport.Rows.Count - 1].Value = drow.ItemArray[30];
                    
                }
                dgvReport.Focus();
            }
            DataGridViewCell cell = dgvReport.CurrentCell;
            // Clearing the current cell removes the focus highlight, so no row appears selected
            // after a reload.
            dgvReport.CurrentCell = null;
        }
        #endregion  

        #region Load checklistbox
        /// <summary>
        /// Sets the default column choice by checking items 0, 1, 2, 5 and 7, which are Student
        /// Name, Admission Number, Admission Date, Current Class and Gender. Checking items does
        /// not change the grid by itself; visibility follows at the next ChecklistboxDisplay or
        /// cblxStaffList_SelectedIndexChanged. Every index used here must be below the 30 designer
        /// items, or SetItemChecked throws.
        /// </summary>
        private void LoadCheckListbox()
        {
            cblxStudentList.SetItemChecked(0, true);
            cblxStudentList.SetItemChecked(1, true);
            cblxStudentList.SetItemChecked(2, true);
            cblxStudentList.SetItemChecked(3, false);
            cblxStudentList.SetItemChecked(4, false);
            cblxStudentList.SetItemChecked(5, true);
            cblxStudentList.SetItemChecked(6, false);
            cblxStudentList.SetItemChecked(7, true);
            cblxStudentList.SetItemChecked(8, false);
            cblxStudentList.SetItemChecked(9,false);
            cblxStudentList.SetItemChecked(10, false);
            cblxStudentList.SetItemChecked(11, false);
            cblxStudentList.SetItemChecked(12, false);
            cblxStudentList.SetItemChecked(13, false);
            cblxStudentList.SetItemChecked(14, false);
            cblxStudentList.SetItemChecked(15, false);
            cblxStudentList.SetItemChecked(16, false);
            cblxStudentList.SetItemChecked(17, false);
            cblxStudentList.SetItemChecked(18, false);
            cblxStudentList.SetItemChecked(19,false);
            cblxStudentList.SetItemChecked(20, false);
            cblxStudentList.SetItemChecked(21, false);
            cblxStudentList.SetItemChecked(22, false);
            cblxStudentList.SetItemChecked(23, false);
            cblxStudentList.SetItemChecked(24, false);
            cblxStudentList.SetItemChecked(25, false);
            cblxStudentList.SetItemChecked(26, false);
            cblxStudentList.SetItemChecked(27, false);
            cblxStudentList.SetItemChecked(28, false);
            cblxStudentList.SetItemChecked(29, false);

        }
        #endregion

        #region ChecklistboxDisplay
        /// <summary>
        /// Applies the checklist to the grid, where item i controls column i + 1. Column 0, the
        /// serial number, is never touched, so it stays visible. The grid needs at least
        /// Items.Count + 1 columns, which LoadGridColumns provides: 31 columns for 30 items.
        /// </summary>
        private void ChecklistboxDisplay()
        {
            for (int i = 0; i < cblxStudentList.Items.Count; i++)
            {
                if (cblxStudentList.GetItemChecked(i))
                {
                    dgvReport.Columns[i + 1].Visible = true;
                }
                else
                {
                    dgvReport.Columns[i + 1].Visible = false;
                }
            }
        }
        #endregion

        #region LoadCombo
        /// <summary>
        /// cmbgender takes the value of the gender, category, quota, blood group and fee concession
        /// modes: Male/Female and Yes/No are offered, the others are typed.
        /// </summary>
        private void LoadCombo()
        {
            // Clearing both the items and the text means a value chosen in one mode is never
            // passed to the query of the next mode.
            cmbgender.Items.Clear();
            cmbgender.Text = "";
            if (cmbSearch.Text == "Genderwise")
                cmbgender.Items.AddRange(new object[] { "Male", "Female" });
            if (cmbSearch.Text == "Feeconcessionwise")
                cmbgender.Items.AddRange(new object[] { "Yes", "No" });
            // This runs after the branches in cmbSearch_SelectedIndexChanged, so it decides
            // whether cmbgender shows. For example, Categorywise hides cmbgender there and shows
            // it again here.
            cmbgender.Visible = cmbSearch.Text == "Genderwise" || cmbSearch.Text == "Categorywise" || cmbSearch.Text == "Quotawise"
                || cmbSearch.Text == "BloodGroupwise" || cmbSearch.Text == "Feeconcessionwise";
        }
        #endregion

        #region Button Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Form Load
        /// <summary>
        /// Runs in this order: institute labels, then the grid, then the checklist defaults. On
        /// first load cmbSearch has no selection, so LoadGridData matches no mode and leaves the
        /// grid empty. The checklist defaults therefore first take effect when a result set is
        /// displayed. The filter inputs stay hidden until a mode is chosen.
        /// </summary>
        private void rptOldStudentList_Load(object sender, EventArgs e)
        {
            LoadInstituteDetails();
            LoadGridData();
            LoadCheckListbox();
            lblfromdate.Visible = false;
            lbltodate.Visible = false;
            dtpfromdate.Visible = false;
            dtptodate.Visible = false;
            lblstudentname.Visible = false;
            txtname.Visible = false;
            cmbgender.Visible = false;
        }
        #endregion

        #region Form KeyPress
        /// <summary>
        /// KeyPreview is true in the designer, so the form receives Escape even while a child
        /// control has focus.
        /// </summary>
        private void rptOldStudentList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region Button Clear
        private void btnClear_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Button Refresh
        /// <summary>
        /// Re-runs the query with the current mode and filter values. Editing txtname or the date
        /// pickers triggers no reload in this form, so the new values are applied by this button or
        /// by a mode change.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGridData();
        }
        #endregion

        #region Button Export
        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using EldeRen demo.\n To gain access please buy full version.", "EldeRen Demo", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        #endregion

        #region bwrk1_DoWork
        /// <summary>
        /// The "Excel" and "Html" branches pass the grid, a fixed title and two zero arguments to
        /// ExportToExcel.ExportExcel, and they differ only in the format string.
        /// </summary>
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            ExportToExcel export = new ExportToExcel();

            if (strFormat == "Excel")
            {
                export.ExportExcel(dgvReport, "Staff Report", 0, 0, "Excel");
            }

            else if (strFormat == "Html")
            {
                export.ExportExcel(dgvReport, "Staff Report", 0, 0, "Html");
            }
            else
            {
                // The preview takes its window icon from a newly created MDICampusAutomation
                // instance. ShowDialog blocks until the preview is closed, so DoWork returns, and
                // RunWorkerCompleted runs, only after that.
                MDICampusAutomation ObjM = new MDICampusAutomation();
                PrintPreviewDialog printprev1 = new PrintPreviewDialog();
                printprev1.Document = printDoc1 as PrintDocument;
                printprev1.WindowState = FormWindowState.Maximized;
                printprev1.Icon = ObjM.Icon;
                printprev1.ShowDialog();
            }
           
        }
        #endregion

        #region bwrk1_RunWorkerCompleted
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Close is called only on a loading form that exists and is still showing, so
            // completing without having shown it does nothing.
            if (frmloading != null && frmloading.Visible) frmloading.Close();
        }
        #endregion

        #region imgA2z_Click
        private void imgA2z_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "http://www.eldeRen.example/");
        }
        #endregion

        /// <summary>
        /// Draws the whole grid onto pages. Each page starts with a centred block of institute
        /// name, address, phone and heading, followed by three columns of each grid row: serial,
        /// student name and admission number. The block advances y from 100 by 30 + 20 + 30 + 50,
        /// so the first line of rows is drawn at y = 230. _page counts the lines on the current
        /// page, and a new page starts when it reaches 30.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x = 100;
            int y = 0;
            _page = 0;
            _pageNo = 1;
            nextPage = false;
            InstituteInfo info = new InstituteInfo();
            InstituteSP instituteSP = new InstituteSP();
            // Institute details come from the record with id "1", and the static
            // InstituteInfo._instituteId keeps that value after this method returns.
            InstituteInfo._instituteId = "1";
            info = instituteSP.InstituteView(InstituteInfo._instituteId);
            Font fntTitle = new Font("Arial", 16, FontStyle.Bold);
            Font fntHeading = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
            Font font_Bold = new Font("Arial", 11, FontStyle.Bold);
            Font fntContent = new Font("Arial", 10, FontStyle.Regular);
            Font font_Slim = new Font("Arial", 8, FontStyle.Regular);
            StringFormat str = new StringFormat() { Alignment = StringAlignment.Center };
            // PaperSize dimensions are in hundredths of an inch, so 826 by 1169 matches A4 at 8.26
            // by 11.69 inches.
            printDoc1.DefaultPageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);
             y += 100;
            e.Graphics.DrawString(info.InstituteName, fntTitle, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
            y += 30;
            e.Graphics.DrawString(info.Address, fntContent, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
            y += 20;
            e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, fntContent, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
            y += 30;
            e.Graphics.DrawString("Department Report", fntHeading, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
            y += 50;
            for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)
            {
                // Row 0 (the header) and rows 1 to 29 bring _page to 30, so row 30 opens page 2.
                // Resetting _page to 1 rather than 0 counts the repeated header line, so each
                // later page also holds the header plus 29 rows.
                if (_page == 30)
                {
                    printDoc1.NextPage();
                    nextPage = true;
                    x = 100;
                    y = 0;
                    y += 100;
                    e.Graphics.DrawString(info.InstituteName, fntTitle, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
                    y += 30;
                    e.Graphics.DrawString(info.Address, fntContent, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
                    y += 20;
                    e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, fntContent, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
                    y += 30; e.Graphics.DrawString("Department Report", fntHeading, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, str);
                    y += 50;
                    _page=1;
                }
                if (inRow == 0)
                {
                    // Row 0 is the header row from LoadGridColumns, drawn bold at x offsets 0, 70
                    // and 400 so the data columns below line up with it.
                    e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), font_Bold, Brushes.Black, x, y);
                    e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), font_Bold, Brushes.Black, x + 70, y);
                    e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), font_Bold, Brushes.Black, x + 400, y);
                    // The page number sits at a fixed y of 10, 80 units in from the right edge of
                    // the paper.
                    e.Graphics.DrawString("Page No :" + _pageNo, font_Slim, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                    y += 30; ;
                }
                else if (nextPage)
                {
                    // The first row after a break first repeats the header line, then draws its
                    // own values 30 units lower.
                    _pageNo++;
                    e.Graphics.DrawString("Page No :" + _pageNo, font_Slim, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                    e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), font_Bold, Brushes.Black, x, y);
                    e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), font_Bold, Brushes.Black, x + 70, y);
                    e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), font_Bold, Brushes.Black, x + 400, y);
                    nextPage = false;
                    y += 30;
                    // The serial is drawn 5 units right of its header, while the name and
                    // admission number align with their headers at offsets 70 and 400.
                    e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), fntContent, Brushes.Black, x + 5, y);
                    e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), fntContent, Brushes.Black, x + 70, y);
                    e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), fntContent, Brushes.Black, x + 400, y);
                    y += 20;
                }
                else
                {
                    // Value.ToString() needs every cell to hold a value. LoadGridData assigns
                    // every cell it adds, and a database null prints as empty text.
                    e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), fntContent, Brushes.Black, x + 5, y);
                    e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), fntContent, Brushes.Black, x + 70, y);
                    e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), fntContent, Brushes.Black, x + 400, y);
                    y += 20;
                }
                _page = _page + 1; ;
            }
        }

        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            
        }

        private void cblxStaffList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns before the first result set has built columns, because indexing column i + 1
            // on an empty grid would throw; otherwise it applies the same mapping as
            // ChecklistboxDisplay.
            if (dgvReport.Columns.Count == 0) return;
            for (int i = 0; i < cblxStudentList.Items.Count; i++)
            {
                if (cblxStudentList.GetItemChecked(i))
                {
                    dgvReport.Columns[i + 1].Visible = true;
                }
                else
                {
                    dgvReport.Columns[i + 1].Visible = false;
                }
            }
        }

        private void cblxStaffList_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each branch sets three filter groups: the date pickers and their labels, txtname
                // and its label, and cmbgender. LoadCombo below then decides the final visibility
                // of cmbgender.
                if (cmbSearch.Text == "All")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                else if (cmbSearch.Text == "Namewise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = true;
                    lblstudentname.Visible = true;
                    // The shared txtname box is labelled "Name" here and "Admsn No" for
                    // Admissionnumberwise, and LoadGridData passes its text to the query for that
                    // mode.
                    lblstudentname.Text = "Name";
                }
                else if (cmbSearch.Text == "Admissionnumberwise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = true;
                    lblstudentname.Visible = true;
                    lblstudentname.Text = "Admsn No";
                }
                else if (cmbSearch.Text == "Datewise")
                {
                    dtpfromdate.Visible = true;
                    dtptodate.Visible = true;
                    lblfromdate.Visible = true;
                    lbltodate.Visible = true;
                    cmbgender.Visible = false;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                else if (cmbSearch.Text == "Genderwise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = true;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                else if (cmbSearch.Text == "Categorywise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                else if (cmbSearch.Text == "Quotawise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                else if (cmbSearch.Text == "BloodGroupwise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                else if (cmbSearch.Text == "Feeconcessionwise")
                {
                    dtpfromdate.Visible = false;
                    dtptodate.Visible = false;
                    lblfromdate.Visible = false;
                    lbltodate.Visible = false;
                    cmbgender.Visible = false;
                    txtname.Visible = false;
                    lblstudentname.Visible = false;
                }
                LoadCombo();
            }
            catch (Exception)
            { }
        }

        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while no search mode is chosen, and in that case the grid is not
            // reloaded.
            if (cmbSearch.SelectedIndex != -1)
            {
                LoadGridData();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void lblInstitute_Click(object sender, EventArgs e)
        {

        }   

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbSearch_TextChanged(object sender, EventArgs e)
        {
            // Every change to cmbSearch's text reloads the grid, so choosing a mode queries at
            // once with whatever the filter inputs already hold. For Namewise with an empty name,
            // this leaves the grid empty until Refresh is pressed.
            LoadGridData();
        }

        private void rptOldStudentList_Load_1(object sender, EventArgs e)
        {

        }
   
    }
}
