/*
 * Shows one day's government fee collections in a grid, grouped by course and then by semester,
 * and prints that grid on landscape A4 pages. On load the form fills the institute labels, limits
 * the date picker to the academic year and fills the course list. After that, changing the date,
 * the search mode or the course rebuilds the grid through LoadGridData. The grid holds its own
 * column header as frozen data row 0 and marks course, semester, spacer and total rows by their
 * cell text. The print handler reads those same markers back to choose fonts and columns, and
 * keeps its paging state in the fields _page, _pageNo, inRow and nextPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace CampusAutomation
{
    /// <summary>
    /// Borderless, centred report form with no control box, so the close picture and the Escape key
    /// are the only ways to close it.
    /// </summary>
    public class rptDailyFeeCollectionGovernment : Form
    {
        private GroupBox groupBox1;
        private Label lblPlace;
        private Label lblInstitute;
        private GroupBox groupBox4;
        private Button btnExport;
        private ComboBox cmbExportType;
        private Label label5;
        private PictureBox btnClose;
        private Button btnRefresh;
        private Button btnClear;
        /// <summary>
        /// Holds the header row, course and semester headings, student rows and the total row;
        /// printing and export both read their content from here.
        /// </summary>
        private DataGridView dgvReport;
        private Label lblPhone;
        private ToolTip toolTip1;
        private PrintDocument printRpt;
        /// <summary>
        /// Runs the Excel or Html export off the UI thread; its DoWork reads strFormat and
        /// strHeading, so both must be set before the worker starts.
        /// </summary>
        private BackgroundWorker bwrk1;
        private PictureBox imgPrinolio;
        private Label label1;
        /// <summary>
        /// Search mode: "All" queries every course, while "Coursewise" waits for a choice in
        /// cmbCourseName before any data is loaded.
        /// </summary>
        private ComboBox cmbSearch;
        private DateTimePicker dtpFromDate;
        private ComboBox cmbCourseName;
        private Label lblFrom;
        private IContainer components = null;

        /// <summary>
        /// Paginated print document whose print and page-settings handlers are attached in the
        /// constructor; it prints whatever the grid holds from the last LoadGridData.
        /// </summary>
        private PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        FeeCollectionSP feecollectionsp = new FeeCollectionSP();
        /// <summary>
        /// Export format read by bwrk1_DoWork: "Excel" and "Html" each pick an export, and any
        /// other value makes the worker do nothing.
        /// </summary>
        string strFormat = "";
        /// <summary>
        /// Report heading passed to the exporter and drawn under the institute details on every
        /// printed page.
        /// </summary>
        string strHeading = "";
        /// <summary>
        /// Loading form that bwrk1_RunWorkerCompleted closes if it is still visible.
        /// </summary>
        private frmLoading frmloading = new frmLoading();
        StaffAttendanceSP staffattendancesp = new StaffAttendanceSP();
        /// <summary>
        /// Counts the lines drawn on the current printed page, the column header line included;
        /// reaching 24 triggers a page break.
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// Index of the grid row being printed; the print loop restarts it at 0 on every run.
        /// </summary>
        private int inRow = 0;
        /// <summary>
        /// Set after a page break so that the next row drawn first repeats the column header and
        /// raises _pageNo.
        /// </summary>
        private bool nextPage = false;
        /// <summary>
        /// Page number drawn at the top right of each printed page, starting at 1.
        /// </summary>
        private int _pageNo = 1;
        
        public rptDailyFeeCollectionGovernment()
        {
            InitializeComponent();
            // printDoc1 is not part of the designer code, so its handlers are attached here, after
            // InitializeComponent has built the controls.
            printDoc1.PrintPages += new PrintC.PrintDoc.PrintPagesEventHandler(printDoc1_PrintPages);
            printDoc1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(printDoc1_QueryPageSettings);    
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this fixes values the code depends on: the cmbSearch items All and
        /// Coursewise, the cmbExportType items Print, Excel and Html, hidden column headers on
        /// dgvReport, and the event hookups for the date picker, combos, buttons and bwrk1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptDailyFeeCollectionGovernment));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPrinolio)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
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
            this.groupBox1.Location = new Point(26, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(947, 168);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new Point(321, 98);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(38, 13);
            this.lblFrom.TabIndex = 31;
            this.lblFrom.Text = "Date:";
            // 
            // cmbCourseName
            // 
            this.cmbCourseName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCourseName.FormattingEnabled = true;
            this.cmbCourseName.Location = new Point(487, 125);
            this.cmbCourseName.Name = "cmbCourseName";
            this.cmbCourseName.Size = new Size(95, 21);
            this.cmbCourseName.TabIndex = 23;
            this.cmbCourseName.Visible = false;
            this.cmbCourseName.SelectedIndexChanged += new System.EventHandler(this.cmbFeeHead_SelectedIndexChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new Point(385, 93);
            this.dtpFromDate.Margin = new Padding(5);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(93, 20);
            this.dtpFromDate.TabIndex = 21;
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(317, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Search By";
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            "All",
            "Coursewise"});
            this.cmbSearch.Location = new Point(385, 125);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new Size(93, 21);
            this.cmbSearch.TabIndex = 17;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.BackgroundImage = ((Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = ImageLayout.Center;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.DialogResult = DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnClear.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ImageAlign = ContentAlignment.BottomCenter;
            this.btnClear.Location = new Point(94, 83);
            this.btnClear.Margin = new Padding(10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(60, 60);
            this.btnClear.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnClear, "Clear");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BackgroundImage = ((Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Center;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.DialogResult = DialogResult.Cancel;
            this.btnRefresh.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ImageAlign = ContentAlignment.BottomCenter;
            this.btnRefresh.Location = new Point(21, 83);
            this.btnRefresh.Margin = new Padding(10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(60, 60);
            this.btnRefresh.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh");
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnExport);
            this.groupBox4.Controls.Add(this.cmbExportType);
            this.groupBox4.Location = new Point(679, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(249, 78);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Export Type";
            // 
            // btnExport
            // 
            this.btnExport.BackColor = Color.Transparent;
            this.btnExport.BackgroundImage = ((Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = ImageLayout.Center;
            this.btnExport.Cursor = Cursors.Hand;
            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnExport.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ImageAlign = ContentAlignment.BottomCenter;
            this.btnExport.Location = new Point(175, 12);
            this.btnExport.Margin = new Padding(10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(60, 60);
            this.btnExport.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnExport, "Export");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmbExportType
            // 
            this.cmbExportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] {
            "Print",
            "Excel",
            "Html"});
            this.cmbExportType.Location = new Point(19, 35);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new Size(138, 21);
            this.cmbExportType.TabIndex = 0;
            // 
            // lblPhone
            // 
            this.lblPhone.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.ForeColor = Color.Black;
            this.lblPhone.Location = new Point(297, 70);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(337, 18);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "Phone : 000 0000000";
            this.lblPhone.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblPlace
            // 
            this.lblPlace.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPlace.ForeColor = Color.Black;
            this.lblPlace.Location = new Point(26, 49);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new Size(878, 18);
            this.lblPlace.TabIndex = 6;
            this.lblPlace.Text = "Sample Town ,Sample District";
            this.lblPlace.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblInstitute
            // 
            this.lblInstitute.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblInstitute.ForeColor = Color.RoyalBlue;
            this.lblInstitute.Location = new Point(21, 18);
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.Size = new Size(894, 30);
            this.lblInstitute.TabIndex = 5;
            this.lblInstitute.Text = "Example Institute";
            this.lblInstitute.TextAlign = ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(22, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(456, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Daily Fee Collection Report(Government)";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new Point(958, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(25, 25);
            this.btnClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeColumns = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.BackgroundColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.Location = new Point(26, 222);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.ScrollBars = ScrollBars.Vertical;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new Size(945, 372);
            this.dgvReport.TabIndex = 2;
            // 
            // bwrk1
            // 
            this.bwrk1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwrk1_DoWork);
            this.bwrk1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwrk1_RunWorkerCompleted);
            // 
            // imgPrinolio
            // 
            this.imgPrinolio.BackColor = Color.Transparent;
            this.imgPrinolio.Cursor = Cursors.Hand;
            this.imgPrinolio.Location = new Point(19, 599);
            this.imgPrinolio.Name = "imgPrinolio";
            this.imgPrinolio.Size = new Size(103, 54);
            this.imgPrinolio.TabIndex = 13;
            this.imgPrinolio.TabStop = false;
            this.imgPrinolio.Click += new System.EventHandler(this.imgPrinolio_Click);
            // 
            // rptDailyFeeCollectionGovernment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::CampusAutomation.Properties.Resources.Reportbg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(996, 660);
            this.ControlBox = false;
            this.Controls.Add(this.imgPrinolio);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "rptDailyFeeCollectionGovernment";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPress += new KeyPressEventHandler(this.rptStaffAttendance_KeyPress);
            this.Load += new System.EventHandler(this.rptStaffAttendance_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPrinolio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Copies the institute name, place and phone from columns 2, 5 and 8 of the first row;
        /// with no rows the labels keep their designer text.
        /// </summary>
        public void LoadInstituteDetails()
        {
            InstituteSP instsp = new InstituteSP();
            DataTable dtbl = new DataTable();
            dtbl = instsp.InstituteViewAll();
            if (dtbl.Rows.Count != 0)
            {
                lblInstitute.Text = dtbl.Rows[0].ItemArray[2].ToString();
                lblPlace.Text = dtbl.Rows[0].ItemArray[5].ToString();
                lblPhone.Text = "Phone :" + dtbl.Rows[0].ItemArray[8].ToString();
            }
        }
        /// <summary>
        /// This Function is Used to Load DataGridView Columns
        /// </summary>
        void LoadGridColumns()
        {
            //Clear Rows and Columns of DataGridView
            dgvReport.Columns.Clear();
            dgvReport.Rows.Clear();
            dgvReport.Columns.Add("SlNo", "SlNo");
            dgvReport.Columns.Add("StudentName", "Student Name");
            dgvReport.Columns.Add("AdmissionNo", "Admission No");
            dgvReport.Columns.Add("ReceiptNo", "Receipt No");
            dgvReport.Columns.Add("FeeHead", "Fee Head");
            dgvReport.Columns.Add("Amount", "Amount");
            dgvReport.Columns.Add("FineAmount", "Fine Amount");

            dgvReport.Columns[0].Width = 100;
            // Column headers are hidden in the designer, so the header text is written into data
            // row 0 instead. Freezing that row keeps it in view while scrolling, and the print
            // loop reads row 0 as its header.
            dgvReport.Rows.Add(1);
            dgvReport.Rows[0].Frozen = true;
            dgvReport[0, dgvReport.Rows.Count - 1].Value = "SlNo";
            dgvReport[1, dgvReport.Rows.Count - 1].Value = "Student Name";
            dgvReport[2, dgvReport.Rows.Count - 1].Value = "Admission No";
            dgvReport[3, dgvReport.Rows.Count - 1].Value = "Receipt No";
            dgvReport[4, dgvReport.Rows.Count - 1].Value = "Fee Head";
            dgvReport[5, dgvReport.Rows.Count - 1].Value = "Amount";
            dgvReport[6, dgvReport.Rows.Count - 1].Value = "Fine Amount";

            Font new_row_font = new Font(dgvReport.Font, FontStyle.Bold);
            dgvReport.Rows[0].DefaultCellStyle.Font = new_row_font;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
        }
        #region Function
        /// <summary>
        /// Binds the courses of the current academic year, showing column 3 and keeping column 0 as
        /// the value that LoadGridData passes to the by-course query.
        /// </summary>
        public void FillCourseCombo()
        {
            try
            {
                CourseSP coursesp = new CourseSP();
                DataTable dt = new DataTable();
                dt = coursesp.CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today);
                // When the year has no courses, the combo keeps whatever source it already had.
                if (dt.Rows.Count > 0)
                {
                    cmbCourseName.DataSource = dt;
                    cmbCourseName.DisplayMember = dt.Columns[3].ToString();
                    cmbCourseName.ValueMember = dt.Columns[0].ToString();
                    // Clearing the selection leaves no course chosen, so Coursewise loads nothing
                    // until the user picks one.
                    cmbCourseName.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This Function is used to Load Data in DataGridView
        /// </summary>
        void LoadGridData()
        {
            Font new_row_font = new Font(dgvReport.Font, FontStyle.Bold);
            int inCount = 0;
            // LoadGridColumns wipes the grid and rebuilds the header row first, so every call
            // starts from row 0 and all rows below are appended after it.
            LoadGridColumns();
            DataTable dtblReportDetails = new DataTable();
            // With no search mode chosen, or with Coursewise but no course chosen, the table stays
            // empty and the else branch below removes even the header row and columns.
            if (cmbSearch.SelectedIndex != -1)
            {
                if (cmbSearch.Text == "All")
                {
                    // DateTime.Parse reads the picker's dd/MMM/yyyy text using the current
                    // culture; both queries receive the same fixed "Government" string and the
                    // institute's currency id.
                    dtblReportDetails = feecollectionsp.DailyFeeCollectionViewAll(DateTime.Parse(dtpFromDate.Text), InstituteInfo._currencyId, "Government");
                }
                else
                {
                    if (cmbCourseName.SelectedIndex != -1)
                    {
                        dtblReportDetails = feecollectionsp.DailyFeeCollectionViewAllByCourseId(DateTime.Parse(dtpFromDate.Text), InstituteInfo._currencyId, "Government", cmbCourseName.SelectedValue.ToString());
                    }
                }

            }

            if (dtblReportDetails.Rows.Count > 0)
            {
                string strCourse = "";
                string strSem = "";
                decimal decTotalAmount = 0;
                decimal decTotalFineAmount = 0;
                dgvReport.BorderStyle = BorderStyle.None;
                // Grouping compares each row's course key (column 2) and semester key (column 5)
                // with the previous row's keys. Rows for one course and semester must therefore be
                // adjacent; a key that reappears after a different one starts a new heading.
                foreach (DataRow dr in dtblReportDetails.Rows)
                {
                    if (strCourse != dr.ItemArray[2].ToString())
                    {
                        // Resetting strSem forces a Sem/Year row under every new course heading,
                        // even when the semester key equals the one before.
                        strCourse = dr.ItemArray[2].ToString();
                        strSem = "";
                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                        // A course row has empty columns 0 and 4, which is the pattern the print
                        // loop uses to draw only columns 2 and 3, in bold.
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "Course Name :";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = dr.ItemArray[3].ToString();
                        dgvReport[2, dgvReport.Rows.Count - 1].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport[3, dgvReport.Rows.Count - 1].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new_row_font;
                        dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightCyan;

                        // Blank spacer row under the course heading. Every cell is set to ""
                        // because the print loop calls ToString on each Value it reads, which
                        // would fail on a cell left null.
                        dgvReport.Rows.Add();

                        for (int i = 0; i <= 6; i++)
                        {
                            dgvReport[i, dgvReport.Rows.Count - 1].Value = "";
                        }
                    }
                    if (strSem != dr.ItemArray[5].ToString())
                    {
                        // Serial numbers restart at 1 inside each semester block: two students
                        // under one semester and one under the next are numbered 1, 2 and then 1.
                        inCount = 0;
                        strSem = dr.ItemArray[5].ToString();
                        dgvReport.Rows.Add();
                        // The literal "Sem/Year :" in column 0 is what the print loop matches to
                        // draw this row as a semester heading.
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "Sem/Year :";
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = dr.ItemArray[6].ToString();
                        dgvReport[1, dgvReport.Rows.Count - 1].Style.Font = new_row_font;
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                    }
                    inCount = inCount + 1;
                    dgvReport.Rows.Add();
                    dgvReport[0, dgvReport.Rows.Count - 1].Value = inCount.ToString();
                    dgvReport[1, dgvReport.Rows.Count - 1].Value = dr.ItemArray[1].ToString();
                    dgvReport[2, dgvReport.Rows.Count - 1].Value = dr.ItemArray[7].ToString();
                    dgvReport[3, dgvReport.Rows.Count - 1].Value = dr.ItemArray[8].ToString();
                    dgvReport[4, dgvReport.Rows.Count - 1].Value = dr.ItemArray[9].ToString();
                    dgvReport[5, dgvReport.Rows.Count - 1].Value = dr.ItemArray[10].ToString();
                    dgvReport[6, dgvReport.Rows.Count - 1].Value = dr.ItemArray[11].ToString();
                    // Amounts and fines are summed from their text with decimal.Parse. For rows of
                    // 500.00 and 250.00 with fines 0 and 10, the totals come to 750.00 and 10.
                    // Text that is not a number, such as an empty string, throws here.
                    decTotalAmount = decTotalAmount + decimal.Parse(dr.ItemArray[10].ToString());
                    decTotalFineAmount = decTotalFineAmount + decimal.Parse(dr.ItemArray[11].ToString());
                }

                // After the loop come a blank row and then the total row. The total row has an
                // empty column 0 but "TOTAL" in column 4, so printing treats it as a full
                // seven-column row.
                dgvReport.Rows.Add();
                for (int i = 0; i <= 6; i++)
                {
                    dgvReport[i, dgvReport.Rows.Count - 1].Value = "";
                }
                dgvReport.Rows.Add();
                for (int i = 0; i <= 3; i++)
                {
                    dgvReport[i, dgvReport.Rows.Count - 1].Value = "";
                }
                dgvReport[4, dgvReport.Rows.Count - 1].Value = "TOTAL";
                dgvReport[5, dgvReport.Rows.Count - 1].Value = decTotalAmount.ToString();
                dgvReport[6, dgvReport.Rows.Count - 1].Value = decTotalFineAmount.ToString();
                dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new_row_font;

                DataGridViewCell cell = dgvReport.CurrentCell;
                // Clearing CurrentCell leaves no cell shown as current after the rebuild.
                dgvReport.CurrentCell = null;
            }
            else
            {
                // With no data the header row and columns go too, leaving an empty grid with the
                // 3D border restored.
                dgvReport.Columns.Clear();
                dgvReport.Rows.Clear();
                dgvReport.BorderStyle = BorderStyle.Fixed3D;
            }
        }
        /// <summary>
        /// This Function is used to limit the Date to the current Academic Year
        /// </summary>
        public void DateSettings()
        {
            AcademicYearSP acayearsp = new AcademicYearSP();
            // MinDate and MaxDate bound the picker to the static academic year range.
            dtpFromDate.MinDate = AcademicYearInfo._fromDate;
            dtpFromDate.MaxDate = AcademicYearInfo._toDate;
            // Because the comparisons are strict, the picker goes to the first day (MinDate) when
            // today is the last day of the year or falls outside the range.
            if (AcademicYearInfo._fromDate < DateTime.Today && AcademicYearInfo._toDate > DateTime.Today)
            {
                // Assigning Value raises ValueChanged when the date changes, and that calls
                // LoadGridData.
                dtpFromDate.Value = DateTime.Today;
            }
            else
            {
                dtpFromDate.Value = dtpFromDate.MinDate;
            }
        }
        #endregion Function

        #region Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void rptStaffAttendance_Load(object sender, EventArgs e)
        {
            // The order is institute labels, then date bounds, then the course list. The reload
            // triggered by the date finds no search mode and leaves the grid empty, and the course
            // combo stays hidden until Coursewise is chosen.
            LoadInstituteDetails();
            DateSettings();
            FillCourseCombo();
            cmbCourseName.Visible = false;
        }
        private void rptStaffAttendance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from whichever control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            cmbExportType.SelectedIndex = -1;
            ClassPicker.Unselect(cmbCourseName);
            // Setting the search mode to -1 raises cmbSearch_SelectedIndexChanged. Its non-"All"
            // branch clears the rows and shows the course combo, and the next line hides the combo
            // again, so the order of these lines matters.
            cmbSearch.SelectedIndex = -1;
            cmbCourseName.Visible = false;
            dgvReport.Rows.Clear();
            dgvReport.BorderStyle = BorderStyle.Fixed3D;
            // DateSettings runs last; if it changes the date, the reload sees no search mode and
            // strips the columns as well.
            DateSettings();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGridData();
        }
        
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The Export button only shows an information message; the export itself happens in
            // bwrk1_DoWork.
            MessageBox.Show(" Thank you for using PrinolioCampus demo.\n To gain access please buy full version.", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reads dgvReport and strHeading from the worker thread, so the grid should stay
            // unchanged until RunWorkerCompleted fires.
            ExportToExcel excel = new ExportToExcel();
            if (strFormat == "Excel")
            {
                excel.ExportExcel(dgvReport, strHeading, 0, 0, "Excel");
            }
            else if (strFormat == "Html")
            {
                excel.ExportExcel(dgvReport, strHeading, 0, 0, "Html");
            }
            else
            {
            }
        }
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The null and Visible checks let completion run even when the loading form was never
            // shown.
            if (frmloading != null)
                if (frmloading.Visible)
                    frmloading.Close();
        }
        private void imgPrinolio_Click(object sender, EventArgs e)
        {
            // Starts a browser process with a fixed web address when the picture is clicked.
            System.Diagnostics.Process.Start("IExplore.exe", "http://www.campus-vendor.example/");
        }
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "All" hides the course combo and clears its selection, which can itself trigger the
            // course handler's reload, and then loads all courses. "Coursewise" empties the grid
            // and leaves the loading to the course combo's change handler.
            if (cmbSearch.Text == "All")
            {
                cmbCourseName.Visible = false;
                cmbCourseName.SelectedIndex = -1;
                LoadGridData();

            }
            else
            {
                dgvReport.Rows.Clear();
                dgvReport.BorderStyle = BorderStyle.Fixed3D;
                cmbCourseName.Visible = true;
            }
        }
        /// <summary>
        /// Wired to cmbCourseName.SelectedIndexChanged in InitializeComponent, so picking a course
        /// reloads the grid for that course.
        /// </summary>
        private void cmbFeeHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGridData();
        }
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {

            LoadGridData();
        }
        private void dtpTodate_ValueChanged(object sender, EventArgs e)
        {
            LoadGridData();
        }
        private void printDoc1_QueryPageSettings(object sender,
                                               System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            // Landscape with an 826 by 1169 A4 size, in hundredths of an inch, puts the 1169 side
            // across the page. That is why the print handler centres text at PaperSize.Height / 2
            // = 584 and places the page number at 1169 - 80 = 1089.
            e.PageSettings.Landscape = true;
            e.PageSettings.PaperSize = new System.Drawing.Printing.PaperSize("PaperA4", 826, 1169);
        }
        /// <summary>
        /// Draws the institute heading, the report heading and the academic year. It then walks the
        /// whole grid, calling printDoc1.NextPage() and redrawing the headings whenever 24 rows
        /// have been placed. _page, _pageNo, inRow and nextPage are fields, reset at the start of
        /// each call.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref System.Drawing.Printing.PrintPageEventArgs e)
        {
            int _left = 100;
            int _top = 0;
            // The paging fields are reset here, so each print run starts at page 1 with an empty
            // line count.
            _page = 0;
            _pageNo = 1;
            nextPage = false;

            InstituteInfo objinstifo = new InstituteInfo();
            InstituteSP objinstisp = new InstituteSP();
            // The shared static institute id is overwritten before the lookup, so later readers of
            // InstituteInfo._instituteId see this value.
            InstituteInfo._instituteId = "1";
            objinstifo = objinstisp.InstituteView(InstituteInfo._instituteId);


            Font p1Font = new Font("Arial", 16, FontStyle.Bold);
            Font p2Font = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
            Font p3Font = new Font("Arial", 11, FontStyle.Bold);
            Font p4Font = new Font("Arial", 10, FontStyle.Regular);
            Font p5Font = new Font("Arial", 8, FontStyle.Regular);

            // This local strFormat hides the string field of the same name inside this method;
            // here it only centres the heading lines on their x position.
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;

            // The headings take 100 + 30 + 20 + 30 + 25 + 50 = 255 units, so the column header
            // line sits at y = 255 and the first data line at 285. Twenty-three more lines of 20
            // units end at 745, inside the 826 page height.
            _top = _top + 100;
            e.Graphics.DrawString(objinstifo.InstituteName, p1Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
            _top = _top + 30;
            e.Graphics.DrawString(objinstifo.Address, p4Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
            _top = _top + 20;
            e.Graphics.DrawString("Phone No : " + objinstifo.PhoneNumber1, p4Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
            _top = _top + 30;
            e.Graphics.DrawString(strHeading, p2Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
            _top = _top + 25;
            e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", p3Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
            _top = _top + 50;


            //Loop For Print  
            for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)  //inRow is the current Row of the Grid
            {
                // Trace: rows 0 to 23 fill page 1, 24 lines including the header row. At row 24
                // _page is 24, so a new page starts with _page = 1 to count the repeated header,
                // and row 24 raises it to 2. The next break comes at row 47, so each later page
                // holds up to 23 grid rows under its header.
                if (_page == 24)  // 24 is the Count of Row For a Page
                {
                    printDoc1.NextPage();
                    nextPage = true;
                    _left = 100;
                    _top = 0;
                    _top = _top + 100;
                    e.Graphics.DrawString(objinstifo.InstituteName, p1Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
                    _top = _top + 30;
                    e.Graphics.DrawString(objinstifo.Address, p4Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
                    _top = _top + 20;
                    e.Graphics.DrawString("Phone No : " + objinstifo.PhoneNumber1, p4Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
                    _top = _top + 30;
                    e.Graphics.DrawString(strHeading, p2Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
                    _top = _top + 25;
                    e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", p3Font, Brushes.Black, e.PageSettings.PaperSize.Height / 2, _top, strFormat);
                    _top = _top + 50;
                    _page = 1;
                }
                // Row 0 is the header row written by LoadGridColumns; it is drawn in bold at fixed
                // x offsets, and the first page number goes at the top right.
                if (inRow == 0) //Print of Header Row
                {
                    e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), p3Font, Brushes.Black, _left, _top);
                    e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), p3Font, Brushes.Black, _left + 80, _top);
                    e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), p3Font, Brushes.Black, _left + 300, _top);
                    e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), p3Font, Brushes.Black, _left + 425, _top);
                    e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), p3Font, Brushes.Black, _left + 575, _top);
                    e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), p3Font, Brushes.Black, _left + 750, _top);
                    e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), p3Font, Brushes.Black, _left + 900, _top);

                    e.Graphics.DrawString("Page No :" + _pageNo, p5Font, Brushes.Black, e.PageSettings.PaperSize.Height - 80, 10);
                    nextPage = false;
                    _top = _top + 30;
                }
                else if (nextPage) // Print of Header Row for Next page
                {
                    // Runs only for the first row after a break. It numbers the page, repeats the
                    // header from row 0, then draws the current row using the same three-way
                    // choice as the else branch below.
                    _pageNo = _pageNo + 1;
                    e.Graphics.DrawString("Page No :" + _pageNo, p5Font, Brushes.Black, e.PageSettings.PaperSize.Height - 80, 10);
                    e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), p3Font, Brushes.Black, _left, _top);
                    e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), p3Font, Brushes.Black, _left + 80, _top);
                    e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), p3Font, Brushes.Black, _left + 300, _top);
                    e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), p3Font, Brushes.Black, _left + 425, _top);
                    e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), p3Font, Brushes.Black, _left + 575, _top);
                    e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), p3Font, Brushes.Black, _left + 750, _top);
                    e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), p3Font, Brushes.Black, _left + 900, _top);

                    nextPage = false;
                    _top = _top + 30;
                    if (dgvReport[0, inRow].Value.ToString() == "" && dgvReport[4, inRow].Value.ToString() == "")
                    {
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), p3Font, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), p3Font, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 900, _top);
                        _top = _top + 20;
                    }
                    else if (dgvReport[0, inRow].Value.ToString() == "Sem/Year :")
                    {
                        e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), p4Font, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), p3Font, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 900, _top);
                        _top = _top + 20;
                    }
                    else
                    {
                        e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), p4Font, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 900, _top);
                        _top = _top + 20;
                    }
                }
                else
                {
                    // The row kind is chosen from column 0. An empty value with an empty column 4
                    // is a course row or spacer, and prints only columns 2 and 3. "Sem/Year :" prints the label
                    // and the semester name. Anything else, a student row or the total row, prints all seven
                    // columns. Columns start at x = 100, 180, 400, 525, 675, 850 and 1000, within
                    // a page width of 1169.
                    if (dgvReport[0, inRow].Value.ToString() == "" && dgvReport[4, inRow].Value.ToString() == "")
                    {
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), p3Font, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), p3Font, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 900, _top);
                        _top = _top + 20;
                    }
                    else if (dgvReport[0, inRow].Value.ToString() == "Sem/Year :")
                    {
                        e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), p4Font, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), p3Font, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString("", p4Font, Brushes.Black, _left + 900, _top);
                        _top = _top + 20;
                    }
                    else
                    {
                        e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), p4Font, Brushes.Black, _left, _top);
                        e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 80, _top);
                        e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 300, _top);
                        e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 425, _top);
                        e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 575, _top);
                        e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 750, _top);
                        e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), p4Font, Brushes.Black, _left + 900, _top);
                        _top = _top + 20;
                    }
                }
                // Every grid row drawn counts toward the 24-line page limit, whichever branch drew
                // it.
                _page = _page + 1;
            }
        }
        #endregion Events
    }
}
