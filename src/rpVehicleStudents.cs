/*
 * A borderless report form that lists students allocated to vehicles, either every allocation or
 * those for one chosen vehicle. On load it fills the header labels with institute details; the
 * search combo then drives LoadGridData, which rebuilds the grid through LoadGridColumns. The grid
 * is the shared source for everything else: its row 0 holds the captions, and both the print
 * handler and the background export read that row and the data rows below it straight from
 * dgvReport. Printing draws a repeated institute header and breaks pages every 30 drawn lines,
 * while export hands the grid to ExportToExcel in the format named by strFormat.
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

    public class rpVehicleStudents : Form
    {
        private GroupBox gbInstitute;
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
        private Label label1;
        private ComboBox cmbSearch;
        private BackgroundWorker bwrk1;
        private PictureBox imgPrinolio;
        private ComboBox cmbVehicleName;
        /// <summary>
        /// Print helper whose PrintPages event is wired to printDoc1_PrintPages in the constructor.
        /// </summary>
        private PrintDoc printDoc1 = new PrintDoc();
        private VehicleSP vehiclesp = new VehicleSP();
        /// <summary>
        /// Read by bwrk1_DoWork: "Excel" or "Html" selects the export format, and any other value
        /// exports nothing.
        /// </summary>
        private string strFormat = "";
        /// <summary>
        /// Drawn centred under the institute details as the report title on every printed page.
        /// </summary>
        private string strHeading = "";
        private frmLoading frmloading = new frmLoading();
        /// <summary>
        /// Print paging state: _page counts lines drawn on the current page, inRow is the grid row
        /// being printed, _pageNo is the printed page number, and nextPage marks that a page break
        /// has just happened.
        /// </summary>
        private int _page = 0;
        private int inRow = 0;
        private int _pageNo = 1;
        private bool nextPage = false;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the controls and their event handlers exist; the
        /// print handler is attached afterwards.
        /// </summary>
        public rpVehicleStudents()
        {
            this.InitializeComponent();
            this.printDoc1.PrintPages += new PrintDoc.PrintPagesEventHandler(this.printDoc1_PrintPages);
        }

        /// <summary>
        /// Fills the three header labels from the first row of InstituteViewAll, using item
        /// positions 2, 5 and 8. An empty table or any exception leaves the designer's placeholder
        /// text in place.
        /// </summary>
        public void LoadInstituteDetails()
        {
            try
            {
                InstituteSP isp = new InstituteSP();
                DataTable dt = new DataTable();
                dt = isp.InstituteViewAll();
                if (dt.Rows.Count != 0)
                {
                    this.lblInstitute.Text = dt.Rows[0].ItemArray[2].ToString();
                    this.lblPlace.Text = dt.Rows[0].ItemArray[5].ToString();
                    this.lblPhone.Text = "Phone :" + dt.Rows[0].ItemArray[8].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the grid to five columns and adds one caption row. Column headers are hidden in
        /// the designer, so row 0 acts as the visible header, and the print code reads its text as
        /// the printed captions.
        /// </summary>
        private void LoadGridColumns()
        {
            try
            {
                this.dgvReport.Columns.Clear();
                this.dgvReport.Rows.Clear();
                this.dgvReport.Columns.Add("SlNo", "SlNo");
                this.dgvReport.Columns.Add("StudentName", "Student Name");
                this.dgvReport.Columns.Add("VehicleName", "Vehicle Name");
                this.dgvReport.Columns.Add("RouteName", "Route Name");
                this.dgvReport.Columns.Add("BoardingPoint", "Boarding Point");
                this.dgvReport.Columns[0].Width = 100;
                this.dgvReport.Rows.Add(1);
                // Freezing row 0 keeps the captions in view while the data rows scroll under them.
                this.dgvReport.Rows[0].Frozen = true;
                this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "SlNo";
                this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = "Student Name";
                this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "Vehicle";
                this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = "Route";
                this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = "Boarding Point";
                Font currentFont = new Font(this.dgvReport.Font, FontStyle.Bold);
                this.dgvReport.Rows[0].DefaultCellStyle.Font = currentFont;
                this.dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the grid from the data layer according to cmbSearch. "All" loads every allocation;
        /// any other choice loads only when a vehicle is selected, passing its ValueMember. If
        /// nothing is chosen, dt stays an empty table and the else branch clears the grid.
        /// </summary>
        private void LoadGridData()
        {
            try
            {
                Font currentFont = new Font(this.dgvReport.Font, FontStyle.Bold);
                int slno = 0;
                DataTable dt = new DataTable();
                if (this.cmbSearch.Text == "All")
                {
                    dt = this.vehiclesp.StudentVehicleAllocationViewAll();
                }
                else
                {
                    if (this.cmbVehicleName.Text != "")
                    {
                        dt = this.vehiclesp.StudentVehicleAllocationGetbyStudentId(this.cmbVehicleName.SelectedValue.ToString());
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    this.dgvReport.BorderStyle = BorderStyle.None;
                    // Columns are rebuilt only when there is data, so row 0 is always the caption
                    // row and data starts at row 1.
                    this.LoadGridColumns();
                    foreach (DataRow row in dt.Rows)
                    {
                        // The serial number is 1-based and counts data rows only. For example,
                        // three result rows become grid rows 1 to 3, numbered "1" to "3".
                        slno++;
                        this.dgvReport.Rows.Add();
                        this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = slno.ToString();
                        // Result columns 0 to 3 map onto grid columns 1 to 4, after the serial
                        // number column.
                        this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[0].ToString();
                        this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[1].ToString();
                        this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[2].ToString();
                        this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[3].ToString();
                    }
                    this.dgvReport.Focus();
                    DataGridViewCell Cell = this.dgvReport.CurrentCell;
                    // Clearing CurrentCell after focusing the grid leaves no row shown as selected
                    // once it has loaded.
                    this.dgvReport.CurrentCell = null;
                }
                else
                {
                    this.dgvReport.Columns.Clear();
                    this.dgvReport.Rows.Clear();
                    this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the vehicle combo to VehicleNameViewAll, showing column 0 and using column 1 as
        /// the value that LoadGridData passes on. If no vehicles are returned, the previous binding
        /// stays.
        /// </summary>
        public void FillVehicleNameCombo()
        {
            try
            {
                DataTable dt = new DataTable();
                VehicleSP vsp = new VehicleSP();
                dt = vsp.VehicleNameViewAll();
                if (dt.Rows.Count != 0)
                {
                    this.cmbVehicleName.DataSource = dt;
                    this.cmbVehicleName.DisplayMember = dt.Columns[0].ToString();
                    this.cmbVehicleName.ValueMember = dt.Columns[1].ToString();
                    // Starting with no selection means the grid stays empty until the user picks a
                    // vehicle; cmbHostelName_SelectedIndexChanged ignores index -1.
                    this.cmbVehicleName.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Load handler: shows institute details and hides the vehicle combo until "Vehicle wise"
        /// is chosen.
        /// </summary>
        private void rpVehicleStaffs_Load(object sender, EventArgs e)
        {
            try
            {
                this.LoadInstituteDetails();
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                this.cmbVehicleName.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form receives Escape before any child control does,
        /// and Escape closes the form.
        /// </summary>
        private void rpVehicleStaffs_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Escape)
                {
                    base.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the view but keeps the grid's columns. Any reload that the change of selection to
        /// index 0 might trigger is wiped by the Rows.Clear that follows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbVehicleName.Items.Count > 0)
                {
                    this.cmbVehicleName.SelectedIndex = 0;
                }
                this.cmbVehicleName.Visible = false;
                this.dgvReport.Rows.Clear();
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Re-runs the query for the current search choice and vehicle.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.LoadGridData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and passes dgvReport, a fixed title and the format
        /// name to ExportExcel.
        /// </summary>
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ExportToExcel excel = new ExportToExcel();
                if (this.strFormat == "Excel")
                {
                    excel.ExportExcel(this.dgvReport, "Vehicle Student Details", 0, 0, "Excel");
                }
                else if (this.strFormat == "Html")
                {
                    excel.ExportExcel(this.dgvReport, "Vehicle Student Details", 0, 0, "Html");
                }
                else
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs once the export work finishes and closes the loading form only if it is still
        /// showing.
        /// </summary>
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((this.frmloading != null) && this.frmloading.Visible)
                {
                    this.frmloading.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void imgPrinolio_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the browser process is swallowed.
                Process.Start("IExplore.exe", "http://www.schoolsuite.example/");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// "All" loads the report at once. Any other choice clears the grid and shows the vehicle
        /// combo, freshly rebound, so the user can pick a vehicle.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgvReport.Rows.Clear();
                if (this.cmbSearch.Text == "All")
                {
                    this.cmbVehicleName.Visible = false;
                    this.LoadGridData();
                }
                else
                {
                    this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    this.FillVehicleNameCombo();
                    this.cmbVehicleName.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handler for the vehicle combo: it reloads only for a real selection, so resets to -1 do
        /// not trigger a query.
        /// </summary>
        private void cmbHostelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbVehicleName.SelectedIndex != -1)
                {
                    this.LoadGridData();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using PrinolioCampus demo.\n To gain access please buy full version.", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Draws the whole grid, caption row included, starting from a header block that is
        /// reloaded for the institute id set to "1". The header ends at y = 100+30+20+30+25+50 =
        /// 255, where the first line is drawn. Caption rows add 30 to y and data rows add 20.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            int x = 75;
            int y = 0;
            int x1 = 0;
            int x2 = 0;
            int x3 = 0;
            int x4 = 0;
            int x5 = 0;
            InstituteInfo info = new InstituteInfo();
            InstituteSP isp = new InstituteSP();
            InstituteInfo._instituteId = "1";
            info = isp.InstituteView(InstituteInfo._instituteId);
            Font instituteFont = new Font("Arial", 16f, FontStyle.Bold);
            Font headingFont = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Underline);
            Font boldFont = new Font("Arial", 11f, FontStyle.Bold);
            Font detailFont = new Font("Arial", 10f, FontStyle.Regular);
            Font pageNoFont = new Font("Arial", 8f, FontStyle.Regular);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            // The size is set in hundredths of an inch, so 826 x 1169 is A4.
            this.printDoc1.DefaultPageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);
            y += 100;
            e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
            y += 30;
            e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
            y += 20;
            e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
            y += 30;
            e.Graphics.DrawString(this.strHeading, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
            y += 25;
            e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
            y += 50;
            // inRow, _page, _pageNo and nextPage are reset here, so each call starts from the
            // first page.
            this._page = 0;
            this._pageNo = 1;
            this.nextPage = false;
            for (this.inRow = 0; this.inRow < this.dgvReport.Rows.Count; this.inRow++)
            {
                // A page breaks when _page reaches 30. Rows 0 to 29 (the caption row plus 29 data
                // rows) fill page 1. At inRow 30, _page is reset to 1 and then incremented once
                // the row is drawn, so page 2 holds rows 30 to 58 and the next break comes at
                // inRow 59.
                if (this._page == 30)
                {
                    this.printDoc1.NextPage();
                    this.nextPage = true;
                    // Pages after the first start their columns at x = 100 instead of 75.
                    x = 100;
                    y = 0;
                    y += 100;
                    e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
                    y += 30;
                    e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
                    y += 20;
                    e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
                    y += 30;
                    e.Graphics.DrawString(this.strHeading, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
                    y += 25;
                    e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, y, format);
                    y += 50;
                    this._page = 1;
                }
                // Column left edges sit at fixed offsets from x: 0, 75, 250, 450 and 600.
                x1 = x;
                x2 = x + 75;
                x3 = x + 250;
                x4 = x + 450;
                x5 = x + 600;
                // Grid row 0 is the caption row: it is drawn bold, and the page 1 number goes in
                // the top-right corner, 80 units in from the paper's right edge.
                if (this.inRow == 0)
                {
                    e.Graphics.DrawString(this.dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, x1, y);
                    e.Graphics.DrawString(this.dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, x2, y);
                    e.Graphics.DrawString(this.dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, x3, y);
                    e.Graphics.DrawString(this.dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, x4, y);
                    e.Graphics.DrawString(this.dgvReport[4, 0].Value.ToString(), boldFont, Brushes.Black, x5, y);
                    e.Graphics.DrawString("Page No :" + this._pageNo, pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                    y += 30;
                }
                else if (this.nextPage)
                {
                    this._pageNo++;
                    e.Graphics.DrawString("Page No :" + this._pageNo, pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                    e.Graphics.DrawString(this.dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, x1, y);
                    e.Graphics.DrawString(this.dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, x2, y);
                    e.Graphics.DrawString(this.dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, x3, y);
                    e.Graphics.DrawString(this.dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, x4, y);
                    e.Graphics.DrawString(this.dgvReport[4, 0].Value.ToString(), boldFont, Brushes.Black, x5, y);
                    this.nextPage = false;
                    y += 30;
                    // Serial numbers are shifted 5 units right of the column edge; the other
                    // columns start at their edge.
                    e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, x1 + 5, y);
                    e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), detailFont, Brushes.Black, x2, y);
                    e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), detailFont, Brushes.Black, x3, y);
                    e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), detailFont, Brushes.Black, x4, y);
                    e.Graphics.DrawString(this.dgvReport[4, this.inRow].Value.ToString(), detailFont, Brushes.Black, x5, y);
                    y += 20;
                }
                else
                {
                    e.Graphics.DrawString(this.dgvReport[0, this.inRow].Value.ToString(), detailFont, Brushes.Black, x1 + 5, y);
                    e.Graphics.DrawString(this.dgvReport[1, this.inRow].Value.ToString(), detailFont, Brushes.Black, x2, y);
                    e.Graphics.DrawString(this.dgvReport[2, this.inRow].Value.ToString(), detailFont, Brushes.Black, x3, y);
                    e.Graphics.DrawString(this.dgvReport[3, this.inRow].Value.ToString(), detailFont, Brushes.Black, x4, y);
                    e.Graphics.DrawString(this.dgvReport[4, this.inRow].Value.ToString(), detailFont, Brushes.Black, x5, y);
                    y += 20;
                }
                this._page++;
            }
        }

        /// <summary>
        /// Sets the clicked row's selection colour to its normal back colour so selecting a row
        /// does not change how it looks. Row 0 keeps its light blue. An exception, such as a
        /// missing current row, is swallowed.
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
        /// Disposes the designer's component container, which holds the tooltip, before the base
        /// form cleans up.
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
        /// Builds and lays out the controls and wires their events. cmbSearch offers "All" and
        /// "Vehicle wise", and cmbExportType offers "Print", "Excel" and "Html". The grid is
        /// read-only, selects whole rows and hides both row and column headers, which is why
        /// LoadGridColumns adds its own caption row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rpVehicleStudents));
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.gbInstitute = new GroupBox();
            this.cmbVehicleName = new ComboBox();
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
            this.bwrk1 = new BackgroundWorker();
            this.imgPrinolio = new PictureBox();
            this.gbInstitute.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.btnClose).BeginInit();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            ((ISupportInitialize)this.imgPrinolio).BeginInit();
            base.SuspendLayout();
            this.gbInstitute.BackColor = Color.Transparent;
            this.gbInstitute.Controls.Add(this.cmbVehicleName);
            this.gbInstitute.Controls.Add(this.label1);
            this.gbInstitute.Controls.Add(this.cmbSearch);
            this.gbInstitute.Controls.Add(this.btnClear);
            this.gbInstitute.Controls.Add(this.btnRefresh);
            this.gbInstitute.Controls.Add(this.groupBox4);
            this.gbInstitute.Controls.Add(this.lblPhone);
            this.gbInstitute.Controls.Add(this.lblPlace);
            this.gbInstitute.Controls.Add(this.lblInstitute);
            this.gbInstitute.Location = new Point(24, 40);
            this.gbInstitute.Name = "gbInstitute";
            this.gbInstitute.Size = new Size(947, 163);
            this.gbInstitute.TabIndex = 1;
            this.gbInstitute.TabStop = false;
            this.cmbVehicleName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVehicleName.FormattingEnabled = true;
            this.cmbVehicleName.Location = new Point(507, 102);
            this.cmbVehicleName.Name = "cmbVehicleName";
            this.cmbVehicleName.Size = new Size(113, 21);
            this.cmbVehicleName.TabIndex = 15;
            this.cmbVehicleName.SelectedIndexChanged += new EventHandler(this.cmbHostelName_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(309, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Search By:";
            this.cmbSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] { "All", "Vehicle wise" });
            this.cmbSearch.Location = new Point(388, 102);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new Size(113, 21);
            this.cmbSearch.TabIndex = 0;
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
            this.btnClear.Location = new Point(94, 83);
            this.btnClear.Margin = new Padding(10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(60, 60);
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
            this.btnRefresh.Location = new Point(21, 83);
            this.btnRefresh.Margin = new Padding(10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(60, 60);
            this.btnRefresh.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh");
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.groupBox4.Controls.Add(this.btnExport);
            this.groupBox4.Controls.Add(this.cmbExportType);
            this.groupBox4.Location = new Point(679, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(249, 78);
            this.groupBox4.TabIndex = 2;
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
            this.btnExport.Location = new Point(175, 12);
            this.btnExport.Margin = new Padding(10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(60, 60);
            this.btnExport.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnExport, "Export");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.cmbExportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] { "Print", "Excel", "Html" });
            this.cmbExportType.Location = new Point(19, 35);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new Size(138, 21);
            this.cmbExportType.TabIndex = 0;
            this.lblPhone.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhone.ForeColor = Color.Black;
            this.lblPhone.Location = new Point(297, 70);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(337, 18);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "Phone : 0000 0000000";
            this.lblPhone.TextAlign = ContentAlignment.TopCenter;
            this.lblPlace.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPlace.ForeColor = Color.Black;
            this.lblPlace.Location = new Point(26, 49);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new Size(878, 18);
            this.lblPlace.TabIndex = 6;
            this.lblPlace.Text = "Sample Street ,Sample Town";
            this.lblPlace.TextAlign = ContentAlignment.TopCenter;
            this.lblInstitute.Font = new Font("Verdana", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstitute.ForeColor = Color.RoyalBlue;
            this.lblInstitute.Location = new Point(21, 18);
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.Size = new Size(894, 30);
            this.lblInstitute.TabIndex = 5;
            this.lblInstitute.Text = "Sample College";
            this.lblInstitute.TextAlign = ContentAlignment.TopCenter;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(22, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(266, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Vehicle Student Details";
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
            this.dgvReport.Location = new Point(24, 217);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.ScrollBars = ScrollBars.Vertical;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new Size(945, 377);
            this.dgvReport.TabIndex = 2;
            this.dgvReport.MouseClick += new MouseEventHandler(this.dgvReport_MouseClick);
            this.bwrk1.DoWork += new DoWorkEventHandler(this.bwrk1_DoWork);
            this.bwrk1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwrk1_RunWorkerCompleted);
            this.imgPrinolio.BackColor = Color.Transparent;
            this.imgPrinolio.Cursor = Cursors.Hand;
            this.imgPrinolio.Location = new Point(24, 594);
            this.imgPrinolio.Name = "imgPrinolio";
            this.imgPrinolio.Size = new Size(103, 54);
            this.imgPrinolio.TabIndex = 15;
            this.imgPrinolio.TabStop = false;
            this.imgPrinolio.Click += new EventHandler(this.imgPrinolio_Click);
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
            base.Controls.Add(this.gbInstitute);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "rpVehicleStudents";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPress += new KeyPressEventHandler(this.rpVehicleStaffs_KeyPress);
            base.Load += new EventHandler(this.rpVehicleStaffs_Load);
            this.gbInstitute.ResumeLayout(false);
            this.gbInstitute.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.btnClose).EndInit();
            ((ISupportInitialize)this.dgvReport).EndInit();
            ((ISupportInitialize)this.imgPrinolio).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
