/*
 * Shows one day's fee collections for the current academic year, for all courses or for a single
 * course, and can print them. The string "Management" is passed to every FeeCollectionSP query. On
 * load the form fills the institute labels, limits the date picker and binds the course list.
 * After that, any change to the search option, the course or the date rebuilds dgvReport through
 * LoadGridData. Printing does not query data again: printDoc1_PrintPages reads the grid back and
 * tells rows apart by the text in their first cell. The row layout that LoadGridData builds is
 * therefore what the print routine expects.
 */
namespace CampusAutomation
{
    using PrintC;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Report form with a borderless, fixed layout. Column headers are hidden in the designer, so
    /// row 0 of dgvReport acts as the visible title row. The grid and the paging fields below are
    /// shared between screen display and printing.
    /// </summary>
    public class rptDailyFeeCollectionManagement : Form
    {
        private GroupBox groupBox1;
        private IContainer components = null;
        private Label lblPlace;
        private Label lblInstitute;
        private GroupBox groupBox4;
        private Button btnExport;
        private ComboBox cmbExportType;
        private Label label5;
        private PictureBox btnClose;
        private Button btnRefresh;
        private Button btnClear;
        private DataGridView dgvReport;
        private Label lblPhone;
        private ToolTip toolTip1;
        private PrintDocument printRpt;
        private BackgroundWorker bwrk1;
        /// <summary>
        /// Print helper whose PrintPages and QueryPageSettings events are subscribed in the
        /// constructor. It is the document that the paging code drives.
        /// </summary>
        private PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        private FeeCollectionSP feecollectionsp = new FeeCollectionSP();
        /// <summary>
        /// Export format that bwrk1_DoWork tests for "Excel" or "Html". Any other value, including
        /// the initial empty string, makes the worker do nothing.
        /// </summary>
        private string strFormat = "";
        /// <summary>
        /// Report title passed to the exporter and drawn under the address in the printed heading.
        /// </summary>
        private string strHeading = "";
        private frmLoading frmloading = new frmLoading();
        private PictureBox imgPrinolio;
        private Label label1;
        private ComboBox cmbSearch;
        private DateTimePicker dtpFromDate;
        private ComboBox cmbCourseName;
        private StaffAttendanceSP staffattendancesp = new StaffAttendanceSP();
        /// <summary>
        /// Count of rows drawn since the last page break. printDoc1_PrintPages starts a new page
        /// when it reaches 24.
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// Index into dgvReport.Rows of the next row to print. It is reset to 0 before the print
        /// loop.
        /// </summary>
        private int inRow = 0;
        /// <summary>
        /// Set when a page break has just happened, so the next row first redraws the title row and
        /// the incremented page number.
        /// </summary>
        private bool nextPage = false;
        /// <summary>
        /// Printed page number. It is reset to 1 at the start of each print run.
        /// </summary>
        private int _pageNo = 1;
        private Label lblFrom;

        public rptDailyFeeCollectionManagement()
        {
            this.InitializeComponent();
            // The handler takes PrintPageEventArgs by ref, which matches the delegate that
            // PrintC.PrintDoc declares.
            this.printDoc1.PrintPages += new PrintC.PrintDoc.PrintPagesEventHandler(this.printDoc1_PrintPages);
            this.printDoc1.QueryPageSettings += new QueryPageSettingsEventHandler(this.printDoc1_QueryPageSettings);
        }

        /// <summary>
        /// Copies the first institute row into the header labels, reading item positions 2, 5 and
        /// 8. If the table is empty, the designer text stays in place.
        /// </summary>
        public void LoadInstituteDetails()
        {
            InstituteSP instituteSp = new InstituteSP();
            DataTable table = new DataTable();
            table = instituteSp.InstituteViewAll();
            if (table.Rows.Count != 0)
            {
                this.lblInstitute.Text = table.Rows[0].ItemArray[2].ToString();
                this.lblPlace.Text = table.Rows[0].ItemArray[5].ToString();
                this.lblPhone.Text = "Phone :" + table.Rows[0].ItemArray[8].ToString();
            }
        }

        /// <summary>
        /// Clearing the columns also removes every row. The grid is then rebuilt with seven columns
        /// and a bold, sky-blue title row at index 0. That row stands in for the hidden column
        /// headers and is frozen so it stays visible while the grid scrolls.
        /// </summary>
        private void LoadGridColumns()
        {
            this.dgvReport.Columns.Clear();
            this.dgvReport.Rows.Clear();
            this.dgvReport.Columns.Add("SlNo", "SlNo");
            this.dgvReport.Columns.Add("StudentName", "Student Name");
            this.dgvReport.Columns.Add("AdmissionNo", "Admission No");
            this.dgvReport.Columns.Add("ReceiptNo", "Receipt No");
            this.dgvReport.Columns.Add("FeeHead", "Fee Head");
            this.dgvReport.Columns.Add("Amount", "Amount");
            this.dgvReport.Columns.Add("FineAmount", "Fine Amount");
            this.dgvReport.Columns[0].Width = 100;
            // Adds exactly one row, so Rows.Count - 1 on the lines below is 0. This is the title
            // row that the print code later reads as dgvReport[x, 0].
            this.dgvReport.Rows.Add(1);
            this.dgvReport.Rows[0].Frozen = true;
            this.dgvReport[0, (this.dgvReport.Rows.Count - 1)].Value = "SlNo";
            this.dgvReport[1, (this.dgvReport.Rows.Count - 1)].Value = "Student Name";
            this.dgvReport[2, (this.dgvReport.Rows.Count - 1)].Value = "Admission No";
            this.dgvReport[3, (this.dgvReport.Rows.Count - 1)].Value = "Receipt No";
            this.dgvReport[4, (this.dgvReport.Rows.Count - 1)].Value = "Fee Head";
            this.dgvReport[5, (this.dgvReport.Rows.Count - 1)].Value = "Amount";
            this.dgvReport[6, (this.dgvReport.Rows.Count - 1)].Value = "Fine Amount";
            Font font = new Font(this.dgvReport.Font, FontStyle.Bold);
            this.dgvReport.Rows[0].DefaultCellStyle.Font = font;
            this.dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
        }

        /// <summary>
        /// Binds the courses of the current academic year as of today. Column 3 is shown and column
        /// 0 is the value. Any exception is swallowed, which leaves the combo empty and the form
        /// still usable.
        /// </summary>
        public void FillCourseCombo()
        {
            try
            {
                CourseSP courseSp = new CourseSP();
                DataTable table = new DataTable();
                table = courseSp.CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today);
                if (table.Rows.Count > 0)
                {
                    this.cmbCourseName.DataSource = table;
                    this.cmbCourseName.DisplayMember = table.Columns[3].ToString();
                    this.cmbCourseName.ValueMember = table.Columns[0].ToString();
                    // Clears the selection after binding, so no course is chosen until the user
                    // picks one.
                    this.cmbCourseName.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every call. The title row comes first, then rows
        /// grouped by course and semester, then a blank row and a TOTAL row. If no search option is
        /// chosen, or "Coursewise" is chosen without a course, no query runs. The new DataTable
        /// stays empty, and the grid is left with no columns.
        /// </summary>
        private void LoadGridData()
        {
            Font font = new Font(this.dgvReport.Font, FontStyle.Bold);
            int slNo = 0;
            this.LoadGridColumns();
            DataTable table = new DataTable();
            // The date is taken by parsing the picker's displayed text, which uses the custom
            // dd/MMM/yyyy format set in InitializeComponent.
            if (this.cmbSearch.SelectedIndex != -1)
            {
                if (this.cmbSearch.Text == "All")
                {
                    table = this.feecollectionsp.DailyFeeCollectionViewAll(DateTime.Parse(this.dtpFromDate.Text), InstituteInfo._currencyId, "Management");
                }
                else if (this.cmbCourseName.SelectedIndex != -1)
                {
                    // SelectedValue comes from the course table's column 0, which is the
                    // ValueMember bound in FillCourseCombo.
                    table = this.feecollectionsp.DailyFeeCollectionViewAllByCourseId(DateTime.Parse(this.dtpFromDate.Text), InstituteInfo._currencyId, "Management", this.cmbCourseName.SelectedValue.ToString());
                }
            }
            // Groups are detected only by changes between consecutive rows. A course or semester
            // that reappears after a different one gets a second heading.
            if (table.Rows.Count > 0)
            {
                string course = "";
                string semester = "";
                decimal totalAmount = 0M;
                decimal totalFineAmount = 0M;
                this.dgvReport.BorderStyle = BorderStyle.None;
                foreach (DataRow row in table.Rows)
                {
                    // A change in item 2 starts a new course group. The semester is reset so that
                    // a semester heading always follows the course heading, even when the semester
                    // value matches the previous group's.
                    if (course != row.ItemArray[2].ToString())
                    {
                        course = row.ItemArray[2].ToString();
                        semester = "";
                        this.dgvReport.Rows.Add();
                        this.dgvReport[0, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[1, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[4, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[5, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[6, (this.dgvReport.Rows.Count - 1)].Value = "";
                        // Course heading row: the label sits right-aligned in column 2 and the
                        // name from item 3 left-aligned in column 3. Its first cell is "", which
                        // is how the print code recognises it.
                        this.dgvReport[2, (this.dgvReport.Rows.Count - 1)].Value = "Course Name :";
                        this.dgvReport[3, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[3].ToString();
                        this.dgvReport[2, (this.dgvReport.Rows.Count - 1)].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport[3, (this.dgvReport.Rows.Count - 1)].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = font;
                        this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightCyan;
                        // Blank spacer row under the course heading. Every cell is set to ""
                        // because the print code calls Value.ToString() on each cell it reads.
                        this.dgvReport.Rows.Add();
                        for (int i = 0; i <= 6; i++)
                        {
                            this.dgvReport[i, (this.dgvReport.Rows.Count - 1)].Value = "";
                        }
                    }
                    // A new semester (item 5) restarts the serial numbers. The "Sem/Year :" text
                    // in column 0 is the marker that the print code matches exactly.
                    if (semester != row.ItemArray[5].ToString())
                    {
                        slNo = 0;
                        semester = row.ItemArray[5].ToString();
                        this.dgvReport.Rows.Add();
                        this.dgvReport[0, (this.dgvReport.Rows.Count - 1)].Value = "Sem/Year :";
                        this.dgvReport[1, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[6].ToString();
                        this.dgvReport[1, (this.dgvReport.Rows.Count - 1)].Style.Font = font;
                        this.dgvReport[2, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[3, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[4, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[5, (this.dgvReport.Rows.Count - 1)].Value = "";
                        this.dgvReport[6, (this.dgvReport.Rows.Count - 1)].Value = "";
                    }
                    // Detail row: the serial number, then items 1 and 7 to 11 in the six remaining
                    // columns.
                    slNo++;
                    this.dgvReport.Rows.Add();
                    this.dgvReport[0, (this.dgvReport.Rows.Count - 1)].Value = slNo.ToString();
                    this.dgvReport[1, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[1].ToString();
                    this.dgvReport[2, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[7].ToString();
                    this.dgvReport[3, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[8].ToString();
                    this.dgvReport[4, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[9].ToString();
                    this.dgvReport[5, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[10].ToString();
                    this.dgvReport[6, (this.dgvReport.Rows.Count - 1)].Value = row.ItemArray[11].ToString();
                    // Running totals use decimal.Parse on the amount and fine items, so a value
                    // that is not numeric throws here. For example, amounts 500 and 250 with fines
                    // 0 and 10 give a TOTAL row of 750 and 10.
                    totalAmount += decimal.Parse(row.ItemArray[10].ToString());
                    totalFineAmount += decimal.Parse(row.ItemArray[11].ToString());
                }
                // A blank row and then the TOTAL row close the report. Both have "" in column 0,
                // so the print code draws them like headings, in bold.
                this.dgvReport.Rows.Add();
                for (int j = 0; j <= 6; j++)
                {
                    this.dgvReport[j, (this.dgvReport.Rows.Count - 1)].Value = "";
                }
                this.dgvReport.Rows.Add();
                for (int k = 0; k <= 3; k++)
                {
                    this.dgvReport[k, (this.dgvReport.Rows.Count - 1)].Value = "";
                }
                this.dgvReport[4, (this.dgvReport.Rows.Count - 1)].Value = "TOTAL";
                this.dgvReport[5, (this.dgvReport.Rows.Count - 1)].Value = totalAmount.ToString();
                this.dgvReport[6, (this.dgvReport.Rows.Count - 1)].Value = totalFineAmount.ToString();
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = font;
                // Setting CurrentCell to null removes the initial selection, so no row shows as
                // selected after the rebuild.
                DataGridViewCell currentCell = this.dgvReport.CurrentCell;
                this.dgvReport.CurrentCell = null;
            }
            else
            {
                // Removing the columns leaves an empty grid. The print loop then draws only the
                // heading block, because Rows.Count is 0.
                this.dgvReport.Columns.Clear();
                this.dgvReport.Rows.Clear();
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Limits the picker to the academic year. It selects today only when today lies strictly
        /// inside the range; otherwise it selects the first day. For a year from 1 June to 31 May,
        /// 10 March gives today, and a date after 31 May gives 1 June. Changing Value raises
        /// ValueChanged, which reloads the grid.
        /// </summary>
        public void DateSettings()
        {
            AcademicYearSP academicYearSp = new AcademicYearSP();
            this.dtpFromDate.MinDate = AcademicYearInfo._fromDate;
            this.dtpFromDate.MaxDate = AcademicYearInfo._toDate;
            if ((AcademicYearInfo._fromDate < DateTime.Today) && (AcademicYearInfo._toDate > DateTime.Today))
            {
                this.dtpFromDate.Value = DateTime.Today;
            }
            else
            {
                this.dtpFromDate.Value = this.dtpFromDate.MinDate;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs on Load. The date is set before the course list is bound, and the course combo is
        /// hidden until "Coursewise" is chosen.
        /// </summary>
        private void rptStaffAttendance_Load(object sender, EventArgs e)
        {
            this.LoadInstituteDetails();
            this.DateSettings();
            this.FillCourseCombo();
            this.cmbCourseName.Visible = false;
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever control has focus.
        /// </summary>
        private void rptStaffAttendance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Resets every filter and empties the grid. Clearing cmbSearch raises its
        /// SelectedIndexChanged with empty text, which shows the course combo again. It is hidden
        /// afterwards, which is why that line comes after the reset. DateSettings runs last and may
        /// trigger one more reload, which finds no search option.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.cmbExportType.SelectedIndex = -1;
            ClassPicker.Unselect(this.cmbCourseName);
            this.cmbSearch.SelectedIndex = -1;
            this.cmbCourseName.Visible = false;
            this.dgvReport.Rows.Clear();
            this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            this.DateSettings();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadGridData();
        }

        /// <summary>
        /// Shows a fixed message box and does nothing else.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using PrinolioCampus demo.\n To gain access please buy full version.", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Runs on the worker thread and hands the grid and heading to ExportToExcel, with the
        /// format name taken from strFormat.
        /// </summary>
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            ExportToExcel excel = new ExportToExcel();
            if (this.strFormat == "Excel")
            {
                excel.ExportExcel(this.dgvReport, this.strHeading, 0, 0, "Excel");
            }
            else if (this.strFormat == "Html")
            {
                excel.ExportExcel(this.dgvReport, this.strHeading, 0, 0, "Html");
            }
        }

        /// <summary>
        /// Closes the shared loading form once the export ends, but only if it is still shown.
        /// </summary>
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((this.frmloading != null) && this.frmloading.Visible)
            {
                this.frmloading.Close();
            }
        }

        /// <summary>
        /// Starts an external browser process pointed at a fixed address.
        /// </summary>
        private void imgPrinolio_Click(object sender, EventArgs e)
        {
            Process.Start("IExplore.exe", "http://www.vendor.example/");
        }

        /// <summary>
        /// "All" hides the course combo, clears its selection and reloads at once. "Coursewise"
        /// only empties the rows and shows the combo, so the report waits until a course is picked.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbSearch.Text == "All")
            {
                this.cmbCourseName.Visible = false;
                this.cmbCourseName.SelectedIndex = -1;
                this.LoadGridData();
            }
            else
            {
                this.dgvReport.Rows.Clear();
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                this.cmbCourseName.Visible = true;
            }
        }

        /// <summary>
        /// Wired to cmbCourseName in InitializeComponent, so picking a course reloads the report.
        /// </summary>
        private void cmbFeeHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGridData();
        }

        /// <summary>
        /// Every date change reloads the grid, including the changes DateSettings makes.
        /// </summary>
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            this.LoadGridData();
        }

        private void dtpTodate_ValueChanged(object sender, EventArgs e)
        {
            this.LoadGridData();
        }

        /// <summary>
        /// Requests landscape A4, given as 826 by 1169 hundredths of an inch. In landscape the 1169
        /// edge runs across the page, which is why the print code centres text on PaperSize.Height
        /// / 2.
        /// </summary>
        private void printDoc1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            e.PageSettings.Landscape = true;
            e.PageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);
        }

        /// <summary>
        /// Draws the heading block and the grid as plain text. Heading lines sit at y = 100, 130,
        /// 150, 180 and 205, and the table starts at 255. Columns start at x = 100, 180, 400, 525,
        /// 675, 850 and 1000 (_left plus each offset). Data rows advance 20 units and the title row
        /// 30.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            // _left is the x of the first column; the other columns are offsets from it. _top is
            // the running y position on the current page.
            int _left = 100;
            int _top = 0;
            this._page = 0;
            this._pageNo = 1;
            this.nextPage = false;
            InstituteInfo info = new InstituteInfo();
            InstituteSP instituteSp = new InstituteSP();
            // Sets the shared static institute id to "1" before the lookup, so other code reading
            // that static afterwards sees "1".
            InstituteInfo._instituteId = "1";
            info = instituteSp.InstituteView(InstituteInfo._instituteId);
            Font instituteFont = new Font("Arial", 16f, FontStyle.Bold);
            Font headingFont = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Underline);
            Font boldFont = new Font("Arial", 11f, FontStyle.Bold);
            Font detailFont = new Font("Arial", 10f, FontStyle.Regular);
            Font pageNoFont = new Font("Arial", 8f, FontStyle.Regular);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            _top += 100;
            // Each heading line is centred at x = 1169 / 2 = 584 (integer division) by the Center
            // alignment.
            e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
            _top += 30;
            e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
            _top += 20;
            e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
            _top += 30;
            e.Graphics.DrawString(this.strHeading, headingFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
            _top += 25;
            e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
            _top += 50;
            this.inRow = 0;
            // Worked example with 60 grid rows: page 1 holds rows 0 to 23, the break fires when
            // _page reaches 24 at row 24, and _page restarts at 1. So page 2 holds rows 24 to 46
            // and page 3 holds rows 47 to 59.
            while (this.inRow < this.dgvReport.Rows.Count)
            {
                if (this._page == 24)
                {
                    // Asks printDoc1 for a new page, then redraws the same five heading lines at
                    // the same y positions as on the first page.
                    this.printDoc1.NextPage();
                    this.nextPage = true;
                    _left = 100;
                    _top = 0;
                    _top += 100;
                    e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
                    _top += 30;
                    e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
                    _top += 20;
                    e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
                    _top += 30;
                    e.Graphics.DrawString(this.strHeading, headingFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
                    _top += 25;
                    e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, format);
                    _top += 50;
                    this._page = 1;
                }
                // Row 0 is the title row built by LoadGridColumns. On the first page it is drawn
                // bold and the page number goes at x = 1169 - 80 = 1089, y = 10.
                if (this.inRow == 0)
                {
                    e.Graphics.DrawString(this.dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                    e.Graphics.DrawString(this.dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 80, _top);
                    e.Graphics.DrawString(this.dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 300, _top);
                    e.Graphics.DrawString(this.dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, _left + 425, _top);
                    e.Graphics.DrawString(this.dgvReport[4, 0].Value.ToString(), boldFont, Brushes.Black, _left + 575, _top);
                    e.Graphics.DrawString(this.dgvReport[5, 0].Value.ToString(), boldFont, Brushes.Black, _left + 750, _top);
                    e.Graphics.DrawString(this.dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 900, _top);
                    e.Graphics.DrawString("Page No :" + this._pageNo, pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Height - 80, 10f);
                    this.nextPage = false;
                    _top += 30;
                }
                else if (this.nextPage)
                {
                    // First row after a break: the page number goes up, then the title row from
                    // dgvReport row 0 is repeated before the current row is drawn 30 units lower.
                    this._pageNo++;
                    e.Graphics.DrawString("Page No :" + this._pageNo, pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Height - 80, 10f);
                    e.Graphics.DrawString(this.dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                    e.Graphics.DrawString(this.dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 80, _top);
                    e.Graphics.DrawString(this.dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 300, _top);
                    e.Graphics.DrawString(this.dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, _left + 425, _top);
                    e.Graphics.DrawString(this.dgvReport[4, 0].Value.ToString(), boldFont, Brushes.Black, _left + 575, _top);
                    e.Graphics.DrawString(this.dgvReport[5, 0].Value.ToString(), boldFont, Brushes.Black, _left + 750, _top);
                    e.Graphics.DrawString(this.dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 900, _top);
                    this.nextPage = false;
                    _top += 30;
                    // A row whose first cell is "" is drawn as a heading: columns 2 to 6, in
                    // bold. Course headings, blank spacer rows and the TOTAL row all
                    // have an empty first cell, so they all take this branch. The "Sem/Year :"
                    // text in column 0 is what tells semester rows apart.
                    if (this.dgvReport[0, this.inRow].Value.ToString() == "")
                    {
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString(this.dgvReport[4, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString(this.dgvReport[5, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString(this.dgvReport[6, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 900, _top);
                        _top += 20;
                    }
                    else if (this.dgvReport[0, this.inRow].Value.ToString() == "Sem/Year :")
                    {
                        e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 900, _top);
                        _top += 20;
                    }
                    else
                    {
                        e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString(this.dgvReport[4, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString(this.dgvReport[5, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString(this.dgvReport[6, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 900, _top);
                        _top += 20;
                    }
                }
                else
                {
                    // Same three-way split as after a break: a blank first cell means a course,
                    // spacer or TOTAL row, drawn bold from column 2 on. "Sem/Year :" means a
                    // semester row. Anything else is a detail row in the regular font.
                    if (this.dgvReport[0, this.inRow].Value.ToString() == "")
                    {
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString(this.dgvReport[4, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString(this.dgvReport[5, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString(this.dgvReport[6, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 900, _top);
                        _top += 20;
                    }
                    else if (this.dgvReport[0, this.inRow].Value.ToString() == "Sem/Year :")
                    {
                        e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), boldFont, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString("", detailFont, Brushes.Black, _left + 900, _top);
                        _top += 20;
                    }
                    else
                    {
                        e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString(this.dgvReport[4, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString(this.dgvReport[5, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString(this.dgvReport[6, this.inRow].Value.ToString(), detailFont, Brushes.Black, _left + 900, _top);
                        _top += 20;
                    }
                }
                // Both counters advance for every row, whichever branch drew it.
                this._page++;
                this.inRow++;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, and through it the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The handlers named rptStaffAttendance_* are attached
        /// to this form's Load and KeyPress events. cmbCourseName's change is routed to
        /// cmbFeeHead_SelectedIndexChanged. The grid is read-only with hidden column headers, so
        /// LoadGridColumns supplies its own title row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampusAutomation.rptDailyFeeCollectionManagement));
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.lblFrom = new Label();
            this.cmbCourseName = new ComboBox();
            this.dtpFromDate = new DateTimePicker();
            this.label1 = new Label();
            this.cmbSearch = new ComboBox();
            this.btnClear = new Button();
            this.btnRefresh = new Button();
            this.groupBox4 = new GroupBox();
            this.btnExport = new Button();
            this.cmbExportType = new ComboBox();
            this.lblPhone = new Label();
            this.lblPlace = new Label();
            this.lblInstitute = new Label();
            this.label5 = new Label();
            this.btnClose = new PictureBox();
            this.dgvReport = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.printRpt = new PrintDocument();
            this.bwrk1 = new BackgroundWorker();
            this.imgPrinolio = new PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.btnClose).BeginInit();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            ((ISupportInitialize)this.imgPrinolio).BeginInit();
            base.SuspendLayout();
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.Controls.Add(this.cmbCourseName);
            this.groupBox1.Controls.Add(this.dtpFromDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbSearch);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.lblPlace);
            this.groupBox1.Controls.Add(this.lblInstitute);
            this.groupBox1.Location = new System.Drawing.Point(26, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(947, 168);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFrom.Location = new System.Drawing.Point(310, 99);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(38, 13);
            this.lblFrom.TabIndex = 31;
            this.lblFrom.Text = "Date:";
            this.cmbCourseName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCourseName.FormattingEnabled = true;
            this.cmbCourseName.Location = new System.Drawing.Point(487, 125);
            this.cmbCourseName.Name = "cmbCourseName";
            this.cmbCourseName.Size = new System.Drawing.Size(95, 21);
            this.cmbCourseName.TabIndex = 23;
            this.cmbCourseName.Visible = false;
            this.cmbCourseName.SelectedIndexChanged += new EventHandler(this.cmbFeeHead_SelectedIndexChanged);
            this.dtpFromDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(385, 93);
            this.dtpFromDate.Margin = new Padding(5);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(93, 20);
            this.dtpFromDate.TabIndex = 21;
            this.dtpFromDate.ValueChanged += new EventHandler(this.dtpFromDate_ValueChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(310, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Search By:";
            this.cmbSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] { "All", "Coursewise" });
            this.cmbSearch.Location = new System.Drawing.Point(385, 125);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(93, 21);
            this.cmbSearch.TabIndex = 17;
            this.cmbSearch.SelectedIndexChanged += new EventHandler(this.cmbSearch_SelectedIndexChanged);
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.BackgroundImage = (Image)resources.GetObject("btnClear.BackgroundImage");
            this.btnClear.BackgroundImageLayout = ImageLayout.Center;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.DialogResult = DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnClear.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnClear.ImageAlign = ContentAlignment.BottomCenter;
            this.btnClear.Location = new System.Drawing.Point(94, 83);
            this.btnClear.Margin = new Padding(10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 60);
            this.btnClear.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnClear, "Clear");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BackgroundImage = (Image)resources.GetObject("btnRefresh.BackgroundImage");
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Center;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.DialogResult = DialogResult.Cancel;
            this.btnRefresh.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRefresh.ImageAlign = ContentAlignment.BottomCenter;
            this.btnRefresh.Location = new System.Drawing.Point(21, 83);
            this.btnRefresh.Margin = new Padding(10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 60);
            this.btnRefresh.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh");
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.groupBox4.Controls.Add(this.btnExport);
            this.groupBox4.Controls.Add(this.cmbExportType);
            this.groupBox4.Location = new System.Drawing.Point(679, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(249, 78);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Export Type";
            this.btnExport.BackColor = Color.Transparent;
            this.btnExport.BackgroundImage = (Image)resources.GetObject("btnExport.BackgroundImage");
            this.btnExport.BackgroundImageLayout = ImageLayout.Center;
            this.btnExport.Cursor = Cursors.Hand;
            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnExport.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExport.ImageAlign = ContentAlignment.BottomCenter;
            this.btnExport.Location = new System.Drawing.Point(175, 12);
            this.btnExport.Margin = new Padding(10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 60);
            this.btnExport.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnExport, "Export");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.cmbExportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] { "Print", "Excel", "Html" });
            this.cmbExportType.Location = new System.Drawing.Point(19, 35);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new System.Drawing.Size(138, 21);
            this.cmbExportType.TabIndex = 0;
            this.lblPhone.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhone.ForeColor = Color.Black;
            this.lblPhone.Location = new System.Drawing.Point(297, 70);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(337, 18);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "Phone : 000 0000000";
            this.lblPhone.TextAlign = ContentAlignment.TopCenter;
            this.lblPlace.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPlace.ForeColor = Color.Black;
            this.lblPlace.Location = new System.Drawing.Point(26, 49);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(878, 18);
            this.lblPlace.TabIndex = 6;
            this.lblPlace.Text = "Sample Town ,Sample District";
            this.lblPlace.TextAlign = ContentAlignment.TopCenter;
            this.lblInstitute.Font = new Font("Verdana", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstitute.ForeColor = Color.RoyalBlue;
            this.lblInstitute.Location = new System.Drawing.Point(21, 18);
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.Size = new System.Drawing.Size(874, 30);
            this.lblInstitute.TabIndex = 5;
            this.lblInstitute.Text = "Sample College";
            this.lblInstitute.TextAlign = ContentAlignment.TopCenter;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(464, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Daily Fee Collection Report(Management)";
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.Location = new System.Drawing.Point(958, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 25);
            this.btnClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeColumns = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.BackgroundColor = Color.FromArgb(244, 252, 255);
            this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ColumnHeadersVisible = false;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = Color.White;
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = defaultCellStyle;
            this.dgvReport.Location = new System.Drawing.Point(26, 222);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.ScrollBars = ScrollBars.Vertical;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(945, 372);
            this.dgvReport.TabIndex = 2;
            this.bwrk1.DoWork += new DoWorkEventHandler(this.bwrk1_DoWork);
            this.bwrk1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwrk1_RunWorkerCompleted);
            this.imgPrinolio.BackColor = Color.Transparent;
            this.imgPrinolio.Cursor = Cursors.Hand;
            this.imgPrinolio.Location = new System.Drawing.Point(19, 599);
            this.imgPrinolio.Name = "imgPrinolio";
            this.imgPrinolio.Size = new System.Drawing.Size(103, 54);
            this.imgPrinolio.TabIndex = 13;
            this.imgPrinolio.TabStop = false;
            this.imgPrinolio.Click += new EventHandler(this.imgPrinolio_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = CampusAutomation.Properties.Resources.Reportbg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(996, 660);
            base.ControlBox = false;
            base.Controls.Add(this.imgPrinolio);
            base.Controls.Add(this.dgvReport);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "rptDailyFeeCollectionManagement";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPress += new KeyPressEventHandler(this.rptStaffAttendance_KeyPress);
            base.Load += new EventHandler(this.rptStaffAttendance_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.btnClose).EndInit();
            ((ISupportInitialize)this.dgvReport).EndInit();
            ((ISupportInitialize)this.imgPrinolio).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
