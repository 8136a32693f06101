/*
 * Builds an on-screen and printable report of student discipline records for the current academic
 * year, showing either all records or only those with one chosen action. Picking an entry in
 * cmbSearch or cmbAction fetches rows through DesciplineSP, looks up each row's staff name through
 * StaffSP, and writes everything into dgvReport. The grid's real column headers are hidden, so its
 * first row holds the column captions. The search handlers also set strSearch, strAction and the
 * title in label5, and printDoc1_PrintPages later reads these together with the grid cells to
 * choose which columns to draw, over two passes of pages. Most methods wrap their body in a catch
 * that discards the exception, so a failure leaves the form as it was at that point.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using PrintC;
namespace CampusAutomation
{
    public partial class rptStudentDicipline : Form
    {       
        /// <summary>
        /// Print helper from PrintC; the constructor subscribes printDoc1_PrintPages to its
        /// PrintPages event.
        /// </summary>
        PrintDoc printDoc1 = new PrintDoc();
        /// <summary>
        /// Holds "All" after cmbSearch picks All and "" after it picks Action Taken;
        /// printDoc1_PrintPages uses the All layout only when this equals "All", and otherwise
        /// falls back to strAction.
        /// </summary>
        string strSearch = "";
        /// <summary>
        /// Last cmbAction text recorded by cmbAction_TextChanged: "Suspension", "Dismiss", "OTHER",
        /// or "" after a reset; it picks the print column set whenever strSearch is not "All".
        /// </summary>
        string strAction = "";
        /// <summary>
        /// Format tested by bwrk1_DoWork: "Excel" or "Html" runs an export, and any other value,
        /// including the initial "", exports nothing.
        /// </summary>
        string strFormat = "";
        /// <summary>
        /// Report title as designed, captured in the Load handler before any action suffix is
        /// added, so cmbAction_TextChanged can rebuild label5 without suffixes piling up.
        /// </summary>
        string labelName = "";
        /// <summary>
        /// Loading form that bwrk1_RunWorkerCompleted closes if it is still visible when the worker
        /// ends.
        /// </summary>
        frmLoading frmloading = new frmLoading();
        /// <summary>
        /// Print paging state: _page counts rows drawn on the current page (a break happens when it
        /// reaches 34), inRow is the grid row being printed, and _pageNo is the number shown in the
        /// page corner; printDoc1_PrintPages resets these at its start.
        /// </summary>
        int _page = 0, inRow = 0, _pageNo = 1;
        /// <summary>
        /// Set right after a page break so the next row first prints the new page number and
        /// repeats the caption row; it is cleared as soon as that is done.
        /// </summary>
        bool nextPage = false;
        public rptStudentDicipline()
        {
            InitializeComponent();
            // Routes page rendering of printDoc1 to printDoc1_PrintPages, which draws straight
            // from the grid and the search fields.
            printDoc1.PrintPages += new PrintDoc.PrintPagesEventHandler(printDoc1_PrintPages);
        }
       
        /// <summary>
        /// Fills the three letterhead labels from the first row returned by
        /// InstituteSP.InstituteViewAll, using ItemArray positions 2, 5 and 8. When the table is
        /// empty, or the call throws, the labels keep the placeholder text set in the designer. The
        /// phone label gets a "Phone :" prefix, so a stored value 12345 shows as "Phone :12345".
        /// </summary>
        public void LoadInstituteDetails()
        {
            try
            {
                InstituteSP ISP = new InstituteSP();
                DataTable dtbl = new DataTable();
                dtbl = ISP.InstituteViewAll();
                if (dtbl.Rows.Count != 0)
                {
                    // Only row 0 is read; any further rows in the table are ignored.
                    lblInstitute.Text = dtbl.Rows[0].ItemArray[2].ToString();
                    lblPlace.Text = dtbl.Rows[0].ItemArray[5].ToString();
                    lblPhone.Text = "Phone :" + dtbl.Rows[0].ItemArray[8].ToString();
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Rebuilds dgvReport from scratch with ten columns and one caption row. Because the
        /// designer hides the real column headers, row 0 carries the captions, is frozen so it
        /// stays in view while scrolling, and is drawn bold on light sky blue. Every search calls
        /// this before adding data, so data rows start at index 1 and each row's serial number
        /// equals its row index.
        /// </summary>
        private void LoadGridColumns()
        { 
            try
            {
                // Clearing the columns as well as the rows discards any visibility set by an
                // earlier search, because the new columns start visible.
                dgvReport.Columns.Clear();
                dgvReport.Rows.Clear();
                dgvReport.Columns.Add("SlNo", "SlNo");
                dgvReport.Columns.Add("StudentName", "Student Name");
                dgvReport.Columns.Add("DisciplineDate", "Discipline Date");
                dgvReport.Columns.Add("ActionTaken", "Action Taken");
                dgvReport.Columns.Add("SuspensionFrom", "Suspension From");
                dgvReport.Columns.Add("SuspensionTo", "Suspension To");
                dgvReport.Columns.Add("FineAmount", "Fine Amount");
                dgvReport.Columns.Add("Status", "Status");
                dgvReport.Columns.Add("StaffinCharge", "Staff in Charge");
                dgvReport.Columns.Add("Description", "Description");
                dgvReport.Columns[0].Width = 100;

                // Rows.Add(1) adds exactly one row, which becomes index 0, so Rows.Count - 1 in
                // the following lines is 0.
                dgvReport.Rows.Add(1);
                dgvReport.Rows[0].Frozen = true;
                // The captions repeat the column header texts as plain cell values, because
                // printDoc1_PrintPages reads its headings from dgvReport[col, 0].
                dgvReport[0, dgvReport.Rows.Count - 1].Value = "SlNo";
                dgvReport[1, dgvReport.Rows.Count - 1].Value = "Student Name";
                dgvReport[2, dgvReport.Rows.Count - 1].Value = "Discipline Date";
                dgvReport[3, dgvReport.Rows.Count - 1].Value = "Action Taken";
                dgvReport[4, dgvReport.Rows.Count - 1].Value = "Suspension From";
                dgvReport[5, dgvReport.Rows.Count - 1].Value = "Suspension To";
                dgvReport[6, dgvReport.Rows.Count - 1].Value = "Fine Amount";
                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Status";
                dgvReport[8, dgvReport.Rows.Count - 1].Value = "Staff in Charge";
                dgvReport[9, dgvReport.Rows.Count - 1].Value = "Description";

                // A bold copy of the grid's font, applied only to the caption row's style.
                Font drfont = new Font(dgvReport.Font, FontStyle.Bold);
                dgvReport.Rows[0].DefaultCellStyle.Font = drfont;
                dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Shows every discipline record for AcademicYearInfo._academicYearId. For each record it
        /// joins ItemArray 0 to 2 with single spaces to form the student name, formats ItemArray 3
        /// as a date, and copies the action, fine and fee flag. It then calls StaffSP.StaffView
        /// with ItemArray 9 to get the staff name. Suspension From and To (columns 4 and 5) are
        /// hidden and left empty in this view. An empty result clears every row, caption row
        /// included, and restores the sunken border.
        /// </summary>
        private void SearchbyAll()
        {
            try
            {
                int slnno = 0;
                DataTable dtblfillSearch = new DataTable();
                DesciplineSP DSSP = new DesciplineSP();

                StaffSP SSP = new StaffSP();
                StaffInfo SInfo = new StaffInfo();

                // One query loads all records; the loop then makes one StaffView call per record,
                // so 50 records mean 50 staff lookups after this call.
                dtblfillSearch = DSSP.DisciplineViewAllStudentReport(AcademicYearInfo._academicYearId);
                if (dtblfillSearch.Rows.Count > 0)
                {
                    // LoadGridColumns clears the rows again and re-adds the caption row, so after
                    // it Rows.Count is 1.
                    dgvReport.Rows.Clear();
                    LoadGridColumns();
                    // The border is None while the grid holds data and Fixed3D while it is empty;
                    // every handler here keeps that pairing.
                    dgvReport.BorderStyle = BorderStyle.None;
                    dgvReport.Columns[4].Visible = false;
                    dgvReport.Columns[5].Visible = false;
                    dgvReport.Columns[3].Visible = true;
                    foreach (DataRow dr in dtblfillSearch.Rows)
                    {
                        slnno++;
                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = slnno.ToString();
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = dr.ItemArray[0].ToString() + " " + dr.ItemArray[1].ToString() + " " + dr.ItemArray[2].ToString();
                        // DateTime.Parse reads the text of ItemArray 3 in the current culture, and
                        // the output is a two-digit day, an abbreviated month name and a
                        // four-digit year separated by slashes. A value that does not parse
                        // throws, and the catch stops filling, leaving the rows added so far.
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dr.ItemArray[3].ToString()).ToString("dd/MMM/yyyy");
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = dr.ItemArray[4];
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = dr.ItemArray[7].ToString();
                        // Fee status is decided by text: only a value whose string form is "True"
                        // gives Paid, while "False", empty or DBNull all give Unpaid.
                        if (dr.ItemArray[8].ToString() == "True")
                        {
                            dgvReport[7, dgvReport.Rows.Count - 1].Value = "Paid";
                        }
                        else
                        {
                            dgvReport[7, dgvReport.Rows.Count - 1].Value = "Unpaid";
                        }
                        SInfo = SSP.StaffView(dr.ItemArray[9].ToString());
                        // A staff lookup without a name writes an empty string rather than leaving
                        // the cell null, so printing can call ToString on column 8.
                        if (SInfo.StaffName != null)
                        {
                            dgvReport[8, dgvReport.Rows.Count - 1].Value = SInfo.StaffName;
                        }
                        else
                        {
                            dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                        }
                        dgvReport[9, dgvReport.Rows.Count - 1].Value = dr.ItemArray[10].ToString();
                        dgvReport.Focus();
                    }
                }
                else
                {
                    dgvReport.Rows.Clear();
                    dgvReport.BorderStyle = BorderStyle.Fixed3D;
                }
                DataGridViewCell c = dgvReport.CurrentCell;
                // Clearing CurrentCell leaves no current row, so no row shows as selected after a
                // search.
                dgvReport.CurrentCell = null;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Builds rows the same way as SearchbyAll, but fetches them with
        /// DisciplineViewAllStudentAcctoActionReport for the text in cmbAction. Because cmbAction
        /// is a drop-down list, that text can only be "Suspension", "Dismiss", "OTHER" or empty,
        /// and empty matches no branch, so only the current cell is cleared. The branches differ in
        /// their columns: Suspension keeps all ten visible and fills Suspension From and To, while
        /// Dismiss and OTHER hide Action Taken and both suspension date columns.
        /// </summary>
        private void SearchbyAction()
        {
            try
            {
                int slnno = 0;
                DataTable dtblfillSearch = new DataTable();
                DesciplineSP DSSP = new DesciplineSP();

                StaffSP SSP = new StaffSP();
                StaffInfo SInfo = new StaffInfo();

                // The three ifs are tested one after another but at most one matches, since
                // cmbAction.Text holds a single value.
                if (cmbAction.Text == "Suspension")
                {
                    dtblfillSearch = DSSP.DisciplineViewAllStudentAcctoActionReport(AcademicYearInfo._academicYearId, "Suspension");
                    if (dtblfillSearch.Rows.Count > 0)
                    {

                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.None;
                        LoadGridColumns();
                        foreach (DataRow dr in dtblfillSearch.Rows)
                        {
                            slnno++;
                            dgvReport.Rows.Add();
                            dgvReport[0, dgvReport.Rows.Count - 1].Value = slnno.ToString();
                            dgvReport[1, dgvReport.Rows.Count - 1].Value = dr.ItemArray[0].ToString() + " " + dr.ItemArray[1].ToString() + " " + dr.ItemArray[2].ToString();
                            dgvReport[2, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dr.ItemArray[3].ToString()).ToString("dd/MMM/yyyy");
                            dgvReport[3, dgvReport.Rows.Count - 1].Value = dr.ItemArray[4];
                            // The dates are filled only when the returned action text is exactly
                            // "Suspension"; otherwise columns 4 and 5 stay null for that row.
                            if (dr.ItemArray[4].ToString() == "Suspension")
                            {
                                // Both suspension dates use the same parse and format as the
                                // discipline date, and a value that is not a date throws and ends
                                // the loop.
                                dgvReport[4, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dr.ItemArray[5].ToString()).ToString("dd/MMM/yyyy");
                                dgvReport[5, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dr.ItemArray[6].ToString()).ToString("dd/MMM/yyyy");
                            }
                            dgvReport[6, dgvReport.Rows.Count - 1].Value = dr.ItemArray[7].ToString();
                            if (dr.ItemArray[8].ToString() == "True")
                            {
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Paid";
                            }
                            else
                            {
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Unpaid";
                            }
                            SInfo = SSP.StaffView(dr.ItemArray[9].ToString());
                            if (SInfo.StaffName != null)
                            {
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = SInfo.StaffName;
                            }
                            else
                            {
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                            }
                            dgvReport[9, dgvReport.Rows.Count - 1].Value = dr.ItemArray[10].ToString();
                        }
                        dgvReport.Focus();
                    }
                    else
                    {
                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
                if (cmbAction.Text == "Dismiss")
                {
                    dtblfillSearch = DSSP.DisciplineViewAllStudentAcctoActionReport(AcademicYearInfo._academicYearId, "Dismiss");
                    if (dtblfillSearch.Rows.Count > 0)
                    {
                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.None;
                        LoadGridColumns();
                        foreach (DataRow dr in dtblfillSearch.Rows)
                        {
                            slnno++;
                            dgvReport.Rows.Add();
                            dgvReport[0, dgvReport.Rows.Count - 1].Value = slnno.ToString();
                            dgvReport[1, dgvReport.Rows.Count - 1].Value = dr.ItemArray[0].ToString() + " " + dr.ItemArray[1].ToString() + " " + dr.ItemArray[2].ToString();
                            dgvReport[2, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dr.ItemArray[3].ToString()).ToString("dd/MMM/yyyy");
                            dgvReport[3, dgvReport.Rows.Count - 1].Value = dr.ItemArray[4];
                            dgvReport[6, dgvReport.Rows.Count - 1].Value = dr.ItemArray[7].ToString();
                            if (dr.ItemArray[8].ToString() == "True")
                            {
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Paid";
                            }
                            else
                            {
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Unpaid";
                            }
                            SInfo = SSP.StaffView(dr.ItemArray[9].ToString());
                            if (SInfo.StaffName != null)
                            {
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = SInfo.StaffName;
                            }
                            else
                            {
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                            }
                            dgvReport[9, dgvReport.Rows.Count - 1].Value = dr.ItemArray[10].ToString();
                        }
                        dgvReport.Focus();
                        // Columns are hidden only when rows were found; with an empty result the
                        // columns keep whatever visibility they already had.
                        dgvReport.Columns[4].Visible = false;
                        dgvReport.Columns[5].Visible = false;
                        dgvReport.Columns[3].Visible = false;
                    }
                    else
                    {
                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
                if (cmbAction.Text == "OTHER")
                {
                    dtblfillSearch = DSSP.DisciplineViewAllStudentAcctoActionReport(AcademicYearInfo._academicYearId, "OTHER");
                    if (dtblfillSearch.Rows.Count > 0)
                    {
                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.None;
                        LoadGridColumns();
                        foreach (DataRow dr in dtblfillSearch.Rows)
                        {
                            slnno++;
                            dgvReport.Rows.Add();
                            dgvReport[0, dgvReport.Rows.Count - 1].Value = slnno.ToString();
                            dgvReport[1, dgvReport.Rows.Count - 1].Value = dr.ItemArray[0].ToString() + " " + dr.ItemArray[1].ToString() + " " + dr.ItemArray[2].ToString();
                            dgvReport[2, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dr.ItemArray[3].ToString()).ToString("dd/MMM/yyyy");
                            dgvReport[3, dgvReport.Rows.Count - 1].Value = dr.ItemArray[4];
                            dgvReport[6, dgvReport.Rows.Count - 1].Value = dr.ItemArray[7].ToString();
                            if (dr.ItemArray[8].ToString() == "True")
                            {
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Paid";
                            }
                            else
                            {
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Unpaid";
                            }
                            SInfo = SSP.StaffView(dr.ItemArray[9].ToString());
                            if (SInfo.StaffName != null)
                            {
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = SInfo.StaffName;
                            }
                            else
                            {
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                            }
                            dgvReport[9, dgvReport.Rows.Count - 1].Value = dr.ItemArray[10].ToString();
                        }
                        dgvReport.Focus();
                        dgvReport.Columns[4].Visible = false;
                        dgvReport.Columns[5].Visible = false;
                        dgvReport.Columns[3].Visible = false;
                    }
                    else
                    {
                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
                DataGridViewCell c = dgvReport.CurrentCell;
                dgvReport.CurrentCell = null;
            }
            catch (Exception ex)
            { }
        }

        private void LoadGridData()
        {
        }
        /// <summary>
        /// The form has no border or control box (set in the designer), so this picture box and the
        /// Escape key are its only ways to close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Captures the plain title, fills the letterhead and hides the action filter. The grid
        /// stays empty until a search choice is made.
        /// </summary>
        private void rptStudentDicipline_Load(object sender, EventArgs e)
        {
            try
            {
                labelName = label5.Text;
                LoadInstituteDetails();
                LoadGridData();

                // cmbAction stays hidden until cmbSearch_TextChanged shows it for "Action Taken".
                cmbAction.Visible = false;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form receives Escape even while a child control
        /// has focus, and closes just as the close picture box does.
        /// </summary>
        private void rptStudentDicipline_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            { }
        }                      
        /// <summary>
        /// Setting each SelectedIndex to -1 fires the combos' change handlers. cmbAction's handler
        /// runs SearchbyAction with empty text, which matches no branch, then resets label5 to the
        /// plain title and strAction to "". cmbSearch's handler sees empty text and does nothing,
        /// so strSearch keeps its last value. The grid is then cleared, caption row included.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                cmbExportType.SelectedIndex = -1;
                cmbAction.SelectedIndex = -1;
                cmbSearch.SelectedIndex = -1;
                cmbAction.Visible = false;
                dgvReport.Rows.Clear();
                dgvReport.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Reruns the current search so changed data is picked up, but only for a matching pair of
        /// choices: All with no action, or Action Taken with an action chosen. Any other
        /// combination, such as nothing selected, leaves the grid untouched.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbAction.Text == "" && cmbSearch.Text == "All")
                {
                    SearchbyAll();
                }
                if (cmbSearch.Text == "Action Taken" && cmbAction.Text != "")
                {
                    SearchbyAction();
                }
            }
            catch (Exception ex)
            { }
        }                      
       
        /// <summary>
        /// The designer wires this to both TextChanged and SelectedIndexChanged of cmbSearch. For
        /// "All" it hides cmbAction first and then resets its index; if an action was selected, the
        /// reset fires cmbAction_TextChanged while the combo is hidden, which sets label5 back to
        /// the plain title before SearchbyAll fills the grid. For "Action Taken" it only empties
        /// the grid and shows cmbAction, which then waits for an action.
        /// </summary>
        private void cmbSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSearch.Text == "All")
                {
                    cmbAction.Visible = false;
                    cmbAction.SelectedIndex = -1;                 
                    SearchbyAll();
                    // strSearch is set after the grid is filled; printing reads it to choose the
                    // All layout.
                    strSearch = "All";
                }
                if (cmbSearch.Text == "Action Taken")
                {
                    dgvReport.Rows.Clear();
                    dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    cmbAction.Visible = true;
                    // An empty strSearch makes printing follow strAction instead.
                    strSearch = "";                    
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged of cmbAction. It refreshes the grid
        /// for the chosen action, records strAction for printing, and adds the action to the title
        /// only while cmbAction is visible and has a value. For example, choosing Dismiss sets
        /// label5 to "Student Dicipline Report ( Dismiss )", and printDoc1_PrintPages draws that
        /// same title under the letterhead. Building the title from labelName each time keeps
        /// repeated choices from stacking suffixes.
        /// </summary>
        private void cmbAction_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SearchbyAction();
                strAction = cmbAction.Text;
                if (cmbAction.Visible == true)
                {
                    if (cmbAction.Text != "")
                    {
                        string val = cmbAction.Text;                        
                        label5.Text = "";
                        label5.Text = labelName + " ( " + val + " )";
                    }
                    else
                    {
                        label5.Text = labelName;
                    }
                }
                else
                {
                    label5.Text = labelName;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Runs on the BackgroundWorker's thread and hands dgvReport, with a fixed report title, to
        /// ExportToExcel.ExportExcel in the format named by strFormat. Any exception is dropped
        /// here, so the worker still completes normally and RunWorkerCompleted runs.
        /// </summary>
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ExportToExcel exceleprt = new ExportToExcel();
                if (strFormat == "Excel")
                {
                    exceleprt.ExportExcel(dgvReport, "Student Discipline Report", 0, 0, "Excel");
                }
                else if (strFormat == "Html")
                {
                    exceleprt.ExportExcel(dgvReport, "Student Discipline Report", 0, 0, "Html");
                }
            }
            catch (Exception ex)
            { }
        }
        
        /// <summary>
        /// The click only shows an informational message box; the choice in cmbExportType is not
        /// read and bwrk1 is not started here.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using EldeRen demo.\n To gain access please buy full version.", "EldeRen Demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// BackgroundWorker raises this event through the synchronization context it was started
        /// on, so closing frmloading here happens on the form's thread. The Visible check skips a
        /// loading form that was never shown or is already closed.
        /// </summary>
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (frmloading != null && frmloading.Visible) frmloading.Close();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Starts an external browser process at a fixed address; if it cannot be started, the
        /// exception is swallowed and nothing is shown.
        /// </summary>
        private void imgA2z_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("IExplore.exe", "http://www.campus-vendor.example/");
            }
            catch (Exception ex)
            { }
        }                      
       
        /// <summary>
        /// Draws the report from dgvReport in two passes. Pass one prints the leading columns of
        /// every row. Pass two starts a new page and prints the remaining columns of every row
        /// again, so a 40-row grid fills pages 1 and 2 and then pages 3 and 4. A page breaks when
        /// _page reaches 34. After a break, the next row first repeats the caption row from grid
        /// row 0 and the new page number. Column sets follow strSearch and strAction: All,
        /// Suspension, or Dismiss/OTHER.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            try
            {
                Int32 starting = 50;
                Int32 ticket = 0;
                _page = 0;
                _pageNo = 1;
                nextPage = false;
                InstituteInfo instituteinfo = new InstituteInfo();
                InstituteSP institutesp = new InstituteSP();
                InstituteInfo._instituteId = "1";
                // The static institute id is set to "1" before the lookup, so the printed
                // letterhead comes from that institute record, while the on-screen labels come
                // from the first row of InstituteViewAll.
                instituteinfo = institutesp.InstituteView(InstituteInfo._instituteId);

                Font headerfont = new Font("Arial", 16, FontStyle.Bold);
                Font subheaderfont = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
                Font subheader1font = new Font("Arial", 11, FontStyle.Bold);
                Font detailsfont = new Font("Arial", 10, FontStyle.Regular);
                Font detailsfontsmall = new Font("Arial", 8, FontStyle.Regular);

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;

                // PaperSize uses hundredths of an inch, so 826 by 1169 is A4 (8.26 by 11.69
                // inches).
                printDoc1.DefaultPageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);

                // The letterhead lines sit at fixed y offsets: name at 100, address 130, phone
                // 150, report title 180, academic year 205, and the first table row at 255. Each
                // is centred on half the paper width by the centred StringFormat.
                ticket += 100;
                e.Graphics.DrawString(instituteinfo.InstituteName, headerfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 30;
                e.Graphics.DrawString(instituteinfo.Address, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 20;
                e.Graphics.DrawString("Phone No : " + instituteinfo.PhoneNumber1, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 30;
                e.Graphics.DrawString(label5.Text, subheaderfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 25;
                e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", subheader1font, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 50;
                // Pass one walks every grid row, including row 0, the caption row.
                for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)
                {
                    // Because _page counts from 0 on the first page, this break fires after 34
                    // grid rows (rows 0 to 33). It redraws the letterhead at the same offsets and
                    // sets _page to 1, which together with the increment below gives later pages
                    // 33 rows each, such as rows 34 to 66.
                    if (_page == 34)
                    {
                        printDoc1.NextPage();
                        nextPage = true;
                        starting = 50;
                        ticket = 0;
                        ticket += 100;
                        e.Graphics.DrawString(instituteinfo.InstituteName, headerfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 30;
                        e.Graphics.DrawString(instituteinfo.Address, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 20;
                        e.Graphics.DrawString("Phone No : " + instituteinfo.PhoneNumber1, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 30;
                        e.Graphics.DrawString(label5.Text, subheaderfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 25;
                        e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", subheader1font, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 50;
                        _page = 1;
                    }
                    // Row 0 is the caption row, drawn in the bold sub-header font with 30 units
                    // below it instead of 20, and the first page number goes at the top right, 80
                    // units in from the paper's right edge. Apart from the first column, the
                    // caption x offsets (70, 270, 400, 530 or 540, 660) sit 5 units left of the
                    // data offsets used below.
                    if (inRow == 0)
                    {
                        if (strSearch == "All")
                        {
                            // All layout: serial, name, date, action, fine and status (columns 0,
                            // 1, 2, 3, 6, 7).
                            e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 70, ticket);
                            e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 270, ticket);
                            e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 400, ticket);
                            e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 530, ticket);
                            e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 660, ticket);                            
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                // Suspension layout replaces the action column with Suspension
                                // From and To (columns 4 and 5) and moves status into pass two.
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 70, ticket);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 270, ticket);
                                e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 400, ticket);
                                e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 540, ticket);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 660, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                // Dismiss/OTHER layout skips the action and suspension dates and
                                // brings Staff in Charge (column 8) into pass one.
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 70, ticket);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 270, ticket);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 400, ticket);
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 530, ticket);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 660, ticket);
                            }                            
                        }
                        e.Graphics.DrawString("Page No :" + _pageNo, detailsfontsmall, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                        ticket += 30;
                    }
                    else if (nextPage)
                    {
                        // Only the first row after a break takes this branch: it numbers the new
                        // page, repeats the caption row from grid row 0 at the current y, and then
                        // draws its own row 30 units lower.
                        _pageNo++;
                        e.Graphics.DrawString("Page No :" + _pageNo, detailsfontsmall, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 70, ticket);
                            e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 270, ticket);
                            e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 400, ticket);
                            e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 530, ticket);
                            e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 660, ticket);                            
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 70, ticket);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 270, ticket);
                                e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 400, ticket);
                                e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 540, ticket);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 660, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 70, ticket);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 270, ticket);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 400, ticket);
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 530, ticket);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 660, ticket);
                            }                            
                        }
                        nextPage = false;
                        ticket += 30;

                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 75, ticket);
                            e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 275, ticket);
                            e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 405, ticket);
                            e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 535, ticket);
                            e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 665, ticket);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 75, ticket);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 275, ticket);
                                e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 405, ticket);
                                e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 545, ticket);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 665, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 75, ticket);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 275, ticket);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 405, ticket);
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 535, ticket);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 665, ticket);
                            }                            
                        }
                        // Data rows move y down by 20. On the first page, for example, the caption
                        // is at 255, grid row 1 at 285, and grid row 33 at 285 + 32 × 20 = 925.
                        ticket += 20;
                    }
                    else
                    {
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 75, ticket);
                            e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 275, ticket);
                            e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 405, ticket);
                            e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 535, ticket);
                            e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 665, ticket);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 75, ticket);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 275, ticket);
                                e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 405, ticket);
                                e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 545, ticket);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 665, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 75, ticket);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 275, ticket);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 405, ticket);
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 535, ticket);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 665, ticket);
                            }
                        }
                        ticket += 20;
                    }
                    _page++;
                }
                // Pass two always starts on a new page, even when the last page of pass one has
                // room left, and its page numbers continue from where pass one ended.
                printDoc1.NextPage();
                starting = 50;
                ticket = 0;
                _pageNo++;
                // _page starts at 1 here rather than 0, so the first page of this pass breaks at
                // inRow 33 and holds grid rows 0 to 32.
                _page = 1;
                ticket += 100;
                e.Graphics.DrawString(instituteinfo.InstituteName, headerfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 30;
                e.Graphics.DrawString(instituteinfo.Address, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 20;
                e.Graphics.DrawString("Phone No : " + instituteinfo.PhoneNumber1, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 30;
                e.Graphics.DrawString(label5.Text, subheaderfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 25;
                e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", subheader1font, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                ticket += 50;
                // Same loop as pass one but with the trailing columns. nextPage is false on entry,
                // because every break in pass one is followed by a row that clears it.
                for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)
                {
                    if (_page == 34)
                    {
                        printDoc1.NextPage();
                        nextPage = true;
                        starting = 50;
                        ticket = 0;
                        ticket += 100;
                        e.Graphics.DrawString(instituteinfo.InstituteName, headerfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 30;
                        e.Graphics.DrawString(instituteinfo.Address, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 20;
                        e.Graphics.DrawString("Phone No : " + instituteinfo.PhoneNumber1, detailsfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 30;
                        e.Graphics.DrawString(label5.Text, subheaderfont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 25;
                        e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", subheader1font, Brushes.Black, e.PageSettings.PaperSize.Width / 2, ticket, format);
                        ticket += 50;
                        _page = 1;
                    }
                    if (inRow == 0)
                    {
                        if (strSearch == "All")
                        {
                            // All layout, pass two: Staff in Charge at the left margin and
                            // Description 150 units to its right.
                            e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 150, ticket);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                // Suspension pass two: status, staff and description at offsets 0,
                                // 100 and 300.
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 100, ticket);
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 300, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                // Dismiss/OTHER pass two prints only the description, since status
                                // and staff were already printed in pass one.
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                            }
                        }
                        e.Graphics.DrawString("Page No :" + _pageNo, detailsfontsmall, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                        ticket += 30;
                    }
                    else if (nextPage)
                    {
                        // Page numbers keep counting across both passes; in the 40-row example,
                        // this prints page 4 after page 3.
                        _pageNo++;
                        e.Graphics.DrawString("Page No :" + _pageNo, detailsfontsmall, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 150, ticket);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 100, ticket);
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), subheader1font, Brushes.Black, starting + 300, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), subheader1font, Brushes.Black, starting, ticket);
                            }
                        }
                        nextPage = false;
                        ticket += 30;

                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 150, ticket);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 100, ticket);
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 300, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                            }
                        }
                        ticket += 20;
                    }
                    else
                    {
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                            e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 150, ticket);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 100, ticket);
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailsfont, Brushes.Black, starting + 300, ticket);
                            }
                            else if (strAction == "Dismiss" || strAction == "OTHER")
                            {
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailsfont, Brushes.Black, starting, ticket);
                            }
                        }
                        ticket += 20;
                    }
                    _page++;
                }
            }
            catch (Exception ex)
            { }
        }

        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting the clicked row's selection colour to its own back colour hides the selection
        /// highlight. The caption row therefore stays light sky blue, and data rows, whose style
        /// sets no back colour, use the grid's default selection colour. When no row is current,
        /// CurrentRow is null and the catch absorbs the exception.
        /// </summary>
        private void dgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    dgvReport.CurrentRow.DefaultCellStyle.SelectionBackColor = dgvReport.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch { }
        }               
    }
}
