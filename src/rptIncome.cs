/*
 * Builds an income and expenditure statement in a read-only grid and exports it to Excel, HTML or
 * a print preview. On load the form fills the institute labels, adds the columns of the in-memory
 * DtAccountGrps table and calls LoadGridData. LoadGridData sums trial balance rows for each
 * account group under ids "1" and "2" and lays them out as two side-by-side column pairs, followed
 * by a balancing row and a totals row. Refresh and the date handlers rebuild the grid the same
 * way, while Clear only empties it. Export either runs ExportToExcel on a background worker behind
 * a modal loading dialog, or previews printDoc1, whose PrintPages handler redraws the grid rows
 * from the grid itself.
 */
namespace CampusAutomation
{
    using PrintC;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Form for the statement. The grid is both the on-screen view and the source read by the
    /// export and print paths, so those paths show whatever the grid holds at that moment.
    /// </summary>
    public class rptIncome : Form
    {
        private Label label5;
        private PictureBox btnClose;
        private DataGridView dgvReport;
        private ToolTip toolTip1;
        private BackgroundWorker bwrk1;
        private PictureBox imgPrinolio;
        private Label lblInstitute;
        private Label lblPlace;
        private Label lblPhone;
        private GroupBox groupBox4;
        private Button btnExport;
        private ComboBox cmbExportType;
        private Button btnRefresh;
        private Button btnClear;
        private GroupBox groupBox1;
        /// <summary>
        /// Print document whose PrintPages event draws the report; it is shown through a
        /// PrintPreviewDialog when the export type is Print.
        /// </summary>
        private PrintDoc printDoc1 = new PrintDoc();
        /// <summary>
        /// Export type chosen in the combo box ("Print", "Excel" or "Html"), copied there on export
        /// and read by the background worker.
        /// </summary>
        private string strFormat = "";
        /// <summary>
        /// Heading passed to the exporter and drawn under the institute details on each printed
        /// page.
        /// </summary>
        private string strHeading = "";
        private IContainer components;
        private string _AccountType = "";
        private decimal _Total = new decimal(0);
        /// <summary>
        /// Grand total printed in the TOTAL row for the left column pair, after the balancing
        /// amount (if any) is added.
        /// </summary>
        private decimal _Income = new decimal(0);
        /// <summary>
        /// Grand total printed in the TOTAL row for the right column pair, after the balancing
        /// amount (if any) is added.
        /// </summary>
        private decimal _Expense = new decimal(0);
        /// <summary>
        /// Modal dialog shown while the background export runs; bwrk1_RunWorkerCompleted closes it.
        /// </summary>
        private frmLoading frmloading = new frmLoading();
        /// <summary>
        /// One row per account group: behaviour "1" or "2", group id, group name, summed credit and
        /// summed debit, all kept as strings. CreateTables must add its columns before LoadGridData
        /// fills it.
        /// </summary>
        private DataTable DtAccountGrps = new DataTable();
        /// <summary>
        /// Rows drawn on the current printed page, used to trigger a page break at 34.
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// Index of the grid row being printed, shared by the print loop.
        /// </summary>
        private int inRow = 0;
        /// <summary>
        /// Page number drawn at the top right of each printed page, starting at 1.
        /// </summary>
        private int _pageNo = 1;
        /// <summary>
        /// Set when a page break was just requested, so the next row first repeats the grid's
        /// header row.
        /// </summary>
        private bool nextPage = false;

        /// <summary>
        /// Builds the controls and hooks the custom PrintPages event, so the preview can draw the
        /// report.
        /// </summary>
        public rptIncome()
        {
            this.InitializeComponent();
            this.printDoc1.PrintPages += new PrintDoc.PrintPagesEventHandler(this.printDoc1_PrintPages);
        }

        /// <summary>
        /// Copies the institute name, place and phone from the first row of InstituteViewAll (item
        /// positions 2, 5 and 8) into the header labels. On an empty result the labels keep their
        /// designer text.
        /// </summary>
        public void LoadInstituteDetails()
        {
            InstituteSP prSp = new InstituteSP();
            DataTable dtblInsdetails = new DataTable();
            dtblInsdetails = prSp.InstituteViewAll();
            if (dtblInsdetails.Rows.Count != 0)
            {
                this.lblInstitute.Text = dtblInsdetails.Rows[0].ItemArray[2].ToString();
                this.lblPlace.Text = dtblInsdetails.Rows[0].ItemArray[5].ToString();
                this.lblPhone.Text = "Phone :" + dtblInsdetails.Rows[0].ItemArray[8].ToString();
            }
        }

        /// <summary>
        /// Shows the form and then stores the account type. Show raises Load at once, so
        /// LoadGridData has already filled the grid before the type is stored.
        /// </summary>
        public void Showsss(string _Type)
        {
            base.Show();
            this._AccountType = _Type;
        }

        /// <summary>
        /// Rebuilds the grid's columns and adds a frozen, bold, light blue row 0 that holds the
        /// captions. The designer hides the real column headers, so this row acts as the header,
        /// and the print code reads it back from grid row 0.
        /// </summary>
        private void LoadGridColumns()
        {
            this.dgvReport.Columns.Clear();
            this.dgvReport.Rows.Clear();
            this.dgvReport.Columns.Add("Income", "Income");
            this.dgvReport.Columns.Add("Amount", "Amount");
            this.dgvReport.Columns.Add("Expenditure", "Expenditure");
            this.dgvReport.Columns.Add("Amount", "Amount");
            // 236 pixels per column. The grid's Fill auto-size mode can still change the
            // widths shown.
            this.dgvReport.Columns[0].Width = 236;
            this.dgvReport.Columns[1].Width = 236;
            this.dgvReport.Columns[2].Width = 236;
            this.dgvReport.Columns[3].Width = 236;
            this.dgvReport.Rows.Add(1);
            this.dgvReport.Rows[0].Frozen = true;
            this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "Income";
            this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = "Amount";
            this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "Expenditure";
            this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = "Amount";
            Font font = new Font(this.dgvReport.Font, FontStyle.Bold);
            this.dgvReport.Rows[0].DefaultCellStyle.Font = font;
            this.dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
        }

        /// <summary>
        /// Adds the five columns of DtAccountGrps. It runs once from Load; a second call would try
        /// to add columns whose names already exist.
        /// </summary>
        public void CreateTables()
        {
            DataColumn column = new DataColumn("Behavr");
            this.DtAccountGrps.Columns.Add(column);
            column = new DataColumn("GroupId");
            this.DtAccountGrps.Columns.Add(column);
            column = new DataColumn("GroupName");
            this.DtAccountGrps.Columns.Add(column);
            column = new DataColumn("TotalCredit");
            this.DtAccountGrps.Columns.Add(column);
            column = new DataColumn("TotalDebit");
            this.DtAccountGrps.Columns.Add(column);
        }

        /// <summary>
        /// Recomputes the whole statement. It sums trial balance rows for each group, puts groups
        /// of behaviour "2" in the left pair with credit minus debit, puts groups of behaviour "1"
        /// in the right pair with debit minus credit, then adds a balancing row and a TOTAL row so
        /// both sides show the same total.
        /// </summary>
        private void LoadGridData()
        {
            this.DtAccountGrps.Clear();
            Font font = new Font(this.dgvReport.Font, FontStyle.Bold);
            AccountGroupSP spAccountGrps = new AccountGroupSP();
            AccountPostingSP spAccPost = new AccountPostingSP();
            // Clears and rebuilds the columns and header row, so repeated refreshes do not stack
            // rows.
            this.LoadGridColumns();
            int inRowIdx = 0;
            decimal _totInCome = 0M;
            decimal _totExp = 0M;
            decimal groupTotal;
            this._Total = 0M;
            DataTable dtAcademinMin = new DataTable();
            dtAcademinMin = spAccPost.MinDateOfAcademicYear();
            // The start date is read from the first row of MinDateOfAcademicYear; an empty result
            // makes Rows[0] throw.
            DateTime frmDate = DateTime.Parse(dtAcademinMin.Rows[0][0].ToString());
            DataTable dtblTrialBalance = new DataTable();
            // For an old academic year, the year's own start date replaces the earliest posting
            // date. The end date is always AcademicYearInfo._toDate.
            if (AcademicYearInfo._oldYear)
            {
                frmDate = AcademicYearInfo._fromDate;
            }
            dtblTrialBalance = spAccountGrps.AccoundGroupIdsByAccountGroupUnder("1");
            foreach (DataRow drA in dtblTrialBalance.Rows)
            {
                _totInCome = 0M;
                _totExp = 0M;
                DataRow dtRow = this.DtAccountGrps.NewRow();
                dtRow[0] = "1";
                dtRow[1] = drA.ItemArray[0].ToString();
                dtRow[2] = drA.ItemArray[1].ToString();
                DataTable dtTrialBalance = new DataTable();
                dtTrialBalance = spAccPost.TrialBlanceView(AcademicYearInfo._toDate, frmDate, "NA", InstituteInfo._currencyId, drA.ItemArray[0].ToString());
                // Each trial balance row adds its item 3 to the credit sum if item 3 is non-zero,
                // otherwise its item 4 to the debit sum. For example, a row with 100 and 40 adds
                // only 100, to the credit sum.
                foreach (DataRow drBalance in dtTrialBalance.Rows)
                {
                    if (decimal.Parse(drBalance.ItemArray[3].ToString()) != 0M)
                    {
                        _totInCome += decimal.Parse(drBalance.ItemArray[3].ToString());
                    }
                    else if (decimal.Parse(drBalance.ItemArray[4].ToString()) != 0M)
                    {
                        _totExp += decimal.Parse(drBalance.ItemArray[4].ToString());
                    }
                    else
                    {
                        _totInCome += 0M;
                        _totExp += 0M;
                    }
                }
                // The sums are stored as strings and parsed again when the grid rows are built.
                dtRow[3] = _totInCome.ToString();
                dtRow[4] = _totExp.ToString();
                this.DtAccountGrps.Rows.Add(dtRow);
            }
            // Same summing as above for the groups under "2", tagged "2" so the layout step can
            // place them in the left column pair.
            dtblTrialBalance = spAccountGrps.AccoundGroupIdsByAccountGroupUnder("2");
            foreach (DataRow drB in dtblTrialBalance.Rows)
            {
                _totExp = 0M;
                _totInCome = 0M;
                DataRow dtRow = this.DtAccountGrps.NewRow();
                dtRow[0] = "2";
                dtRow[1] = drB.ItemArray[0].ToString();
                dtRow[2] = drB.ItemArray[1].ToString();
                DataTable dtTrialBalance = new DataTable();
                dtTrialBalance = spAccPost.TrialBlanceView(AcademicYearInfo._toDate, frmDate, "NA", InstituteInfo._currencyId, drB.ItemArray[0].ToString());
                foreach (DataRow drBalance in dtTrialBalance.Rows)
                {
                    if (decimal.Parse(drBalance.ItemArray[3].ToString()) != 0M)
                    {
                        _totInCome += decimal.Parse(drBalance.ItemArray[3].ToString());
                    }
                    else if (decimal.Parse(drBalance.ItemArray[4].ToString()) != 0M)
                    {
                        _totExp += decimal.Parse(drBalance.ItemArray[4].ToString());
                    }
                    else
                    {
                        _totInCome += 0M;
                        _totExp += 0M;
                    }
                }
                dtRow[3] = _totInCome.ToString();
                dtRow[4] = _totExp.ToString();
                this.DtAccountGrps.Rows.Add(dtRow);
            }
            _totExp = 0M;
            _totInCome = 0M;
            // Behaviour "2" groups each get a new grid row in columns 0 and 1. The running sum of
            // these amounts becomes the left-side total.
            foreach (DataRow drL in this.DtAccountGrps.Rows)
            {
                if (drL.ItemArray[0].ToString() == "2")
                {
                    inRowIdx++;
                    this.dgvReport.Rows.Add();
                    this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = drL.ItemArray[2].ToString();
                    groupTotal = (decimal.Parse(drL.ItemArray[3].ToString()) - decimal.Parse(drL.ItemArray[4].ToString()));
                    this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = groupTotal.ToString();
                    this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "";
                    this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = "";
                    _totExp += groupTotal;
                }
            }
            int inIdx = 0;
            // Behaviour "1" groups fill columns 2 and 3. inIdx counts them, so the nth such group
            // shares grid row n with the nth left-side group. Once there are more of them than
            // existing data rows, new rows are added with blank left cells. For example, 3 left
            // groups and 5 right groups give rows 1 to 3 shared and rows 4 to 5 right-only.
            foreach (DataRow drExp in this.DtAccountGrps.Rows)
            {
                if (drExp.ItemArray[0].ToString() == "1")
                {
                    inIdx++;
                    if (inIdx > (this.dgvReport.Rows.Count - 1))
                    {
                        inRowIdx++;
                        this.dgvReport.Rows.Add();
                        this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = drExp.ItemArray[2].ToString();
                        groupTotal = (decimal.Parse(drExp.ItemArray[4].ToString()) - decimal.Parse(drExp.ItemArray[3].ToString()));
                        this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = groupTotal.ToString();
                        this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "";
                        _totInCome += groupTotal;
                    }
                    else
                    {
                        this.dgvReport[2, inIdx].Value = drExp.ItemArray[2].ToString();
                        groupTotal = (decimal.Parse(drExp.ItemArray[4].ToString()) - decimal.Parse(drExp.ItemArray[3].ToString()));
                        this.dgvReport[3, inIdx].Value = groupTotal.ToString();
                        _totInCome += groupTotal;
                    }
                }
            }
            // The left-side sum becomes _Income and the right-side sum becomes _Expense, before
            // balancing.
            this._Income = _totExp;
            this._Expense = _totInCome;
            // The smaller side gets the difference so both totals match. For example, left 500 and
            // right 300 add "INCOME" 200 on the right, and both totals read 500.
            if (_totExp > _totInCome)
            {
                inRowIdx++;
                this.dgvReport.Rows.Add();
                groupTotal = _totExp - _totInCome;
                this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "";
                this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = "";
                this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "INCOME";
                this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = groupTotal.ToString();
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = font;
                this._Expense += groupTotal;
            }
            else if (_totExp < _totInCome)
            {
                inRowIdx++;
                this.dgvReport.Rows.Add();
                groupTotal = _totInCome - _totExp;
                this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "EXPENDITURE";
                this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = groupTotal.ToString();
                this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "";
                this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = "";
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = font;
                this._Income += groupTotal;
            }
            else if (_totInCome == _totExp)
            {
                inRowIdx++;
                this.dgvReport.Rows.Add();
                this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "EXPENDITURE=0";
                this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = "";
                this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "INCOME=0";
                this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = "";
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = font;
            }
            inRowIdx++;
            this.dgvReport.Rows.Add();
            this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "TOTAL";
            this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = this._Income.ToString();
            this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "TOTAL";
            this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = this._Expense.ToString();
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = font;
            DataGridViewCell amountCell = this.dgvReport.CurrentCell;
            // Clearing the current cell leaves no row drawn as selected after the load.
            this.dgvReport.CurrentCell = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Load order matters: the labels first, then the table columns, which LoadGridData needs,
        /// then the grid.
        /// </summary>
        private void rptIncome_Load(object sender, EventArgs e)
        {
            this.LoadInstituteDetails();
            this.CreateTables();
            this.LoadGridData();
        }

        /// <summary>
        /// Escape closes the form. KeyPreview lets the form see it before the focused control does.
        /// </summary>
        private void rptIncome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Empties the grid rows and the export choice. The columns and DtAccountGrps stay, so
        /// Refresh can rebuild the grid.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.dgvReport.Rows.Clear();
            this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            this.cmbExportType.SelectedIndex = -1;
        }

        /// <summary>
        /// Recomputes the statement from the database with the same academic year dates.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadGridData();
        }

        /// <summary>
        /// Needs an export type and at least one grid row. Excel and Html start the background
        /// worker and then block on the modal loading dialog; any other choice opens a maximized
        /// print preview titled with the report heading label. The page counters are reset first.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if ((this.cmbExportType.SelectedIndex != -1) && (this.dgvReport.Rows.Count > 0))
            {
                this.strFormat = this.cmbExportType.Text;
                this._pageNo = 1;
                this._page = 0;
                if ((this.strFormat == "Excel") || (this.strFormat == "Html"))
                {
                    this.bwrk1.RunWorkerAsync();
                    this.frmloading.ShowDialog();
                }
                else
                {
                    MDICampusAutomation mdi = new MDICampusAutomation();
                    PrintPreviewDialog prdialoge = new PrintPreviewDialog();
                    prdialoge.Document = this.printDoc1;
                    prdialoge.WindowState = FormWindowState.Maximized;
                    prdialoge.Icon = mdi.Icon;
                    prdialoge.MaximizeBox = false;
                    prdialoge.ShowInTaskbar = true;
                    prdialoge.Text = prdialoge.Text + "(" + this.label5.Text + ")";
                    prdialoge.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and hands the grid, the heading and the format name to
        /// ExportToExcel. The two calls differ only in that format name.
        /// </summary>
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            ExportToExcel ExcelExport = new ExportToExcel();
            if (this.strFormat == "Excel")
            {
                ExcelExport.ExportExcel(this.dgvReport, this.strHeading, 0, 1, "Excel");
            }
            else if (this.strFormat == "Html")
            {
                ExcelExport.ExportExcel(this.dgvReport, this.strHeading, 0, 1, "Html");
            }
        }

        /// <summary>
        /// Empties and reloads the grid; the dates used come from AcademicYearInfo inside
        /// LoadGridData.
        /// </summary>
        private void dtpTodate_ValueChanged(object sender, EventArgs e)
        {
            this.dgvReport.Rows.Clear();
            this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            this.LoadGridData();
        }

        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            this.dgvReport.Rows.Clear();
            this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            this.LoadGridData();
        }

        /// <summary>
        /// Runs when the export ends and closes the loading dialog if it is showing, which returns
        /// control from ShowDialog in btnExport_Click.
        /// </summary>
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((this.frmloading != null) && this.frmloading.Visible)
            {
                this.frmloading.Close();
            }
        }

        /// <summary>
        /// Starts Internet Explorer on a fixed web address.
        /// </summary>
        private void imgPrinolio_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor.example/");
        }

        /// <summary>
        /// Draws the report from the grid. The counters are reset on every call, so each call
        /// starts again at grid row 0 and page 1. Text is centred at half the paper width, and the
        /// grid columns are placed at x 100, 250, 400 and 550.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            int _Width = 100;
            int _height = 0;
            this._page = 0;
            this._pageNo = 1;
            this.nextPage = false;
            InstituteInfo objInstInf = new InstituteInfo();
            InstituteSP objInstSP = new InstituteSP();
            // Sets the static institute id to "1" before loading the institute details to print.
            InstituteInfo._instituteId = "1";
            objInstInf = objInstSP.InstituteView(InstituteInfo._instituteId);
            Font instituteFont = new Font("Arial", 16f, FontStyle.Bold);
            Font headingFont = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Underline);
            Font boldFont = new Font("Arial", 11f, FontStyle.Bold);
            Font detailFont = new Font("Arial", 10f, FontStyle.Regular);
            Font PageNoFont = new Font("Arial", 8f, FontStyle.Regular);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            // 826 by 1169, given in hundredths of an inch, which is about A4.
            this.printDoc1.DefaultPageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);
            // Header lines go at y 100, 130, 150, 180 and 205, and the first grid row goes at 255.
            _height += 100;
            e.Graphics.DrawString(objInstInf.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
            _height += 30;
            e.Graphics.DrawString(objInstInf.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
            _height += 20;
            e.Graphics.DrawString("Phone No : " + objInstInf.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
            _height += 30;
            e.Graphics.DrawString(this.strHeading, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
            _height += 25;
            e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
            _height += 50;
            this.inRow = 0;
            while (this.inRow < this.dgvReport.Rows.Count)
            {
                // After 34 rows, a page break is requested and the institute header is
                // drawn again. _page is set to 1 because the row drawn next counts as the first
                // row on the new page.
                if (this._page == 34)
                {
                    this.printDoc1.NextPage();
                    this.nextPage = true;
                    _Width = 100;
                    _height = 0;
                    _height += 100;
                    e.Graphics.DrawString(objInstInf.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
                    _height += 30;
                    e.Graphics.DrawString(objInstInf.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
                    _height += 20;
                    e.Graphics.DrawString("Phone No : " + objInstInf.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
                    _height += 30;
                    e.Graphics.DrawString(this.strHeading, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
                    _height += 25;
                    e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _height, format);
                    _height += 50;
                    this._page = 1;
                }
                // Grid row 0 is the caption row and is drawn bold, with page number 1. Data rows
                // then follow 30 lower and 20 apart, so row 33, the last before the first break,
                // lands at y 925.
                if (this.inRow == 0)
                {
                    e.Graphics.DrawString(this.dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _Width, _height);
                    e.Graphics.DrawString(this.dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _Width + 150, _height);
                    e.Graphics.DrawString(this.dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _Width + 300, _height);
                    e.Graphics.DrawString(this.dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, _Width + 450, _height);
                    e.Graphics.DrawString("Page No :" + this._pageNo, PageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                    _height += 30;
                }
                else if (this.nextPage)
                {
                    this._pageNo++;
                    e.Graphics.DrawString("Page No :" + this._pageNo, PageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                    e.Graphics.DrawString(this.dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _Width, _height);
                    e.Graphics.DrawString(this.dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _Width + 150, _height);
                    e.Graphics.DrawString(this.dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _Width + 300, _height);
                    e.Graphics.DrawString(this.dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, _Width + 450, _height);
                    this.nextPage = false;
                    _height += 30;
                    e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 5, _height);
                    e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 150, _height);
                    e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 300, _height);
                    e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 450, _height);
                    _height += 20;
                }
                else
                {
                    e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 5, _height);
                    e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 150, _height);
                    e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 300, _height);
                    e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), detailFont, Brushes.Black, _Width + 450, _height);
                    _height += 20;
                }
                this._page++;
                this.inRow++;
            }
        }

        /// <summary>
        /// Gives the clicked row a selection colour equal to its own back colour, so selecting a
        /// row leaves it looking unchanged and row 0 stays light blue. Any exception is swallowed,
        /// for example when CurrentRow is null because CurrentCell was cleared.
        /// </summary>
        private void dgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dgvReport.Rows.Count > 0)
                {
                    this.dgvReport.CurrentRow.DefaultCellStyle.SelectionBackColor = this.dgvReport.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container and the components it holds, along with the form.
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
        /// Creates and places the controls. The grid is read-only, allows full-row select only,
        /// uses Fill column sizing and has its column headers hidden; the export combo offers
        /// Print, Excel and Html; KeyPreview routes key presses to the form; and Close, Export,
        /// Refresh, Clear, the worker events, Load and KeyPress are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptIncome));
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.label5 = new Label();
            this.btnClose = new PictureBox();
            this.dgvReport = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.btnExport = new Button();
            this.btnRefresh = new Button();
            this.btnClear = new Button();
            this.bwrk1 = new BackgroundWorker();
            this.imgPrinolio = new PictureBox();
            this.lblInstitute = new Label();
            this.lblPlace = new Label();
            this.lblPhone = new Label();
            this.groupBox4 = new GroupBox();
            this.cmbExportType = new ComboBox();
            this.groupBox1 = new GroupBox();
            ((ISupportInitialize)this.btnClose).BeginInit();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            ((ISupportInitialize)this.imgPrinolio).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(22, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(404, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Income and  Expenditure Statement";
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(958, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(25, 25);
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
            columnHeadersStyle.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ColumnHeadersVisible = false;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = Color.White;
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = defaultCellStyle;
            this.dgvReport.Location = new Point(26, 212);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.ScrollBars = ScrollBars.Vertical;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new Size(945, 382);
            this.dgvReport.TabIndex = 2;
            this.dgvReport.MouseClick += new MouseEventHandler(this.dgvReport_MouseClick);
            this.btnExport.BackColor = Color.Transparent;
            this.btnExport.BackgroundImage = (Image)resources.GetObject("btnExport.BackgroundImage");
            this.btnExport.BackgroundImageLayout = ImageLayout.Center;
            this.btnExport.Cursor = Cursors.Hand;
            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnExport.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExport.ImageAlign = ContentAlignment.BottomCenter;
            this.btnExport.Location = new Point(175, 12);
            this.btnExport.Margin = new Padding(10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(60, 60);
            this.btnExport.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnExport, "Export");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BackgroundImage = (Image)resources.GetObject("btnRefresh.BackgroundImage");
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Center;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.DialogResult = DialogResult.Cancel;
            this.btnRefresh.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRefresh.ImageAlign = ContentAlignment.BottomCenter;
            this.btnRefresh.Location = new Point(21, 83);
            this.btnRefresh.Margin = new Padding(10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(60, 60);
            this.btnRefresh.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh");
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.BackgroundImage = (Image)resources.GetObject("btnClear.BackgroundImage");
            this.btnClear.BackgroundImageLayout = ImageLayout.Center;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.DialogResult = DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnClear.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnClear.ImageAlign = ContentAlignment.BottomCenter;
            this.btnClear.Location = new Point(94, 83);
            this.btnClear.Margin = new Padding(10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(60, 60);
            this.btnClear.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnClear, "Clear");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.bwrk1.DoWork += new DoWorkEventHandler(this.bwrk1_DoWork);
            this.bwrk1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwrk1_RunWorkerCompleted);
            this.imgPrinolio.BackColor = Color.Transparent;
            this.imgPrinolio.Cursor = Cursors.Hand;
            this.imgPrinolio.Location = new Point(19, 594);
            this.imgPrinolio.Name = "imgPrinolio";
            this.imgPrinolio.Size = new Size(103, 54);
            this.imgPrinolio.TabIndex = 14;
            this.imgPrinolio.TabStop = false;
            this.imgPrinolio.Click += new EventHandler(this.imgPrinolio_Click);
            this.lblInstitute.Font = new System.Drawing.Font("Verdana", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstitute.ForeColor = Color.RoyalBlue;
            this.lblInstitute.Location = new Point(21, 18);
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.Size = new Size(894, 30);
            this.lblInstitute.TabIndex = 5;
            this.lblInstitute.Text = "Welnetor College";
            this.lblInstitute.TextAlign = ContentAlignment.TopCenter;
            this.lblPlace.Font = new System.Drawing.Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPlace.ForeColor = Color.Black;
            this.lblPlace.Location = new Point(26, 49);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new Size(878, 18);
            this.lblPlace.TabIndex = 6;
            this.lblPlace.Text = "Sample Town ,Sample District";
            this.lblPlace.TextAlign = ContentAlignment.TopCenter;
            this.lblPhone.Font = new System.Drawing.Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhone.ForeColor = Color.Black;
            this.lblPhone.Location = new Point(297, 70);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(337, 18);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "Phone : 0000 0000000";
            this.lblPhone.TextAlign = ContentAlignment.TopCenter;
            this.groupBox4.Controls.Add(this.btnExport);
            this.groupBox4.Controls.Add(this.cmbExportType);
            this.groupBox4.Location = new Point(679, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(249, 78);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Export Type";
            this.cmbExportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] { "Print", "Excel", "Html" });
            this.cmbExportType.Location = new Point(19, 35);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new Size(138, 21);
            this.cmbExportType.TabIndex = 0;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.lblPlace);
            this.groupBox1.Controls.Add(this.lblInstitute);
            this.groupBox1.Location = new Point(24, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(947, 158);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = CampusAutomation.Properties.Resources.Reportbg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(996, 660);
            base.ControlBox = false;
            base.Controls.Add(this.imgPrinolio);
            base.Controls.Add(this.dgvReport);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "rptIncome";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPress += new KeyPressEventHandler(this.rptIncome_KeyPress);
            base.Load += new EventHandler(this.rptIncome_Load);
            ((ISupportInitialize)this.btnClose).EndInit();
            ((ISupportInitialize)this.dgvReport).EndInit();
            ((ISupportInitialize)this.imgPrinolio).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
