/*
 * A borderless window that lists staff discipline records for the current academic year in a grid,
 * filters them by action taken, and lays the grid out on printed pages. Picking "All" in the
 * search box runs SearchbyAll; picking "Action Taken" shows a second box whose choice runs
 * SearchbyAction. Both searches fetch a DataTable, rebuild the grid through LoadGridColumns (which
 * inserts a bold header as grid row 0), and append numbered data rows. The print handler reads
 * strSearch and strAction to pick which columns to draw, and reads grid row 0 as the column
 * headings. A search must fill the grid before printing, because the handler assumes row 0 holds
 * those headings.
 */
namespace CampusAutomation
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// The form owns all of its filtering and layout state in instance fields, so each open window
    /// keeps its own search choice, title suffix and print position.
    /// </summary>
    public class rptStaffDiscipline : Form
    {
        /// <summary>
        /// Worker whose DoWork exports dgvReport in the format held in strFormat; its completion
        /// handler closes the loading window.
        /// </summary>
        private BackgroundWorker bwrk1;
        private Button btnClear;
        /// <summary>
        /// A picture box, not a button, used as the close control; its Click handler closes the
        /// form.
        /// </summary>
        private PictureBox btnClose;
        private Button btnExport;
        private Button btnRefresh;
        /// <summary>
        /// Holds the action filter ("Suspension", "Dismiss", "OTHER"); it is hidden unless the
        /// search box reads "Action Taken".
        /// </summary>
        private ComboBox cmbAction;
        /// <summary>
        /// Offers "Print", "Excel" and "Html" as export choices.
        /// </summary>
        private ComboBox cmbExportType;
        private ComboBox cmbSearch;
        private IContainer components = null;
        private DataGridView dgvReport;
        private GroupBox groupBox1;
        private GroupBox groupBox4;
        private PictureBox imgPrinolio;
        private Label label1;
        private Label label5;
        private Label lblInstitute;
        private Label lblPhone;
        private Label lblPlace;
        /// <summary>
        /// Print helper whose PrintPages event the constructor routes to printDoc1_PrintPages.
        /// </summary>
        private PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        private ToolTip toolTip1;
        /// <summary>
        /// Format read by bwrk1_DoWork; only the exact strings "Excel" and "Html" lead to an
        /// export, and any other value does nothing.
        /// </summary>
        private string strFormat = "";
        /// <summary>
        /// The title as designed, captured once so that cmbAction_TextChanged can add or remove an
        /// action suffix without the suffixes piling up.
        /// </summary>
        private string labelName = "";
        /// <summary>
        /// "All" makes the print handler use the all-records column set; an empty string makes it
        /// use the column set for strAction.
        /// </summary>
        private string strSearch = "";
        /// <summary>
        /// Last text of cmbAction; the print handler compares it against "Suspension", "Dismiss"
        /// and "OTHER" to choose columns.
        /// </summary>
        private string strAction = "";
        /// <summary>
        /// Loading window that bwrk1_RunWorkerCompleted closes if it is still showing.
        /// </summary>
        private frmLoading frmloading = new frmLoading();
        /// <summary>
        /// Number of grid rows already drawn on the current printed page. It triggers a page break
        /// at 34.
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// Index of the grid row being printed; each print pass sets it back to 0 and walks it up
        /// to the grid's row count.
        /// </summary>
        private int inRow = 0;
        /// <summary>
        /// Page number drawn in the top-right corner; reset to 1 at the start of each print call
        /// and raised once for each new page.
        /// </summary>
        private int _pageNo = 1;
        /// <summary>
        /// Set when a page break has just happened, so the next row first redraws the heading row
        /// on the new page; cleared once that is done.
        /// </summary>
        private bool nextPage = false;

        /// <summary>
        /// InitializeComponent must run first because label5 and printDoc1's handler target only
        /// exist after it.
        /// </summary>
        public rptStaffDiscipline()
        {
            this.InitializeComponent();
            // Keeps the designed title text, which later becomes the base of every printed and
            // displayed heading.
            this.labelName = this.label5.Text;
            // Connects the print helper's page event to the layout code; without this, printing
            // draws nothing from this form.
            this.printDoc1.PrintPages += new PrintC.PrintDoc.PrintPagesEventHandler(this.printDoc1_PrintPages);
        }

        /// <summary>
        /// Runs on the worker thread and hands the whole grid, header row included, to
        /// ExportToExcel with a fixed report title; any exception is swallowed, so a failed export
        /// ends silently.
        /// </summary>
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ExportToExcel excel = new ExportToExcel();
                // The comparisons are exact and case-sensitive, so "excel" or an empty format
                // falls through to the empty else branch.
                if (this.strFormat == "Excel")
                {
                    excel.ExportExcel(this.dgvReport, "Staff Discipline Report", 0, 0, "Excel");
                }
                else if (this.strFormat == "Html")
                {
                    excel.ExportExcel(this.dgvReport, "Staff Discipline Report", 0, 0, "Html");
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
        /// BackgroundWorker raises this on the thread that started it, so closing the loading form
        /// from here touches the UI from the right thread.
        /// </summary>
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The Visible check avoids closing a loading window that was never shown or was
                // already closed.
                if ((this.frmloading != null) && this.frmloading.Visible)
                {
                    this.frmloading.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the form to its blank state: no export type, no search, no action, hidden action
        /// box, no rows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmbExportType.SelectedIndex = -1;
                // Clearing cmbAction raises its SelectedIndexChanged handler, which reruns
                // SearchbyAction with empty text (no branch matches) and resets the title to
                // labelName.
                this.cmbAction.SelectedIndex = -1;
                // With the search box cleared, its handler sees text matching neither "All" nor
                // "Action Taken" and leaves the grid alone.
                this.cmbSearch.SelectedIndex = -1;
                this.cmbAction.Visible = false;
                // Only rows are removed; the columns built by LoadGridColumns stay until the next
                // search rebuilds them.
                this.dgvReport.Rows.Clear();
                // The 3D border is the look used whenever the grid has no results; searches that
                // find rows switch it to None.
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same effect as pressing Escape, which rptStaffDiscipline_KeyPress handles.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows a fixed information message and returns; it does not read cmbExportType or start
        /// bwrk1.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using PrinolioCampus demo.\n To gain access please buy full version.", "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Reruns the search for the current selections so newly saved records appear; a
        /// combination that matches neither test leaves the grid as it is.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // "All" is only refreshed while no action is chosen; since the search box holds
                // one value, at most one of the two tests can pass.
                if ((this.cmbAction.Text == "") && (this.cmbSearch.Text == "All"))
                {
                    this.SearchbyAll();
                    // Set after the search so the print handler uses the all-records column
                    // layout.
                    this.strSearch = "All";
                }
                if ((this.cmbSearch.Text == "Action Taken") && (this.cmbAction.Text != ""))
                {
                    this.SearchbyAction();
                    // An empty strSearch tells the print handler to lay out columns by strAction
                    // instead.
                    this.strSearch = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged, so one new selection can run this
        /// twice and query the database twice. It reloads the grid first, then records the action
        /// and updates the title.
        /// </summary>
        private void cmbAction_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.SearchbyAction();
                // strAction is what printing uses to choose columns, so it must follow the box
                // even when the box is emptied.
                this.strAction = this.cmbAction.Text;
                // A hidden action box means the "All" view, whose title carries no suffix.
                if (this.cmbAction.Visible)
                {
                    if (this.cmbAction.Text != "")
                    {
                        string action = this.cmbAction.Text;
                        this.label5.Text = "";
                        // Example: with labelName "Staff Dicipline Report" and action "Dismiss",
                        // the title becomes "Staff Dicipline Report ( Dismiss )"; this text is
                        // also printed as each page's heading.
                        this.label5.Text = this.labelName + " ( " + action + " )";
                    }
                    else
                    {
                        this.label5.Text = this.labelName;
                    }
                }
                else
                {
                    this.label5.Text = this.labelName;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged, so it may run twice per change; both
        /// branches give the same end state when repeated.
        /// </summary>
        private void cmbSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbSearch.Text == "All")
                {
                    this.strSearch = "All";
                    // Hiding the action box before clearing it makes the cmbAction handler that
                    // fires next restore the plain title, since it treats a hidden box as no
                    // suffix.
                    this.cmbAction.Visible = false;
                    this.cmbAction.SelectedIndex = -1;
                    // The grid is filled last, after the action filter and title have been reset.
                    this.SearchbyAll();
                }
                if (this.cmbSearch.Text == "Action Taken")
                {
                    this.strSearch = "";
                    // The old rows are dropped at once, and the grid stays empty until an action
                    // is picked and cmbAction_TextChanged runs SearchbyAction.
                    this.dgvReport.Rows.Clear();
                    this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    this.cmbAction.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Frees designer-created components such as the tooltip before the base form releases its
        /// own resources.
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
        /// Copies the clicked row's own BackColor into its SelectionBackColor, so the light-blue
        /// header row keeps its colour when selected.
        /// </summary>
        private void dgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // If no row is current (SearchbyAction and SearchbyAll clear CurrentCell),
                // CurrentRow is null and the resulting exception is caught by the empty catch.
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
        /// Starts a browser process with a fixed web address; if the browser cannot be started, the
        /// error is ignored.
        /// </summary>
        private void imgPrinolio_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("IExplore.exe", "http://www.vendor-site.example/");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the layout. The grid's built-in column headers are hidden (ColumnHeadersVisible
        /// false), which is why LoadGridColumns adds its own header row. Both combo boxes are wired
        /// to TextChanged and SelectedIndexChanged. KeyPreview lets the form catch Escape before
        /// any focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptStaffDiscipline));
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.cmbAction = new ComboBox();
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
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize) this.btnClose).BeginInit();
            ((ISupportInitialize) this.dgvReport).BeginInit();
            ((ISupportInitialize) this.imgPrinolio).BeginInit();
            base.SuspendLayout();
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbAction);
            this.groupBox1.Controls.Add(this.cmbSearch);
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
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(276, 113);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Search By";
            this.cmbAction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Items.AddRange(new object[] { "Suspension", "Dismiss", "OTHER" });
            this.cmbAction.Location = new Point(501, 108);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new Size(138, 21);
            this.cmbAction.TabIndex = 1;
            this.cmbAction.TextChanged += new EventHandler(this.cmbAction_TextChanged);
            this.cmbAction.SelectedIndexChanged += new EventHandler(this.cmbAction_TextChanged);
            this.cmbSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] { "All", "Action Taken" });
            this.cmbSearch.Location = new Point(355, 108);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new Size(138, 21);
            this.cmbSearch.TabIndex = 0;
            this.cmbSearch.TextChanged += new EventHandler(this.cmbSearch_TextChanged);
            this.cmbSearch.SelectedIndexChanged += new EventHandler(this.cmbSearch_TextChanged);
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.BackgroundImage = (Image) resources.GetObject("btnClear.BackgroundImage");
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
            this.btnRefresh.BackgroundImage = (Image) resources.GetObject("btnRefresh.BackgroundImage");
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
            this.btnExport.BackgroundImage = (Image) resources.GetObject("btnExport.BackgroundImage");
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
            this.lblPhone.Text = "Phone : 0100 5550100";
            this.lblPhone.TextAlign = ContentAlignment.TopCenter;
            this.lblPlace.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPlace.ForeColor = Color.Black;
            this.lblPlace.Location = new Point(26, 49);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new Size(878, 18);
            this.lblPlace.TabIndex = 6;
            this.lblPlace.Text = "Riverside ,Lakeview";
            this.lblPlace.TextAlign = ContentAlignment.TopCenter;
            this.lblInstitute.Font = new Font("Verdana", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstitute.ForeColor = Color.RoyalBlue;
            this.lblInstitute.Location = new Point(21, 18);
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.Size = new Size(894, 30);
            this.lblInstitute.TabIndex = 5;
            this.lblInstitute.Text = "Welnetor College";
            this.lblInstitute.TextAlign = ContentAlignment.TopCenter;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(22, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(243, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Staff Dicipline Report";
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) resources.GetObject("btnClose.Image");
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
            this.bwrk1.DoWork += new DoWorkEventHandler(this.bwrk1_DoWork);
            this.bwrk1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwrk1_RunWorkerCompleted);
            this.imgPrinolio.BackColor = Color.Transparent;
            this.imgPrinolio.Cursor = Cursors.Hand;
            this.imgPrinolio.Location = new Point(19, 600);
            this.imgPrinolio.Name = "imgPrinolio";
            this.imgPrinolio.Size = new Size(103, 54);
            this.imgPrinolio.TabIndex = 15;
            this.imgPrinolio.TabStop = false;
            this.imgPrinolio.Click += new EventHandler(this.imgPrinolio_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.Reportbg;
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
            base.Name = "rptStaffDiscipline";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPress += new KeyPressEventHandler(this.rptStaffDiscipline_KeyPress);
            base.Load += new EventHandler(this.rptStaffDiscipline_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize) this.btnClose).EndInit();
            ((ISupportInitialize) this.dgvReport).EndInit();
            ((ISupportInitialize) this.imgPrinolio).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Fills the three letterhead labels from the first row of the institute table, reading
        /// columns by position (2 name, 5 place, 8 phone); an empty table leaves the designer text
        /// in place.
        /// </summary>
        public void LoadInstituteDetails()
        {
            try
            {
                InstituteSP instituteSp = new InstituteSP();
                DataTable table = new DataTable();
                table = instituteSp.InstituteViewAll();
                if (table.Rows.Count != 0)
                {
                    this.lblInstitute.Text = table.Rows[0].ItemArray[2].ToString();
                    this.lblPlace.Text = table.Rows[0].ItemArray[5].ToString();
                    // The prefix has no space after the colon, unlike the designer text "Phone :
                    // ...".
                    this.lblPhone.Text = "Phone :" + table.Rows[0].ItemArray[8].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds all ten columns and puts a bold, light-blue header as grid row 0, because the
        /// real column headers are hidden. Every search calls this before adding data, so data rows
        /// start at index 1 and the print code can read headings from row 0.
        /// </summary>
        private void LoadGridColumns()
        {
            try
            {
                // Clearing columns also resets any Visible flags set by an earlier search, so
                // every column starts visible again.
                this.dgvReport.Columns.Clear();
                this.dgvReport.Rows.Clear();
                this.dgvReport.Columns.Add("SlNo", "SlNo");
                this.dgvReport.Columns.Add("StaffName", "Staff Name");
                this.dgvReport.Columns.Add("DisciplineDate", "Discipline Date");
                this.dgvReport.Columns.Add("ActionTaken", "Action Taken");
                this.dgvReport.Columns.Add("SuspensionFrom", "Suspension From");
                this.dgvReport.Columns.Add("SuspensionTo", "Suspension To");
                this.dgvReport.Columns.Add("FineAmount", "Fine Amount");
                this.dgvReport.Columns.Add("Status", "Status");
                this.dgvReport.Columns.Add("StaffinCharge", "Staff in Charge");
                this.dgvReport.Columns.Add("Description", "Description");
                // Under the Fill auto-size mode set in the designer, this width acts alongside the
                // fill weights rather than as a fixed size.
                this.dgvReport.Columns[0].Width = 100;
                this.dgvReport.Rows.Add();
                // Freezing the header row keeps it in view while the data rows scroll under it.
                this.dgvReport.Rows[0].Frozen = true;
                this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = "SlNo";
                this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = "Staff Name";
                this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = "Discipline Date";
                this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = "Action Taken";
                this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = "Suspension From";
                this.dgvReport[5, this.dgvReport.Rows.Count - 1].Value = "Suspension To";
                this.dgvReport[6, this.dgvReport.Rows.Count - 1].Value = "Fine Amount";
                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Status";
                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = "Staff in Charge";
                this.dgvReport[9, this.dgvReport.Rows.Count - 1].Value = "Description";
                // Builds a bold variant of the grid's font for the header row only; data rows keep
                // the default cell font.
                Font font = new Font(this.dgvReport.Font, FontStyle.Bold);
                this.dgvReport.Rows[0].DefaultCellStyle.Font = font;
                this.dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lays out the whole report in two passes over the grid. The first pass draws the narrower
        /// columns of every row; the second pass starts on a new page and draws the remaining wide
        /// columns of every row. Each page gets the institute letterhead, the current title and the
        /// academic year name, and the heading row repeats after each break. Column sets depend on
        /// strSearch ("All") or else on strAction. All counters are reset at the top, so each call
        /// lays out the report from page 1.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            try
            {
                // Left margin and running vertical position, in the page units of e.Graphics.
                int _left = 50;
                int _top = 0;
                // Counters are fields, so they are cleared here; otherwise a second print would
                // continue from the last print's page number and row count.
                this._page = 0;
                this._pageNo = 1;
                this.nextPage = false;
                InstituteInfo info = new InstituteInfo();
                InstituteSP instituteSp = new InstituteSP();
                // Writes the shared static institute id, then loads the letterhead by it. This
                // view can differ from the first row that LoadInstituteDetails shows on screen.
                InstituteInfo._instituteId = "1";
                info = instituteSp.InstituteView(InstituteInfo._instituteId);
                Font instituteFont = new Font("Arial", 16f, FontStyle.Bold);
                Font headingFont = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Underline);
                Font boldFont = new Font("Arial", 11f, FontStyle.Bold);
                Font detailFont = new Font("Arial", 10f, FontStyle.Regular);
                Font pageNoFont = new Font("Arial", 8f, FontStyle.Regular);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                // 826 by 1169 hundredths of an inch is A4 (8.26 by 11.69 inches).
                printDoc1.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("PaperA4", 826, 1169);
                // Letterhead lines are drawn centred at half the paper width at 100, 130, 150, 180
                // and 205, and the table starts at 255.
                _top += 100;
                e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 30;
                e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 20;
                e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 30;
                e.Graphics.DrawString(label5.Text, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 25;
                e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 50;
                // Both passes restart at grid row 0. _page was reset above, so the first page
                // breaks at the same row on every print.
                this.inRow = 0;
                // An empty grid skips this loop, leaving only the letterhead on the first page
                // before the second pass starts.
                while (this.inRow < this.dgvReport.Rows.Count)
                {
                    // Page 1 starts with _page at 0 and holds 34 grid rows (header row included);
                    // later pages restart at 1 and hold 33. Example with 71 grid rows: page 1 gets
                    // rows 0–33, page 2 rows 34–66, page 3 rows 67–70.
                    if (this._page == 34)
                    {
                        // After calling printDoc1.NextPage, the same letterhead stack is redrawn
                        // from the top, so every page matches the first.
                        printDoc1.NextPage();
                        this.nextPage = true;
                        _left = 50;
                        _top = 0;
                        _top += 100;
                        e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 30;
                        e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 20;
                        e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 30;
                        e.Graphics.DrawString(label5.Text, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 25;
                        e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 50;
                        // Set to 1, not 0, because the row drawn just after this, with its
                        // repeated heading, is counted by the increment at the bottom of the loop.
                        this._page = 1;
                    }
                    // Grid row 0 is the header row from LoadGridColumns, so its cells are drawn
                    // bold as column headings.
                    if (this.inRow == 0)
                    {
                        // All-records layout: serial number, staff name, date, action, fine and
                        // status at offsets 0, 70, 270, 400, 530 and 660.
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 70, _top);
                            e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 270, _top);
                            e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, _left + 400, _top);
                            e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 530, _top);
                            e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), boldFont, Brushes.Black, _left + 660, _top);
                        }
                        else
                        {
                            // Suspension layout: suspension from and to replace action and status,
                            // with the fine moved to offset 660.
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 70, _top);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 270, _top);
                                e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), boldFont, Brushes.Black, _left + 400, _top);
                                e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), boldFont, Brushes.Black, _left + 540, _top);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 660, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 70, _top);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 270, _top);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 400, _top);
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), boldFont, Brushes.Black, _left + 530, _top);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), boldFont, Brushes.Black, _left + 660, _top);
                            }
                        }

                        // The page number sits near the top-right corner, 80 units in from the
                        // paper's right edge.
                        e.Graphics.DrawString("Page No :" + this._pageNo.ToString(), pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                        // The heading row takes 30 units of height; data rows take 20.
                        _top += 30;
                    }
                    else if (this.nextPage)
                    {
                        // The first row after a break raises the page number, repeats the
                        // headings, then draws its own data in this same branch.
                        this._pageNo++;
                        e.Graphics.DrawString("Page No :" + this._pageNo.ToString(), pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 70, _top);
                            e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 270, _top);
                            e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), boldFont, Brushes.Black, _left + 400, _top);
                            e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 530, _top);
                            e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), boldFont, Brushes.Black, _left + 660, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 70, _top);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 270, _top);
                                e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), boldFont, Brushes.Black, _left + 400, _top);
                                e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), boldFont, Brushes.Black, _left + 540, _top);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 660, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), boldFont, Brushes.Black, _left + 70, _top);
                                e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), boldFont, Brushes.Black, _left + 270, _top);
                                e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), boldFont, Brushes.Black, _left + 400, _top);
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), boldFont, Brushes.Black, _left + 530, _top);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), boldFont, Brushes.Black, _left + 660, _top);
                            }
                        }

                        // Cleared so that only the first row on the new page repeats the headings.
                        this.nextPage = false;
                        _top += 30;
                        if (strSearch == "All")
                        {
                            // Data cells sit 5 units right of their headings (75 against 70, and
                            // so on), while the serial number column shares the left margin.
                            e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 75, _top);
                            e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 275, _top);
                            e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 405, _top);
                            e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 535, _top);
                            e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 665, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 75, _top);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 275, _top);
                                e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 405, _top);
                                e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 545, _top);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 665, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 75, _top);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 275, _top);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 405, _top);
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 535, _top);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 665, _top);
                            }
                        }

                        // Example: on a page after a break, headings are drawn at 255 and this row
                        // at 285, and the next row lands at 305.
                        _top += 20;
                    }
                    else
                    {
                        if (strSearch == "All")
                        {
                            // Ordinary data row; if strAction matches none of the known actions,
                            // nothing is drawn but the row still counts toward the page break.
                            e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 75, _top);
                            e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 275, _top);
                            e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 405, _top);
                            e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 535, _top);
                            e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 665, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 75, _top);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 275, _top);
                                e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 405, _top);
                                e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 545, _top);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 665, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 75, _top);
                                e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 275, _top);
                                e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 405, _top);
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 535, _top);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 665, _top);
                            }
                        }

                        _top += 20;
                    }
                    // Both counters move together, so every grid row, drawn or not, uses one slot
                    // of the 34-row page.
                    this._page++;
                    this.inRow++;
                }
                // The second pass always starts on a new page, even when the last page of the
                // first pass has room left.
                printDoc1.NextPage();
                _left = 50;
                _top = 0;
                // Continues numbering from the first pass; for example, three pages in pass one
                // make this pass start at page 4.
                this._pageNo++;
                // Starting at 1 rather than 0 gives this pass 33 grid rows on its first page, the
                // same as every later page.
                this._page = 1;
                _top += 100;
                e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 30;
                e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 20;
                e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 30;
                e.Graphics.DrawString(label5.Text, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 25;
                e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                _top += 50;
                // Restarts at the header row so the second pass repeats the headings and walks
                // every record again.
                this.inRow = 0;
                while (this.inRow < this.dgvReport.Rows.Count)
                {
                    if (this._page == 34)
                    {
                        printDoc1.NextPage();
                        this.nextPage = true;
                        _left = 50;
                        _top = 0;
                        _top += 100;
                        e.Graphics.DrawString(info.InstituteName, instituteFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 30;
                        e.Graphics.DrawString(info.Address, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 20;
                        e.Graphics.DrawString("Phone No : " + info.PhoneNumber1, detailFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 30;
                        e.Graphics.DrawString(label5.Text, headingFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 25;
                        e.Graphics.DrawString("(" + AcademicYearInfo._academicYearName + ")", boldFont, Brushes.Black, e.PageSettings.PaperSize.Width / 2, _top, format);
                        _top += 50;
                        this._page = 1;
                    }
                    // Second-pass headings: "All" prints staff in charge and description;
                    // Suspension adds status before them; Dismiss and OTHER print only the
                    // description.
                    if (this.inRow == 0)
                    {
                        if (strSearch == "All")
                        {
                            // The description column is given 150 units here, or 200 in the
                            // Suspension layout, because it holds the longest text.
                            e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), boldFont, Brushes.Black, _left + 150, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), boldFont, Brushes.Black, _left + 100, _top);
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), boldFont, Brushes.Black, _left + 300, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                // Dismiss and OTHER already printed status and staff in charge in
                                // the first pass, so only the description is left.
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                            }
                        }

                        e.Graphics.DrawString("Page No :" + this._pageNo.ToString(), pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                        _top += 30;
                    }
                    else if (this.nextPage)
                    {
                        // Same page-break handling as the first pass: raise the number, repeat the
                        // headings, then draw the current row below them.
                        this._pageNo++;
                        e.Graphics.DrawString("Page No :" + this._pageNo.ToString(), pageNoFont, Brushes.Black, e.PageSettings.PaperSize.Width - 80, 10f);
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), boldFont, Brushes.Black, _left + 150, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), boldFont, Brushes.Black, _left + 100, _top);
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), boldFont, Brushes.Black, _left + 300, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[9, 0].Value.ToString(), boldFont, Brushes.Black, _left, _top);
                            }
                        }

                        this.nextPage = false;
                        _top += 30;
                        // The data row is drawn 30 units below the repeated headings, matching the
                        // first page's spacing.
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 150, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 100, _top);
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 300, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                            }
                        }

                        _top += 20;
                    }
                    else
                    {
                        // Ordinary second-pass row, using the same column offsets as its headings
                        // with no 5-unit indent.
                        if (strSearch == "All")
                        {
                            e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                            e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 150, _top);
                        }
                        else
                        {
                            if (strAction == "Suspension")
                            {
                                e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                                e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 100, _top);
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailFont, Brushes.Black, _left + 300, _top);
                            }
                            else if ((strAction == "Dismiss") || (strAction == "OTHER"))
                            {
                                e.Graphics.DrawString(dgvReport[9, inRow].Value.ToString(), detailFont, Brushes.Black, _left, _top);
                            }
                        }

                        _top += 20;
                    }
                    // The page-row count and row index keep moving together, so this pass breaks
                    // at the same grid rows for every page after its first.
                    this._page++;
                    this.inRow++;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works only because KeyPreview is on, which lets the form see Escape whichever control
        /// has focus.
        /// </summary>
        private void rptStaffDiscipline_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Keys.Escape is 27, the same value as the Escape character delivered to KeyPress.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the letterhead and hides the action box; the grid stays empty until a search
        /// option is chosen.
        /// </summary>
        private void rptStaffDiscipline_Load(object sender, EventArgs e)
        {
            try
            {
                this.LoadInstituteDetails();
                // Hidden at start so the action filter only appears after "Action Taken" is
                // chosen.
                this.cmbAction.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the grid for the action in cmbAction, using three near-identical branches. Each
        /// one queries records for the academic-year range (passed as to-date, then from-date) and
        /// that action, then maps result columns by position: 0 name, 1 date, 2 action, 3–4
        /// suspension range, 5 fine, 6 paid flag, 7 staff-in-charge id, 8 description. Empty text
        /// matches no branch, and only the current cell is cleared.
        /// </summary>
        private void SearchbyAction()
        {
            try
            {
                // Serial numbers restart at 1 for each search and follow the result order.
                int slNo = 0;
                DataTable table = new DataTable();
                DesciplineSP disciplineSp = new DesciplineSP();
                StaffSP staffSp = new StaffSP();
                StaffInfo info = new StaffInfo();
                // This branch leaves every rebuilt column visible, including action and suspension
                // dates; the other two branches hide those three columns.
                if (this.cmbAction.Text == "Suspension")
                {
                    table = disciplineSp.DisciplineViewAllStaffAccAccademicYearReport(AcademicYearInfo._toDate, AcademicYearInfo._fromDate, "Suspension");
                    // When a search finds nothing, rows are cleared but the columns from the
                    // previous search stay in place.
                    if (table.Rows.Count > 0)
                    {
                        this.dgvReport.BorderStyle = BorderStyle.None;
                        // Rebuilding columns here also clears old rows and re-adds the header row,
                        // so the first data row lands at index 1.
                        this.LoadGridColumns();
                        foreach (DataRow row in table.Rows)
                        {
                            slNo++;
                            this.dgvReport.Rows.Add();
                            this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = slNo.ToString();
                            this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[0].ToString();
                            // The date is parsed with the current culture and shown as two-digit
                            // day, abbreviated month name and four-digit year, separated by
                            // slashes.
                            this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = DateTime.Parse(row.ItemArray[1].ToString()).ToString("dd/MMM/yyyy");
                            this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[2].ToString();
                            // Suspension dates are parsed only when the record's own action reads
                            // "Suspension"; otherwise those two cells are left unset.
                            if (row.ItemArray[2].ToString() == "Suspension")
                            {
                                this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = DateTime.Parse(row.ItemArray[3].ToString()).ToString("dd/MMM/yyyy");
                                this.dgvReport[5, this.dgvReport.Rows.Count - 1].Value = DateTime.Parse(row.ItemArray[4].ToString()).ToString("dd/MMM/yyyy");
                            }
                            this.dgvReport[6, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[5].ToString();
                            // The paid flag is compared as text against "True", the string form of
                            // a Boolean; any other value, including an empty one, shows as
                            // "Unpaid".
                            if (row.ItemArray[6].ToString() == "True")
                            {
                                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Paid";
                            }
                            else
                            {
                                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Unpaid";
                            }
                            // One staff lookup runs per record to turn the staff-in-charge id into
                            // a name, so large results mean many lookups.
                            info = staffSp.StaffView(row.ItemArray[7].ToString());
                            // A missing staff name becomes an empty string, so the cell never
                            // holds null.
                            if (info.StaffName != null)
                            {
                                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = info.StaffName;
                            }
                            else
                            {
                                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = "";
                            }
                            this.dgvReport[9, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[8].ToString();
                        }
                    }
                    else
                    {
                        this.dgvReport.Rows.Clear();
                        this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }
                    // Focus moves to the grid whether or not rows were found.
                    this.dgvReport.Focus();
                }
                if (this.cmbAction.Text == "Dismiss")
                {
                    // Dismissals have no suspension period, so cells 4 and 5 are filled with empty
                    // strings.
                    table = disciplineSp.DisciplineViewAllStaffAccAccademicYearReport(AcademicYearInfo._toDate, AcademicYearInfo._fromDate, "Dismiss");
                    if (table.Rows.Count > 0)
                    {
                        this.dgvReport.BorderStyle = BorderStyle.None;
                        this.LoadGridColumns();
                        foreach (DataRow row in table.Rows)
                        {
                            slNo++;
                            this.dgvReport.Rows.Add();
                            this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = slNo.ToString();
                            this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[0].ToString();
                            this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = DateTime.Parse(row.ItemArray[1].ToString()).ToString("dd/MMM/yyyy");
                            this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[2].ToString();
                            this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = "";
                            this.dgvReport[5, this.dgvReport.Rows.Count - 1].Value = "";
                            this.dgvReport[6, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[5].ToString();
                            if (row.ItemArray[6].ToString() == "True")
                            {
                                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Paid";
                            }
                            else
                            {
                                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Unpaid";
                            }
                            info = staffSp.StaffView(row.ItemArray[7].ToString());
                            if (info.StaffName != null)
                            {
                                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = info.StaffName;
                            }
                            else
                            {
                                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = "";
                            }
                            this.dgvReport[9, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[8].ToString();
                        }
                        this.dgvReport.Focus();
                        // Columns are hidden after filling, which removes action and both
                        // suspension dates from the screen; every record here shares the same
                        // action anyway.
                        this.dgvReport.Columns[4].Visible = false;
                        this.dgvReport.Columns[5].Visible = false;
                        this.dgvReport.Columns[3].Visible = false;
                    }
                    else
                    {
                        this.dgvReport.Rows.Clear();
                        this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
                if (this.cmbAction.Text == "OTHER")
                {
                    // Same handling as Dismiss, but filtered on "OTHER".
                    table = disciplineSp.DisciplineViewAllStaffAccAccademicYearReport(AcademicYearInfo._toDate, AcademicYearInfo._fromDate, "OTHER");
                    if (table.Rows.Count > 0)
                    {
                        this.dgvReport.BorderStyle = BorderStyle.None;
                        this.LoadGridColumns();
                        foreach (DataRow row in table.Rows)
                        {
                            slNo++;
                            this.dgvReport.Rows.Add();
                            this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = slNo.ToString();
                            this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[0].ToString();
                            this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = DateTime.Parse(row.ItemArray[1].ToString()).ToString("dd/MMM/yyyy");
                            this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[2].ToString();
                            this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = "";
                            this.dgvReport[5, this.dgvReport.Rows.Count - 1].Value = "";
                            this.dgvReport[6, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[5].ToString();
                            if (row.ItemArray[6].ToString() == "True")
                            {
                                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Paid";
                            }
                            else
                            {
                                this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Unpaid";
                            }
                            info = staffSp.StaffView(row.ItemArray[7].ToString());
                            if (info.StaffName != null)
                            {
                                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = info.StaffName;
                            }
                            else
                            {
                                this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = "";
                            }
                            this.dgvReport[9, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[8].ToString();
                        }
                        this.dgvReport.Focus();
                        this.dgvReport.Columns[4].Visible = false;
                        this.dgvReport.Columns[5].Visible = false;
                        this.dgvReport.Columns[3].Visible = false;
                    }
                    else
                    {
                        this.dgvReport.Rows.Clear();
                        this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }
                }
                // Clearing CurrentCell leaves no row drawn as selected after a reload; the saved
                // cell is not used afterwards.
                DataGridViewCell currentCell = this.dgvReport.CurrentCell;
                this.dgvReport.CurrentCell = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists every discipline record in the academic-year range, whatever the action. It uses
        /// the same positional mapping as SearchbyAction but always leaves the suspension date
        /// cells blank.
        /// </summary>
        private void SearchbyAll()
        {
            try
            {
                int slNo = 0;
                DataTable table = new DataTable();
                DesciplineSP disciplineSp = new DesciplineSP();
                StaffSP staffSp = new StaffSP();
                StaffInfo info = new StaffInfo();
                // Same date pair and order as the action search, without an action filter.
                table = disciplineSp.DisciplineViewAllStaffReport(AcademicYearInfo._toDate, AcademicYearInfo._fromDate);
                if (table.Rows.Count > 0)
                {
                    this.dgvReport.BorderStyle = BorderStyle.None;
                    this.LoadGridColumns();
                    // Suspension dates are hidden and the action column shown, since this view
                    // mixes actions and each row must say which it is.
                    this.dgvReport.Columns[4].Visible = false;
                    this.dgvReport.Columns[5].Visible = false;
                    this.dgvReport.Columns[3].Visible = true;
                    foreach (DataRow row in table.Rows)
                    {
                        slNo++;
                        this.dgvReport.Rows.Add();
                        this.dgvReport[0, this.dgvReport.Rows.Count - 1].Value = slNo.ToString();
                        this.dgvReport[1, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[0].ToString();
                        this.dgvReport[2, this.dgvReport.Rows.Count - 1].Value = DateTime.Parse(row.ItemArray[1].ToString()).ToString("dd/MMM/yyyy");
                        this.dgvReport[3, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[2].ToString();
                        // Blank strings rather than dates keep the cells non-null for export and
                        // printing even for suspensions.
                        this.dgvReport[4, this.dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport[5, this.dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport[6, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[5].ToString();
                        // The same "True" text test as the action search; anything else reads
                        // "Unpaid".
                        if (row.ItemArray[6].ToString() == "True")
                        {
                            this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Paid";
                        }
                        else
                        {
                            this.dgvReport[7, this.dgvReport.Rows.Count - 1].Value = "Unpaid";
                        }
                        info = staffSp.StaffView(row.ItemArray[7].ToString());
                        if (info.StaffName != null)
                        {
                            this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = info.StaffName;
                        }
                        else
                        {
                            this.dgvReport[8, this.dgvReport.Rows.Count - 1].Value = "";
                        }
                        this.dgvReport[9, this.dgvReport.Rows.Count - 1].Value = row.ItemArray[8].ToString();
                    }
                    // Focus moves to the grid only when rows were found.
                    this.dgvReport.Focus();
                }
                else
                {
                    // Columns from any earlier search remain, with an empty body and the 3D
                    // border.
                    this.dgvReport.Rows.Clear();
                    this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                }
                // Clears the current cell so the freshly loaded grid shows no selected row.
                DataGridViewCell currentCell = this.dgvReport.CurrentCell;
                this.dgvReport.CurrentCell = null;
            }
            catch (Exception)
            {
            }
        }
    }
}
