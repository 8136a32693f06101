/*
 * Builds a staff report in a grid, lets the user filter it and pick columns, and prints it.
 * cmbSearch picks the filter kind. LoadCombo fills cmbDepartment with values for that kind, and
 * LoadGridData runs the matching StaffSP query. LoadGridData rebuilds the columns, writes the
 * header labels into frozen row 0, adds one row per staff record, and sorts by name. It then
 * numbers the rows. The checked list shows or hides columns 1 to 15. printDoc1_PrintPages reads
 * the header labels and cell values back from the grid through _ColumnIndexs and _Length, and
 * breaks rows and column bands across pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Resources;
using PrintC;

namespace CampusAutomation
{
    public partial class rptStaffList : Form
    {
        /// <summary>
        /// Print document whose PrintPages event is handled by printDoc1_PrintPages, wired in the
        /// constructor.
        /// </summary>
        PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        /// <summary>
        /// Export kind that bwrk1_DoWork compares against "Excel" and "Html"; any other value makes
        /// the worker do nothing.
        /// </summary>
        string strFormat = "";
        /// <summary>
        /// Highest position in _ColumnIndexs to print, so _Length + 1 columns are printed. The band
        /// branch of printDoc1_PrintPages decrements it by 4 per band, so after a wide print it no
        /// longer holds that value.
        /// </summary>
        int _Length = 0;
        #region  GIF IMAGE LOADING
        /// <summary>
        /// Loading form that bwrk1_RunWorkerCompleted closes if it is still visible.
        /// </summary>
        frmLoading frmloading = new frmLoading();
        #endregion
        /// <summary>
        /// Maps each print position to a grid column index; position 0 is printed with the narrow
        /// serial-number width.
        /// </summary>
        int[] _ColumnIndexs = new int[50];
        /// <summary>
        /// Rows drawn on the current page; a page break happens when it reaches 34.
        /// </summary>
        int _page = 0;
        /// <summary>
        /// Grid row currently being printed; row 0 is the header row built by LoadGridColumns.
        /// </summary>
        int inRow = 0;
        /// <summary>
        /// Page number drawn at the top right of each printed page, starting at 1.
        /// </summary>
        int _pageNo = 1;
        /// <summary>
        /// Set when a new page has just begun, so the next row first redraws the page number and
        /// column headers.
        /// </summary>
        bool nextPage = false;

        public rptStaffList()
        {
            InitializeComponent();
            // Subscribes after InitializeComponent so the print handler is attached for the form's
            // whole life.
            printDoc1.PrintPages += new PrintC.PrintDoc.PrintPagesEventHandler(printDoc1_PrintPages);
        }

        /// <summary>
        /// Copies the institute name, place and phone from the first row of InstituteViewAll into
        /// the header labels. The values come from item positions 2, 5 and 8. When the table is
        /// empty the labels keep their designer text, and any exception is swallowed.
        /// </summary>
        public void LoadInstituteDetails()
        {
            try
            {
                InstituteSP instituteSP = new InstituteSP();
                System.Data.DataTable dtbl = new System.Data.DataTable();
                dtbl = instituteSP.InstituteViewAll();
                // Only the first institute row is used; later rows are ignored.
                if (dtbl.Rows.Count != 0)
                {
                    lblInstitute.Text = dtbl.Rows[0].ItemArray[2].ToString();
                    lblPlace.Text = dtbl.Rows[0].ItemArray[5].ToString();
                    // A space follows the colon in the designer text, but none follows it here.
                    lblPhone.Text = "Phone :" + dtbl.Rows[0].ItemArray[8].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// TO Add Columns To Data Grid View
        /// </summary>
        private void LoadGridColumns()
        {
            try
            {
                // Both columns and rows are dropped, so every call starts from an empty grid with
                // exactly 16 columns.
                dgvReport.Columns.Clear();
                dgvReport.Rows.Clear();
                // Column 0 holds the serial number. Columns 1 to 15 line up with checked-list
                // items 0 to 14, and ChecklistboxDisplay relies on that offset of one.
                dgvReport.Columns.Add("SlNo", "SlNo");
                dgvReport.Columns.Add("Name", "Name");
                dgvReport.Columns.Add("Department", "Department");
                dgvReport.Columns.Add("Designation", "Designation");
                dgvReport.Columns.Add("DateofBirth", "Date of Birth");
                dgvReport.Columns.Add("EmployeeType", "Employee Type");
                dgvReport.Columns.Add("JobType", "JobType");
                dgvReport.Columns.Add("Address", "Address");
                dgvReport.Columns.Add("Country", "Country");
                dgvReport.Columns.Add("PostalCode", "Postal Code");
                dgvReport.Columns.Add("Nationality", "Nationality");
                dgvReport.Columns.Add("EmailID", "Email ID");
                dgvReport.Columns.Add("MobileNumber", "MobileNumber");
                dgvReport.Columns.Add("PhoneNumber", "Phone Number");
                dgvReport.Columns.Add("Gender", "Gender");
                dgvReport.Columns.Add("JoiningDate", "Joining Date");

                // The designer hides the real column headers, so row 0 carries the header text.
                // Printing reads the header labels from this row.
                dgvReport.Rows.Add(1);
                // Freezing row 0 keeps the header row in view when the grid scrolls vertically.
                dgvReport.Rows[0].Frozen = true;
                dgvReport[0, dgvReport.Rows.Count - 1].Value = "SlNo";
                dgvReport[1, dgvReport.Rows.Count - 1].Value = "Name";
                dgvReport[2, dgvReport.Rows.Count - 1].Value = "Department";
                dgvReport[3, dgvReport.Rows.Count - 1].Value = "Designation";
                dgvReport[4, dgvReport.Rows.Count - 1].Value = "DateofBirth";
                dgvReport[5, dgvReport.Rows.Count - 1].Value = "EmployeeType";
                dgvReport[6, dgvReport.Rows.Count - 1].Value = "JobType";
                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Address";
                dgvReport[8, dgvReport.Rows.Count - 1].Value = "Country";
                dgvReport[9, dgvReport.Rows.Count - 1].Value = "PostalCode";
                dgvReport[10, dgvReport.Rows.Count - 1].Value = "Nationality";
                dgvReport[11, dgvReport.Rows.Count - 1].Value = "EmailID";
                dgvReport[12, dgvReport.Rows.Count - 1].Value = "MobileNumber";
                dgvReport[13, dgvReport.Rows.Count - 1].Value = "PhoneNumber";
                dgvReport[14, dgvReport.Rows.Count - 1].Value = "Gender";
                dgvReport[15, dgvReport.Rows.Count - 1].Value = "JoiningDate";

                // Only row 0 gets the bold font and LightSkyBlue background, which marks it as the
                // header inside the data area.
                System.Drawing.Font style = new System.Drawing.Font(dgvReport.Font, FontStyle.Bold);
                dgvReport.Rows[0].DefaultCellStyle.Font = style;
                dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Load Staff Data To Data Grid View
        /// </summary>
        private void LoadGridData()
        {
            try
            {
                // Running serial number written into column 0 after the sort, so numbers follow
                // name order, not query order.
                int _sl = 0;
                System.Data.DataTable dtblStaffList = new System.Data.DataTable();
                StaffSP staffSP = new StaffSP();
                DepartmentInfo departmentInfo = new DepartmentInfo();
                DepartmentSP departmentSP = new DepartmentSP();
                dgvReport.Rows.Clear();
                dgvReport.BorderStyle = BorderStyle.Fixed3D;

                // The search kinds are tested one after another; an unmatched or empty cmbSearch
                // text leaves dtblStaffList empty, and the grid is cleared below.
                if (cmbSearch.Text == "All")
                {
                    dtblStaffList = staffSP.StaffViewAllActive();
                }
                // Department is the only filter that passes cmbDepartment.SelectedValue, the bound
                // Department Id; the other filters pass the displayed text.
                if (cmbSearch.Text == "Department")
                {
                    // An empty second-level choice runs no query, so a freshly loaded
                    // cmbDepartment with SelectedIndex -1 yields an empty grid.
                    if (cmbDepartment.Text != "")
                    {
                        // SelectedValue is the Department Id column set up by LoadCombo for this
                        // search kind.
                        dtblStaffList = staffSP.StaffViewAllTerminationNullDepartment(cmbDepartment.SelectedValue.ToString());
                    }
                }
                // cmbDepartment is reused for every filter kind; here its text is a designation
                // from StaffDesignation.
                if (cmbSearch.Text == "Designation")
                {
                    if (cmbDepartment.Text != "")
                    {
                        dtblStaffList = staffSP.StaffViewByDesignationActive(cmbDepartment.Text);
                    }
                }
                if (cmbSearch.Text == "JobType")
                {
                    if (cmbDepartment.Text != "")
                    {
                        dtblStaffList = staffSP.StaffViewByJobTypeNullTermination(cmbDepartment.Text);
                    }
                }
                if (cmbSearch.Text == "Employee Type")
                {
                    if (cmbDepartment.Text != "")
                    {
                        dtblStaffList = staffSP.StaffViewByEmpTypeNullTermination(cmbDepartment.Text);
                    }
                }
                // Gender is stored as a boolean, so the combo text is turned into true or false
                // here.
                if (cmbSearch.Text == "Gender")
                {
                    if (cmbDepartment.Text != "")
                    {
                        // Only the exact text "Male" selects true; "Female" or any other non-empty
                        // text selects false.
                        if (cmbDepartment.Text == "Male")
                        {
                            dtblStaffList = staffSP.StaffActiveViewByGender(true);
                        }
                        else
                        {
                            dtblStaffList = staffSP.StaffActiveViewByGender(false);

                        }
                    }
                }

                // Column rebuilding, row filling and sorting run only when the query returned
                // rows; otherwise the grid is emptied with a 3D border.
                if (dtblStaffList.Rows.Count > 0)
                {
                    dgvReport.BorderStyle = BorderStyle.None;
                    // Columns and the header row are rebuilt on every load. Column visibility
                    // follows the check boxes once the staff rows are in.
                    LoadGridColumns();

                    // Each DataRow is read by position. Item 1 is the department id, item 2 the
                    // name, items 3 to 13 go straight into columns 3 to 13, item 14 is gender and
                    // item 15 the joining date.
                    foreach (System.Data.DataRow dtblRow in dtblStaffList.Rows)
                    {
                        dgvReport.Rows.Add();
                        // Left blank now and filled after sorting by the serial-number loop below.
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[2].ToString();
                        // A blank department id skips DepartmentView and writes an empty
                        // department cell.
                        if (dtblRow.ItemArray[1].ToString() != "")
                        {
                            // One DepartmentView call is made for each staff row that has a
                            // department id, so n rows can cause up to n lookups.
                            departmentInfo = departmentSP.DepartmentView(dtblRow.ItemArray[1].ToString());
                            dgvReport[2, dgvReport.Rows.Count - 1].Value = departmentInfo.DepartmentName.ToString();
                        }
                        else
                        {
                            dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        }
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[3].ToString();
                        // The value is parsed and reformatted as day/abbreviated month/year, for
                        // example 05/Mar/1990. A value that does not parse throws into the outer
                        // catch and leaves the grid partly filled.
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dtblRow.ItemArray[4].ToString()).ToString("dd/MMM/yyyy");
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[5].ToString();
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[6].ToString();
                        dgvReport[7, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[7].ToString();
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[8].ToString();
                        dgvReport[9, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[9].ToString();
                        dgvReport[10, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[10].ToString();
                        dgvReport[11, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[11].ToString();
                        dgvReport[12, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[12].ToString();
                        dgvReport[13, dgvReport.Rows.Count - 1].Value = dtblRow.ItemArray[13].ToString();
                        // The boolean arrives as the string "True" or "False"; anything except
                        // "True", including an empty value, shows as Female.
                        if (dtblRow.ItemArray[14].ToString() == "True")
                        {
                            dgvReport[14, dgvReport.Rows.Count - 1].Value = "Male";
                        }
                        else
                        {
                            dgvReport[14, dgvReport.Rows.Count - 1].Value = "Female";
                        }

                        dgvReport[15, dgvReport.Rows.Count - 1].Value = DateTime.Parse(dtblRow.ItemArray[15].ToString()).ToString("dd/MMM/yyyy");
                    }
                    // Visibility is applied while the header row is still at index 0, and it must
                    // follow LoadGridColumns because that call recreates every column as visible.
                    ChecklistboxDisplay();
                    dgvReport.Focus();
                    // The header row is taken out before sorting so it is not sorted among the
                    // names. It is then put back at index 0, because the printer and the serial
                    // loop expect it there.
                    DataGridViewRow dtgridRw = dgvReport.Rows[0];
                    dgvReport.Rows.Remove(dtgridRw);
                    // Sorts by Name. Example: Zara, Anil and Mohan become Anil, Mohan, Zara, and
                    // the loop below numbers them 1, 2 and 3.
                    dgvReport.Sort(dgvReport.Columns[1], ListSortDirection.Ascending);
                    dgvReport.Rows.Insert(0, dtgridRw);

                    // To Index Serially
                    foreach (DataGridViewRow row in dgvReport.Rows)
                    {
                        // Row 0 is the header row and gets no number.
                        if (row.Index != 0)
                        {
                            _sl += 1;
                            row.Cells[0].Value = _sl.ToString();
                        }
                    }
                }
                else
                {

                    // Shown when no filter is chosen or the query finds nobody.
                    dgvReport.Rows.Clear();
                    dgvReport.BorderStyle = BorderStyle.Fixed3D;
                }
                // Clearing CurrentCell removes the initial selection highlight after a load.
                DataGridViewCell dataGridViewCell = dgvReport.CurrentCell;
                dgvReport.CurrentCell = null;
            }

            catch (Exception)
            {
            }
        }

        private void LoadCheckListbox()
        {
            try
            {
                // Default column set: Name, Designation, Mobile number, Gender and Joining Date
                // are checked, and the other ten are unchecked. Index i here controls grid column
                // i + 1.
                cblxStaffList.SetItemChecked(0, true);
                cblxStaffList.SetItemChecked(1, false);
                cblxStaffList.SetItemChecked(2, true);
                cblxStaffList.SetItemChecked(3, false);
                cblxStaffList.SetItemChecked(4,  false);
                cblxStaffList.SetItemChecked(5,  false);
                cblxStaffList.SetItemChecked(6,  false);
                cblxStaffList.SetItemChecked(7,  false);
                cblxStaffList.SetItemChecked(8,  false);
                cblxStaffList.SetItemChecked(9,  false);
                cblxStaffList.SetItemChecked(10,  false);
                cblxStaffList.SetItemChecked(11,  true);
                cblxStaffList.SetItemChecked(12,  false);
                cblxStaffList.SetItemChecked(13,  true);
                cblxStaffList.SetItemChecked(14,  true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the check states to grid columns 1 to 15. Column 0, the serial number, is never
        /// hidden by this method.
        /// </summary>
        private void ChecklistboxDisplay()
        {
            try
            {
                // More than one row means the header row plus at least one staff row, so the
                // column set from LoadGridColumns is in place.
                if (dgvReport.Rows.Count > 1)
                {

                    for (int i = 0; i < cblxStaffList.Items.Count; i++)
                    {
                        if (cblxStaffList.GetItemChecked(i))
                        {
                            // The offset of one skips the serial-number column. Example: item 0
                            // (Name) controls column 1, and item 14 (Joining Date) controls column
                            // 15.
                            dgvReport.Columns[i + 1].Visible = true;
                        }
                        else
                        {
                            dgvReport.Columns[i + 1].Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills cmbDepartment with the choices for the current search kind. Department and
        /// Designation bind to DataTables, and the other kinds get fixed lists. It always ends with
        /// no selection.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                DepartmentSP departmentSP = new DepartmentSP();
                StaffSP StaffSP = new StaffSP();
                System.Data.DataTable dtbl = new System.Data.DataTable();
                if (cmbSearch.Text == "Department")
                {

                    // DisplayMember and ValueMember must match the column names returned by
                    // DepartmentViewAll, or the combo shows and returns the wrong values.
                    dtbl = departmentSP.DepartmentViewAll();
                    cmbDepartment.DataSource = dtbl;
                    cmbDepartment.DisplayMember = "Department Name";
                    cmbDepartment.ValueMember = "Department Id";
                }

                if (cmbSearch.Text == "Designation")
                {
                    // Designation uses the same column for display and value, so SelectedValue and
                    // Text agree.
                    dtbl = StaffSP.StaffDesignation();
                    cmbDepartment.DataSource = dtbl;
                    cmbDepartment.DisplayMember = "designation";
                    cmbDepartment.ValueMember = "designation";
                }

                if (cmbSearch.Text == "JobType")
                {
                    // The DataSource is cleared first because a ComboBox cannot have its Items
                    // changed while it is data-bound.
                    cmbDepartment.DataSource = null;
                    cmbDepartment.Items.Clear();
                    cmbDepartment.Items.Add("Permanent");
                    cmbDepartment.Items.Add("Temporary");
                }

                if (cmbSearch.Text == "Employee Type")
                {
                    cmbDepartment.DataSource = null;
                    cmbDepartment.Items.Clear();
                    cmbDepartment.Items.Add("Teaching Staff");
                    cmbDepartment.Items.Add("Non-teaching Staff");
                }

                if (cmbSearch.Text == "Gender")
                {
                    cmbDepartment.DataSource = null;
                    cmbDepartment.Items.Clear();
                    cmbDepartment.Items.Add("Male");
                    cmbDepartment.Items.Add("Female");
                }

                // Leaves the new list unselected, so the grid stays empty until the user picks a
                // value and cmbDepartment_SelectedIndexChanged reloads it.
                cmbDepartment.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// On open the header labels are filled and the grid is loaded. cmbSearch has no selection
        /// yet, so LoadGridData finds no rows. The default checked columns are set last and take
        /// effect on the next load that returns rows.
        /// </summary>
        private void rptStaffList_Load(object sender, EventArgs e)
        {
            try
            {
                LoadInstituteDetails();
                LoadGridData();
                LoadCheckListbox();

            }
            catch (Exception)
            {
            }
        }

        private void rptStaffList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPreview is on in the designer, so Escape closes the form whichever control
                // has focus.
                if ((Keys)e.KeyChar == Keys.Escape)
                    this.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Resets the export type, search kind, filter value and column checks, and then empties
        /// the grid.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                cmbExportType.SelectedIndex = -1;
                // Setting SelectedIndex to -1 raises cmbSearch_SelectedIndexChanged, which hides
                // cmbDepartment and reloads the grid with no search kind, giving an empty grid.
                cmbSearch.SelectedIndex = -1;
                ClassPicker.Unselect(cmbDepartment);
                // Restores the default column checks, which the next load that returns rows
                // applies.
                LoadCheckListbox();
                int cnt = dgvReport.RowCount;
                if (cnt < 0)
                {
                    ChecklistboxDisplay();
                }
                // Columns are kept and only rows are removed, so
                // cblxStaffList_SelectedIndexChanged still finds columns to toggle.
                dgvReport.Rows.Clear();
                dgvReport.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception)
            {
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                LoadGridData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only shows an information message box; no export or background work is started from
        /// here.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using EldeRen demo.\n To gain access please buy full version.", "EldeRen Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //---------------bwrk1----------------//
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Passes the whole grid, including the header row and hidden columns as the
                // exporter handles them, with "Staff Report" as the title and strFormat choosing
                // Excel or Html output.
                ExportToExcel exp = new ExportToExcel();
                if (strFormat == "Excel")
                {
                    exp.ExportExcel(dgvReport, "Staff Report", 0, 0, "Excel");
                }
                else if (strFormat == "Html")
                {
                    exp.ExportExcel(dgvReport, "Staff Report", 0, 0, "Html");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs after DoWork ends, whether or not it succeeded, and closes the loading form if it
        /// is still shown.
        /// </summary>
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                #region GIF IMAGE LOADING
                if (frmloading != null && frmloading.Visible) frmloading.Close();
                #endregion
            }
            catch (Exception)
            {

            }
        }
        //------------------------------------------//

        private void imgA2z_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.product.example/");
            }
            catch (Exception)
            {

            }

        }

        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Reapplies every checked state to the grid columns, using the same item i to column i + 1
        /// mapping as ChecklistboxDisplay.
        /// </summary>
        private void cblxStaffList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Columns exist only after LoadGridColumns has run; before that there is nothing
                // to show or hide.
                if (dgvReport.Columns.Count > 0)
                {
                    for (int i = 0; i < cblxStaffList.Items.Count; i++)
                    {
                        if (cblxStaffList.GetItemChecked(i))
                        {
                            dgvReport.Columns[i + 1].Visible = true;
                        }
                        else
                        {
                            dgvReport.Columns[i + 1].Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void cblxStaffList_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any kind other than All needs a second value, so cmbDepartment is shown and refilled.
        /// For All, or no selection, it is hidden and the grid loads from cmbSearch alone.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSearch.SelectedIndex != -1 && cmbSearch.Text != "All")
                {
                    cmbDepartment.Visible = true;
                    LoadCombo();

                }
                else
                {
                    cmbDepartment.Visible = false;
                }

                // Runs for every change of kind: All shows everyone, and the other kinds show an
                // empty grid until a value is picked.
                LoadGridData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the grid when the filter value changes, which includes the change to -1 made at
        /// the end of LoadCombo.
        /// </summary>
        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Without a search kind there is no query to run, so changes made while clearing
                // are ignored.
                if (cmbSearch.SelectedIndex != -1)
                {
                    LoadGridData();
                }
            }
            catch (Exception)
            {
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void lblInstitute_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// To Print
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            // Draws the report from the grid. Each page has a centred header with institute name,
            // address, phone, title and academic year, a column header line, and rows at 20 units
            // apart. Up to four columns (_Length <= 3) fit in one band. Wider selections are
            // printed in bands of four columns, each band running through all rows again.
            try
            {
                int xPOS = 100;
                int yPOS = 0;
                // Page counters are reset at the start of every call, so each print begins at page
                // 1.
                _page = 0;
                _pageNo = 1;
                nextPage = false;

                InstituteInfo _instituteInfo = new InstituteInfo();
                InstituteSP instituteSP = new InstituteSP();
                // The static institute id is set to "1" before InstituteView, so the printed
                // header always uses that institute record.
                InstituteInfo._instituteId = "1";
                _instituteInfo = instituteSP.InstituteView(InstituteInfo._instituteId);

                Font fontHeading = new Font("Arial", 16, FontStyle.Bold);
                Font fontSubHeading = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
                Font fontHeading1 = new Font("Arial", 11, FontStyle.Bold);
                Font fontContent = new Font("Arial", 10, FontStyle.Regular);
                Font fontFooter = new Font("Arial", 8, FontStyle.Regular);

                System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
                drawFormat.Alignment = StringAlignment.Center;

                // PaperSize is in hundredths of an inch, so 826 by 1169 is 8.26 by 11.69 inches.
                printDoc1.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("PaperA4", 826, 1169);

                // The header block moves yPOS by 100, 30, 20, 30, 25 and 50, so the column header
                // line starts at y = 255.
                yPOS += 100;
                e.Graphics.DrawString(_instituteInfo.InstituteName, fontHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                yPOS += 30;
                e.Graphics.DrawString(_instituteInfo.Address, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                yPOS += 20;
                e.Graphics.DrawString("Phone No : " + _instituteInfo.PhoneNumber1, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                yPOS += 30;
                e.Graphics.DrawString("Staff Report", fontSubHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                yPOS += 25;
                e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", fontHeading1, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                yPOS += 50;

                int width = 0;
                bool isHead = false;
                int sln = 0;
                #region Calculate
                // _Length is the last position in _ColumnIndexs, so 3 or less means at most four
                // columns, which fit side by side at x = 40, 75, 225 and 375.
                if (_Length <= 3)
                {
                    #region Less than 4 Columns

                    // Row 0 is the grid's header row and is printed in the heading font; every
                    // other row is printed as content.
                    for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)
                    {
                        // The first page holds 34 grid rows including the header row. After a
                        // break _page restarts at 1, so each later page holds 33 rows, with
                        // headers redrawn.
                        if (_page == 34)
                        {
                            printDoc1.NextPage();
                            nextPage = true;
                            xPOS = 100;
                            yPOS = 0;

                            yPOS += 100;
                            e.Graphics.DrawString(_instituteInfo.InstituteName, fontHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 30;
                            e.Graphics.DrawString(_instituteInfo.Address, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 20;
                            e.Graphics.DrawString("Phone No : " + _instituteInfo.PhoneNumber1, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 30;
                            e.Graphics.DrawString("Staff Report", fontSubHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 25;
                            e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", fontHeading1, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 50;

                            _page = 1;
                        }
                        // The first row prints the column labels from grid row 0 and the first
                        // page number.
                        if (inRow == 0)
                        {
                            for (int j = 0; j <= _Length; j++)
                            {
                                // The serial column starts at x = 40 and takes 35 units; each
                                // later column takes 150, so a fourth column starts at 40 + 35 +
                                // 150 + 150 = 375.
                                if (j == 0)
                                    xPOS = 40;
                                e.Graphics.DrawString(dgvReport[_ColumnIndexs[j], 0].Value.ToString(), fontHeading1, System.Drawing.Brushes.Black, xPOS, yPOS);
                                if (j == 0)
                                    xPOS += 35;
                                else
                                    xPOS += 150;
                            }
                            e.Graphics.DrawString("Page No :" + _pageNo, fontFooter, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                            yPOS += 30;
                        }
                        else if (nextPage)
                        {
                            // First row after a page break: the page number is bumped and drawn,
                            // the column labels are repeated, and then this row is drawn below
                            // them.
                            _pageNo++;
                            e.Graphics.DrawString("Page No :" + _pageNo, fontFooter, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                            for (int j = 0; j <= _Length; j++)
                            {
                                if (j == 0)
                                    xPOS = 40;
                                e.Graphics.DrawString(dgvReport[_ColumnIndexs[j], 0].Value.ToString(), fontHeading1, System.Drawing.Brushes.Black, xPOS, yPOS);
                                if (j == 0)
                                    xPOS += 35;
                                else
                                    xPOS += 150;
                            }
                            nextPage = false;

                            yPOS += 30;
                            for (int j = 0; j <= _Length; j++)
                            {
                                if (j == 0)
                                    xPOS = 40;
                                e.Graphics.DrawString(dgvReport[_ColumnIndexs[j], inRow].Value.ToString(), fontContent, System.Drawing.Brushes.Black, xPOS, yPOS);
                                if (j == 0)
                                    xPOS += 35;
                                else
                                    xPOS += 150;
                            }

                            yPOS += 20;
                        }
                        else
                        {
                            for (int j = 0; j <= _Length; j++)
                            {
                                if (j == 0)
                                    xPOS = 40;
                                e.Graphics.DrawString(dgvReport[_ColumnIndexs[j], inRow].Value.ToString(), fontContent, System.Drawing.Brushes.Black, xPOS, yPOS);
                                if (j == 0)
                                    xPOS += 35;
                                else
                                    xPOS += 150;
                            }

                            yPOS += 20;
                        }
                        // Counts every row drawn, header row included, towards the 34-row limit.
                        _page++;
                    }

                    #endregion
                }
                else
                {
                    #region More than 4 Columns
                    // Start position in _ColumnIndexs of the current band; it moves forward 4 per
                    // band.
                    int i = 0;
                    while (1 == 1)
                    {
                        // The loop ends once every position is printed. Example: _Length = 6
                        // (seven columns) prints positions 0 to 3, then 4 to 6, and stops when
                        // _Length reaches -2.
                        if (_Length < 0)
                            break;
                        // Every band after the first starts on a new page with the full header
                        // block.
                        if (isHead)
                        {
                            printDoc1.NextPage();
                            nextPage = true;
                            xPOS = 100;
                            yPOS = 0;

                            yPOS += 100;
                            e.Graphics.DrawString(_instituteInfo.InstituteName, fontHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 30;
                            e.Graphics.DrawString(_instituteInfo.Address, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 20;
                            e.Graphics.DrawString("Phone No : " + _instituteInfo.PhoneNumber1, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 30;
                            e.Graphics.DrawString("Staff Report", fontSubHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 25;
                            e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", fontHeading1, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                            yPOS += 50;

                            _page = 1;
                            // Later bands print sln + 1 columns, which is at most four and fewer
                            // for the last band. Example: with _Length now 2, sln is 2, so
                            // positions i to i + 2 are printed.
                            sln = _Length;
                            if (sln >= 3)
                                sln = 3;
                            _page = 1;
                        }
                        // The first band always prints four positions, 0 to 3, because this branch
                        // only runs when _Length is greater than 3.
                        if (!isHead)
                        {
                            sln = 3;
                        }
                        // Each band goes through all grid rows from the header row down, so one
                        // grid row's columns appear on as many pages as there are bands.
                        for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)
                        {
                            // Same 34-row page limit as the single-band branch, counted across the
                            // band.
                            if (_page == 34)
                            {
                                printDoc1.NextPage();
                                nextPage = true;
                                xPOS = 100;
                                yPOS = 0;

                                yPOS += 100;
                                e.Graphics.DrawString(_instituteInfo.InstituteName, fontHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                                yPOS += 30;
                                e.Graphics.DrawString(_instituteInfo.Address, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                                yPOS += 20;
                                e.Graphics.DrawString("Phone No : " + _instituteInfo.PhoneNumber1, fontContent, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                                yPOS += 30;
                                e.Graphics.DrawString("Staff Report", fontSubHeading, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                                yPOS += 25;
                                e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", fontHeading1, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width / 2, yPOS, drawFormat);
                                yPOS += 50;
                                _page = 1;
                            }
                            if (inRow == 0)
                            {
                                // At the start of a later band the new page was opened above, so
                                // the page number is bumped here before the header line is drawn.
                                if (nextPage)
                                {
                                    nextPage = false;
                                    _pageNo++;
                                }
                                for (int j = 0; j <= sln; j++)
                                {
                                    if (j == 0)
                                        xPOS = 40;
                                    e.Graphics.DrawString(dgvReport[_ColumnIndexs[i + j], 0].Value.ToString(), fontHeading1, System.Drawing.Brushes.Black, xPOS, yPOS);
                                    // Only the first band starts with the narrow serial-number
                                    // column; in later bands every column steps 150 units, for
                                    // example x = 40, 190 and 340.
                                    if (j == 0 && !isHead)
                                        xPOS += 35;
                                    else
                                        xPOS += 150;
                                }
                                e.Graphics.DrawString("Page No :" + _pageNo, fontFooter, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                                yPOS += 30;
                            }
                            else if (nextPage)
                            {
                                _pageNo++;
                                e.Graphics.DrawString("Page No :" + _pageNo, fontFooter, System.Drawing.Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10);
                                for (int j = 0; j <= sln; j++)
                                {
                                    if (j == 0)
                                        xPOS = 40;
                                    e.Graphics.DrawString(dgvReport[_ColumnIndexs[i + j], 0].Value.ToString(), fontHeading1, System.Drawing.Brushes.Black, xPOS, yPOS);
                                    if (j == 0 && !isHead)
                                        xPOS += 35;
                                    else
                                        xPOS += 150;
                                }
                                nextPage = false;

                                yPOS += 30;
                                for (int j = 0; j <= sln; j++)
                                {
                                    if (j == 0)
                                        xPOS = 40;
                                    e.Graphics.DrawString(dgvReport[_ColumnIndexs[i + j], inRow].Value.ToString(), fontContent, System.Drawing.Brushes.Black, xPOS, yPOS);
                                    if (j == 0 && !isHead)
                                        xPOS += 35;
                                    else
                                        xPOS += 150;
                                }
                                yPOS += 20;
                            }
                            else
                            {
                                for (int j = 0; j <= sln; j++)
                                {
                                    if (j == 0)
                                        xPOS = 40;
                                    e.Graphics.DrawString(dgvReport[_ColumnIndexs[i + j], inRow].Value.ToString(), fontContent, System.Drawing.Brushes.Black, xPOS, yPOS);
                                    if (j == 0 && !isHead)
                                        xPOS += 35;
                                    else
                                        xPOS += 150;
                                }
                                yPOS += 20;
                            }
                            _page++;
                        }
                        // From now on each band starts with a page break and uses full-width
                        // columns.
                        if (!isHead)
                            isHead = true;
                        // Consumes the four positions just printed, so the loop stops once the
                        // remaining count drops below zero.
                        _Length -= 4;
                        width += 4;
                        i += 4;
                    }
                    #endregion
                }

                #endregion


            }
            catch (Exception)
            {
            }
        }


        private void cblxStaffList_DoubleClick(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Makes the clicked row use its own back colour as its selection colour, so the header row
        /// keeps LightSkyBlue when selected.
        /// </summary>
        private void dgvReport_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Code for returning color
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    dgvReport.CurrentRow.DefaultCellStyle.SelectionBackColor = dgvReport.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch
            {
            }
            #endregion
        }

        private void lblPlace_Click(object sender, EventArgs e)
        {

        }                                                  
    }
}
