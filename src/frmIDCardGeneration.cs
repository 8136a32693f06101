/*
 * Lets a user pick a course, then a semester, then a division when the semester is split, and
 * lists the matching students in a grid with tick boxes. It then renders an ID card for each
 * ticked student in a print preview. Each combo's selection handler fills the next list from a
 * data-access call and empties the grid, and the grid reloads only once a division value is
 * selected, so the lists must be chosen in that order. The grid columns carry data from loading to
 * printing: the print handler reads roll number, admission number, name and the hidden student id
 * back by column index, and takes the course text from a field saved when the course was picked.
 * Exceptions in most event handlers are caught and discarded, while a failure during drawing is
 * shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace CampusAutomation
{
    /// <summary>
    /// Keeps no data of its own beyond the grid rows, the saved course text and the print document;
    /// everything else is read again from the data-access classes on each selection or print.
    /// </summary>
    public class frmIDCardGeneration : Form
    {
        Panel panel1;
        PictureBox pictureBox1;
        Label label1;
        Panel panel2;
        /// <summary>
        /// Starts hidden; the semester handler shows it only when the chosen semester is split into
        /// divisions, and otherwise selects the first division itself and keeps it hidden.
        /// </summary>
        ComboBox cmbDivision;
        ComboBox cmbSem;
        ComboBox cmbCourse;
        Label lblDivision;
        Label label18;
        Label label3;
        /// <summary>
        /// Code elsewhere reads this grid by column index: 0 is the tick box, 1 roll number, 2
        /// admission number, 3 full name, 4 the hidden student id.
        /// </summary>
        DataGridView dgvSearch;
        Button btnClear;
        /// <summary>
        /// When toggled it writes true or false into column 0 of every row; the combo handlers
        /// untick it whenever the list changes.
        /// </summary>
        CheckBox cbxSelectAll;
        Button btnClose;
        Button btnPrint;
        Panel panel3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Tick column at index 0; a row never ticked holds null here, which the print handler
        /// treats as not chosen.
        /// </summary>
        DataGridViewCheckBoxColumn Chk;
        DataGridViewTextBoxColumn RollNo;
        DataGridViewTextBoxColumn AdmissionNo;
        DataGridViewTextBoxColumn SName;
        /// <summary>
        /// Hidden column at index 4 holding the id that the print handler passes to StudentView to
        /// fetch photo and addresses.
        /// </summary>
        DataGridViewTextBoxColumn StudentID;
        private IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called with disposing true and one exists,
        /// then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that creates every control, places it at a fixed position and wires
        /// each handler used below. Tab order runs course, semester, division, Select All, grid,
        /// Print, Clear, Close, which is the path the Enter-to-Tab handlers follow. The division
        /// label and list start hidden. The grid forbids adding rows, so Rows.Count equals the
        /// loaded records with no blank new-row entry. btnClose is the CancelButton, so Esc reaches
        /// its Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIDCardGeneration));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.dgvSearch = new DataGridView();
            this.Chk = new DataGridViewCheckBoxColumn();
            this.RollNo = new DataGridViewTextBoxColumn();
            this.AdmissionNo = new DataGridViewTextBoxColumn();
            this.SName = new DataGridViewTextBoxColumn();
            this.StudentID = new DataGridViewTextBoxColumn();
            this.btnClear = new Button();
            this.cbxSelectAll = new CheckBox();
            this.btnClose = new Button();
            this.btnPrint = new Button();
            this.panel3 = new Panel();
            this.cmbDivision = new ComboBox();
            this.cmbSem = new ComboBox();
            this.cmbCourse = new ComboBox();
            this.lblDivision = new Label();
            this.label18 = new Label();
            this.label3 = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(496, 52);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(446, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(38, 38);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(153, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "ID Card Generation";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.dgvSearch);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.cbxSelectAll);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.cmbDivision);
            this.panel2.Controls.Add(this.cmbSem);
            this.panel2.Controls.Add(this.cmbCourse);
            this.panel2.Controls.Add(this.lblDivision);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new Point(15, 52);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10);
            this.panel2.Size = new Size(481, 446);
            this.panel2.TabIndex = 0;
            // 
            // dgvSearch
            // 
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToDeleteRows = false;
            this.dgvSearch.AllowUserToResizeColumns = false;
            this.dgvSearch.AllowUserToResizeRows = false;
            this.dgvSearch.BackgroundColor = Color.White;
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Columns.AddRange(new DataGridViewColumn[] {
            this.Chk,
            this.RollNo,
            this.AdmissionNo,
            this.SName,
            this.StudentID});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvSearch.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearch.Location = new Point(24, 113);
            this.dgvSearch.MultiSelect = false;
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.RowHeadersVisible = false;
            this.dgvSearch.ScrollBars = ScrollBars.Vertical;
            this.dgvSearch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearch.Size = new Size(444, 287);
            this.dgvSearch.TabIndex = 4;
            // 
            // Chk
            // 
            this.Chk.HeaderText = "";
            this.Chk.Name = "Chk";
            this.Chk.Resizable = DataGridViewTriState.False;
            this.Chk.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Chk.Width = 30;
            // 
            // RollNo
            // 
            this.RollNo.HeaderText = "Roll No";
            this.RollNo.Name = "RollNo";
            this.RollNo.ReadOnly = true;
            this.RollNo.Width = 80;
            // 
            // AdmissionNo
            // 
            this.AdmissionNo.HeaderText = "Admission No";
            this.AdmissionNo.Name = "AdmissionNo";
            this.AdmissionNo.ReadOnly = true;
            this.AdmissionNo.Width = 119;
            // 
            // SName
            // 
            this.SName.HeaderText = "Name";
            this.SName.Name = "SName";
            this.SName.ReadOnly = true;
            this.SName.Width = 200;
            // 
            // StudentID
            // 
            this.StudentID.HeaderText = "StudentID";
            this.StudentID.Name = "StudentID";
            this.StudentID.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(150)))), ((int)(((byte)(242)))));
            this.btnClear.FlatAppearance.BorderColor = Color.Black;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(298, 413);
            this.btnClear.Margin = new Padding(10, 10, 10, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 23);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "C&lear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // cbxSelectAll
            // 
            this.cbxSelectAll.AutoSize = true;
            this.cbxSelectAll.Location = new Point(27, 89);
            this.cbxSelectAll.Name = "cbxSelectAll";
            this.cbxSelectAll.Size = new Size(70, 17);
            this.cbxSelectAll.TabIndex = 3;
            this.cbxSelectAll.Text = "Select All";
            this.cbxSelectAll.UseVisualStyleBackColor = true;
            this.cbxSelectAll.KeyPress += new KeyPressEventHandler(this.cbxSelectAll_KeyPress);
            this.cbxSelectAll.CheckedChanged += new EventHandler(this.cbxSelectAll_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(150)))), ((int)(((byte)(242)))));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = Color.Black;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(393, 413);
            this.btnClose.Margin = new Padding(10, 10, 10, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(150)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatAppearance.BorderColor = Color.Black;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Location = new Point(203, 413);
            this.btnPrint.Margin = new Padding(10, 10, 10, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = ImageLayout.None;
            this.panel3.Location = new Point(0, 433);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(68, 13);
            this.panel3.TabIndex = 95;
            // 
            // cmbDivision
            // 
            this.cmbDivision.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new Point(350, 49);
            this.cmbDivision.Margin = new Padding(5);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new Size(119, 21);
            this.cmbDivision.TabIndex = 2;
            this.cmbDivision.Visible = false;
            this.cmbDivision.SelectedIndexChanged += new EventHandler(this.cmbDivision_SelectedIndexChanged);
            this.cmbDivision.KeyPress += new KeyPressEventHandler(this.cmbDivision_KeyPress);
            // 
            // cmbSem
            // 
            this.cmbSem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSem.FormattingEnabled = true;
            this.cmbSem.Location = new Point(95, 49);
            this.cmbSem.Margin = new Padding(5);
            this.cmbSem.Name = "cmbSem";
            this.cmbSem.Size = new Size(119, 21);
            this.cmbSem.TabIndex = 1;
            this.cmbSem.SelectedIndexChanged += new EventHandler(this.cmbSem_SelectedIndexChanged);
            this.cmbSem.KeyPress += new KeyPressEventHandler(this.cmbSem_KeyPress);
            // 
            // cmbCourse
            // 
            this.cmbCourse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new Point(95, 14);
            this.cmbCourse.Margin = new Padding(5);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new Size(119, 21);
            this.cmbCourse.TabIndex = 0;
            this.cmbCourse.SelectedIndexChanged += new EventHandler(this.cmbCourse_SelectedIndexChanged);
            this.cmbCourse.KeyPress += new KeyPressEventHandler(this.cmbCourse_KeyPress);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.ForeColor = Color.Black;
            this.lblDivision.Location = new Point(283, 57);
            this.lblDivision.Margin = new Padding(0, 15, 15, 15);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new Size(47, 13);
            this.lblDivision.TabIndex = 93;
            this.lblDivision.Text = "Division:";
            this.lblDivision.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = Color.Black;
            this.label18.Location = new Point(21, 57);
            this.label18.Margin = new Padding(0, 15, 15, 15);
            this.label18.Name = "label18";
            this.label18.Size = new Size(54, 13);
            this.label18.TabIndex = 92;
            this.label18.Text = "Semester:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 22);
            this.label3.Margin = new Padding(0, 15, 15, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Course:";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Roll No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Admission No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 119;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "StudentID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // frmIDCardGeneration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(496, 512);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmIDCardGeneration";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ID Card Generation";
            this.Load += new EventHandler(this.frmIDCardGeneration_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One print document per form; the page handler attached in the constructor draws into it,
        /// and btnPrint hands this same instance to every preview.
        /// </summary>
        PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();

        /// <summary>
        /// Only the course handler assigns it, so it holds the text of the last course selected,
        /// and every printed card shows that text.
        /// </summary>
        private string strCourse = "";
        /// <summary>
        /// Controls are built first, then the page handler is attached once for the form's life, so
        /// each preview reuses this one subscription.
        /// </summary>
        public frmIDCardGeneration()
        {
            InitializeComponent();
            printDoc1.PrintPages += printDoc1_PrintPages;
        }
        /// <summary>
        /// Binds the courses returned for the static AcademicYearInfo._academicYearId and today's
        /// date, showing column 3 and using column 0 as the value. An empty result leaves the list
        /// as it was, and any exception is discarded, so the list can stay empty with no message.
        /// </summary>
        private void FillComboCourse()
        {
            try
            {
                CourseSP objCourseSP = new CourseSP();
                DataTable dtbl = new DataTable();
                dtbl = objCourseSP.CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today);
                if (dtbl.Rows.Count > 0)
                {
                    cmbCourse.DataSource = dtbl;
                    cmbCourse.DisplayMember = dtbl.Columns[3].ToString();
                    cmbCourse.ValueMember = dtbl.Columns[0].ToString();
                    // Ends with no course selected, so the form opens with nothing chosen.
                    cmbCourse.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Binds semesters of one course, showing column 0 and using column 1 as the value. An
        /// empty result unbinds the list so no earlier semesters remain.
        /// </summary>
        private void FillComboSem(string pCourseID)
        {
            try
            {
                CourseSemesterSP objCourseSemesterSP = new CourseSemesterSP();
                DataTable dtbl = new DataTable();
                dtbl = objCourseSemesterSP.CourseSemesterNameAccCourseId(pCourseID);
                if (dtbl.Rows.Count > 0)
                {
                    cmbSem.DataSource = dtbl;
                    cmbSem.DisplayMember = dtbl.Columns[0].ToString();
                    cmbSem.ValueMember = dtbl.Columns[1].ToString();
                    // With no semester chosen, the semester handler's -1 guard skips its work, so
                    // divisions and grid wait for the user's pick.
                    cmbSem.SelectedIndex = -1;
                }
                else
                {
                    cmbSem.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Binds divisions of one semester, showing column 0 and using column 1 as the value. An
        /// empty result unbinds the list so no earlier divisions remain.
        /// </summary>
        private void FillComboDivision(string pSemID)
        {
            try
            {
                SemesterDivisionSP objSemDivSP = new SemesterDivisionSP();
                DataTable dtbl = new DataTable();
                dtbl = objSemDivSP.CourseDivisionNameAccSemesterId(pSemID);
                if (dtbl.Rows.Count > 0)
                {
                    cmbDivision.DataSource = dtbl;
                    cmbDivision.DisplayMember = dtbl.Columns[0].ToString();
                    cmbDivision.ValueMember = dtbl.Columns[1].ToString();
                    // Leaves no division chosen so the caller decides: cmbSem_SelectedIndexChanged
                    // either picks index 0 itself or shows the list for the user.
                    cmbDivision.SelectedIndex = -1;
                }
                else
                {
                    cmbDivision.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds the grid from the class register of the selected division. Without a division
        /// value and both a division and a semester index it leaves the rows alone and only clears
        /// the current cell. Each load empties the grid before adding, so several calls in a row
        /// leave one copy of the rows, not duplicates. Any exception is discarded, which can leave
        /// the grid partly filled.
        /// </summary>
        private void LoadClassRegister()
        {
            try
            {
                int i = 0;
                if (cmbDivision.SelectedValue != null)
                {
                    // The semester index is checked too, so a division value present while no
                    // semester is selected loads nothing.
                    if (cmbDivision.SelectedIndex != -1 && cmbSem.SelectedIndex != -1)
                    {
                        dgvSearch.Rows.Clear();
                        DataTable dtbl = new DataTable();
                        ClassRegisterSP objClassSP = new ClassRegisterSP();


                        // Only the division value goes to the query; course and semester shape the
                        // result just by deciding which divisions were offered.
                        dtbl = objClassSP.ClassRegisterViewByStatus(cmbDivision.SelectedValue.ToString());

                        if (dtbl.Rows.Count > 0)
                        {
                            // Record items used below: 0 to 2 form the name, 3 is the roll number,
                            // 4 the admission number and 6 the student id.
                            foreach (DataRow r in dtbl.Rows)
                            {
                                // i follows the row just added: the grid was cleared above and
                                // users cannot add rows, so three records fill rows 0, 1 and 2.
                                dgvSearch.Rows.Add();

                                // Only a C# null is swapped for an empty string; any other value,
                                // DBNull included, is stored unchanged.
                                if (r.ItemArray[3] == null)
                                {
                                    dgvSearch[1, i].Value = "";
                                }
                                else
                                {
                                    dgvSearch[1, i].Value = r.ItemArray[3];
                                }

                                if (r.ItemArray[4] == null)
                                {
                                    dgvSearch[2, i].Value = "";
                                }
                                else
                                {
                                    dgvSearch[2, i].Value = r.ItemArray[4];
                                }

                                // The three name parts are joined with single spaces, so parts A,
                                // B and C show as A B C, and an empty middle part leaves two
                                // spaces between the others.
                                dgvSearch[3, i].Value = r.ItemArray[0] +
                                                        " " + r.ItemArray[1] +
                                                        " " + r.ItemArray[2];

                                // The hidden id stored here is what printing later sends to
                                // StudentView.
                                dgvSearch[4, i].Value = r.ItemArray[6];
                                i++;
                            }
                        }
                    }
                }
                // Runs whether or not rows were loaded, leaving no cell current so no row appears
                // picked.
                dgvSearch.CurrentCell = null;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Asks for confirmation before closing; since btnClose is the form's CancelButton, Esc
        /// leads to the same prompt.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to close?", "PrinolioCampus Demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the form to its opening state in a fixed order: grid emptied, then course,
        /// semester and division pickers reset, then Select All unticked.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSearch.Rows.Clear();
                ClassPicker.Unselect(cmbCourse);
                ClassPicker.Unselect(cmbSem);
                ClassPicker.Unselect(cmbDivision);
                // The grid is already empty, so unticking runs the Select All loop over zero rows.
                cbxSelectAll.Checked = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Starts a new selection chain: the semester list is rebuilt for the chosen course and the
        /// division list is hidden and unbound, so a division from the previous course cannot feed
        /// LoadClassRegister. A -1 index does nothing beyond unticking Select All.
        /// </summary>
        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If the box was ticked, unticking it before the grid is cleared makes the Select
                // All handler write false into the rows still shown.
                cbxSelectAll.Checked = false;
                if (cmbCourse.SelectedIndex != -1)
                {
                    dgvSearch.Rows.Clear();
                    FillComboSem(cmbCourse.SelectedValue.ToString());
                    // Saved now because printing reads this field, not the combo.
                    strCourse = cmbCourse.Text;
                    cmbDivision.Visible = false;
                    lblDivision.Visible = false;
                    cmbDivision.DataSource = null;
                    // With the division list unbound its SelectedValue is null, so this call loads
                    // nothing and only clears the grid's current cell.
                    LoadClassRegister();

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fills the divisions for the chosen semester and reads the semester record, whose
        /// CourseDivision flag says whether the user must pick a division.
        /// </summary>
        private void cmbSem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbxSelectAll.Checked = false;
                if (cmbSem.SelectedIndex != -1)
                {
                    dgvSearch.Rows.Clear();
                    FillComboDivision(cmbSem.SelectedValue.ToString());
                    CourseSemesterInfo objInfo = new CourseSemesterInfo();
                    CourseSemesterSP objSP = new CourseSemesterSP();
                    objInfo = objSP.CourseSemesterView(cmbSem.SelectedValue.ToString());
                    // Division handling runs only when the semester has at least one division;
                    // with none the list was unbound, and the final load finds no value and loads
                    // nothing.
                    if (cmbDivision.Items.Count > 0)
                    {
                        if (objInfo.CourseDivision == false)
                        {
                            // Not split: the first division is chosen automatically and its
                            // controls stay hidden, so the grid fills at once. Moving the index
                            // from -1 to 0 also raises cmbDivision_SelectedIndexChanged, which
                            // loads the grid as well.
                            cmbDivision.SelectedIndex = 0;
                            lblDivision.Visible = false;
                            cmbDivision.Visible = false;
                            LoadClassRegister();

                        }
                        else
                        {
                            // Split: the list is shown with nothing selected, and the grid stays
                            // empty until the user's pick raises cmbDivision_SelectedIndexChanged.
                            cmbDivision.SelectedIndex = -1;
                            lblDivision.Visible = true;
                            cmbDivision.Visible = true;

                        }
                    }
                    // Runs in every case; since each load clears first, the repeated loads in the
                    // not-split path still leave a single copy of the rows.
                    LoadClassRegister();

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the course list is filled on load; the semester and division lists fill as
        /// selections are made.
        /// </summary>
        private void frmIDCardGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboCourse();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies the box's state into the tick column of each row, overwriting any ticks set by
        /// hand; with no rows the loops do nothing.
        /// </summary>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int i;

                if (cbxSelectAll.Checked)
                {

                    for (i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        dgvSearch[0, i].Value = true;
                    }
                }
                else
                {

                    for (i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        dgvSearch[0, i].Value = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Makes Enter act like Tab: SendKeys posts a Tab keystroke, which moves focus to the next
        /// control in tab order.
        /// </summary>
        private void cmbCourse_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Same Enter-to-Tab step as the course list, here moving on from the semester list.
        /// </summary>
        private void cmbSem_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Same Enter-to-Tab step for the division list, which can only have focus while it is
        /// visible.
        /// </summary>
        private void cmbDivision_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Enter on the Select All box moves focus on to the next control in tab order, the grid.
        /// </summary>
        private void cbxSelectAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Any change of division, including unbinding, empties the grid and unticks Select All
        /// first; rows reload only when a division value exists.
        /// </summary>
        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dgvSearch.Rows.Clear();
                cbxSelectAll.Checked = false;
                if (cmbDivision.SelectedValue != null)
                {
                    LoadClassRegister();
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Opens a maximised, modal print preview of printDoc1, whose cards are drawn by
        /// printDoc1_PrintPages. Nothing is checked beforehand, so with no ticked rows the preview
        /// shows no cards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {

                // A main-window instance is created only to copy its icon onto the preview dialog.
                MDICampusAutomation objmdi = new MDICampusAutomation();
                PrintPreviewDialog dlg = new PrintPreviewDialog();
                dlg.Document = printDoc1;
                dlg.VerticalScroll.Visible = true;
                dlg.WindowState = FormWindowState.Maximized;
                dlg.Icon = objmdi.Icon;
                dlg.MaximizeBox = false;
                dlg.ShowInTaskbar = true;
                // The caption is appended to the dialog's existing text rather than replacing it.
                dlg.Text = dlg.Text + "ID Card Print";
                dlg.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lays out the ticked students as ID cards, four per page, each card being a front
        /// rectangle (left) and a back rectangle (right) in the same row. Cards go in grid order,
        /// and unticked rows take no slot. Any exception ends the drawing with a message, and the
        /// preview shows whatever was drawn up to that point.
        /// </summary>
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            try
            {
                // Layout cursor: iLeft stays 0, so x values below are page positions; iTop starts
                // at 45, five below the first card's top at 40, and iCount is the slot, 1 to 4,
                // for the next card.
                int iLeft = 0;
                int iTop = 45;
                int iCount = 1;

                // A 2-unit gray pen for card borders; separators, underlines and the back divider
                // use a 1-unit black pen created per card.
                Pen p = new Pen(Color.Gray, 2);

                // Off-screen PictureBox that only holds the decoded logo; DrawImage below passes
                // its own 50 by 50 size, so Size and SizeMode do not change the cards.
                PictureBox picLogo = new PictureBox();

                InstituteInfo objInfo = new InstituteInfo();
                InstituteSP objSP = new InstituteSP();
                // Sets the shared static institute id before the lookup, so other code reading
                // InstituteInfo._instituteId sees this value afterwards. The record returned
                // supplies the name, address, first phone number and logo for every card.
                InstituteInfo._instituteId = "1";
                objInfo = objSP.InstituteView(InstituteInfo._instituteId);

                // With no logo the picture box stays empty, and each card skips its logo draw.
                if (objInfo.Logo != null)
                {
                    byte[] img = objInfo.Logo;
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                    Image returnImage = Image.FromStream(ms);
                    picLogo.Image = returnImage;

                    picLogo.Size = new Size(50, 50);
                    picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                }

                // Centred alignment makes the x of 235 used for the header lines the middle of the
                // text, not its left edge, so long names spread both ways.
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;

                // Bold 12-point for the institute name, regular 8-point for values and addresses,
                // bold 8-point for labels and the admission and roll numbers.
                Font fontIns = new Font("Arial", 12, FontStyle.Bold);
                Font fontptd = new Font("Arial", 8, FontStyle.Regular);
                Font fontHead = new Font("Arial", 8, FontStyle.Bold);

                StudentSP objStudSP = new StudentSP();
                StudentInfo objInfoStud = new StudentInfo();

                // 826 by 1169 hundredths of an inch is A4 (8.26 by 11.69 inches); the lowest card
                // ends at 1060, inside that height.
                printDoc1.DefaultPageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);

                // Rows are visited in grid order, so cards follow the order on screen, including
                // any sort the user applied by clicking a column header.
                for (int iRow = 0; iRow < dgvSearch.Rows.Count; iRow++)
                {
                    // A row never ticked holds null in column 0 and is skipped; one ticked then
                    // unticked holds false and is skipped by the parse below.
                    if (dgvSearch[0, iRow].Value != null)
                    {
                        // The cell's text, True or False, is parsed back to a bool.
                        if (Boolean.Parse(dgvSearch[0, iRow].Value.ToString()))
                        {

                            // The student record is fetched before the slot is chosen; its photo
                            // and addresses fill this card.
                            objInfoStud = objStudSP.StudentView(dgvSearch[4, iRow].Value.ToString());

                            // A fifth ticked student resets the cursor to the first slot's values
                            // and calls printDoc1.NextPage before drawing. With six ticked rows,
                            // rows one to four take slots 1 to 4, and rows five and six take slots
                            // 1 and 2 after the call.
                            if (iCount > 4)
                            {
                                iCount = 1;
                                iLeft = 0;
                                iTop = 45;
                                printDoc1.NextPage();
                            }

                            // Every slot draws the same card; slot 1 only skips the opening move
                            // since iTop already starts at 45. Each card moves iTop a net 35 down
                            // (45 ends at 80), which is why later slots add 225 to land 260 lower,
                            // matching the rectangle spacing.
                            if (iCount == 1)
                            {
                                // Front rectangle spans x 50 to 400 and back rectangle x 450 to
                                // 800, both y 40 to 280.
                                e.Graphics.DrawRectangle(p, 50, 40, 350, 240);
                                e.Graphics.DrawRectangle(p, 450, 40, 350, 240);
                                if (picLogo.Image != null)
                                {
                                    // Logo sits in the front's top-left corner at the card's
                                    // starting iTop, 45 here.
                                    e.Graphics.DrawImage(picLogo.Image, iLeft + 52, iTop, 50, 50);
                                }

                                // Header trace for the first card: name at 50, address at 70,
                                // phone at 85, separator at 100.
                                iTop = iTop + 5;

                                e.Graphics.DrawString(objInfo.InstituteName, fontIns, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 20;
                                e.Graphics.DrawString(objInfo.Address, fontptd, Brushes.Black,
                                             iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;

                                e.Graphics.DrawString(objInfo.PhoneNumber1, fontptd, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;


                                Pen pen1 = new Pen(Brushes.Black);

                                // Full-width separator across the front card, from x 50 to 400.
                                e.Graphics.DrawLine(pen1, iLeft + 50, iTop, iLeft + 400, iTop);
                                iTop = iTop + 10;


                                // Four label and value rows follow, 25 apart: admission at 110,
                                // roll at 135, name at 160, course at 185, each value underlined
                                // 15 lower from x 145 to 260.
                                e.Graphics.DrawString("Admission No ", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                // Admission number, roll number and name are read back from grid
                                // columns 2, 1 and 3, not from the fetched student record.
                                e.Graphics.DrawString(dgvSearch[2, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);

                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Roll No ", fontHead, Brushes.Black,
                                         iLeft + 55, iTop);

                                e.Graphics.DrawString(dgvSearch[1, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Name", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[3, iRow].Value.ToString(), fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Course", fontHead, Brushes.Black,
                                            iLeft + 55, iTop);
                                e.Graphics.DrawString(strCourse, fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                // iTop now sits on the course underline, 200 for this card, so the
                                // photo spans y 110 to 210 at x 280 to 380, beside the four rows.
                                if (objInfoStud.Photo != null)
                                {
                                    byte[] img = objInfoStud.Photo;
                                    System.IO.MemoryStream ms1 = new System.IO.MemoryStream(img);
                                    Image returnImage1 = Image.FromStream(ms1);
                                    e.Graphics.DrawImage(returnImage1, iLeft + 280, iTop - 90, 100, 100);
                                }
                                iTop = iTop + 50;

                                // Principal caption 50 below the underline, at 250 for the first
                                // card.
                                e.Graphics.DrawString("Principal", fontHead, Brushes.Black,
                                            iLeft + 300, iTop);
                                // Stepping back 200 returns to 50, the header line, so the back
                                // side's headings align with the top of the front.
                                iTop = iTop - 200;
                                e.Graphics.DrawString("Present Address :", fontHead, Brushes.Black,
                                            iLeft + 460, iTop);
                                e.Graphics.DrawString("Permanent Address :", fontHead, Brushes.Black,
                                            iLeft + 630, iTop);
                                // Vertical divider at x 610 between the two address columns,
                                // running 215 down, from 50 to 265 here.
                                e.Graphics.DrawLine(pen1, iLeft + 610, iTop, iLeft + 610, iTop + 215);
                                // Address lines start 30 below the headings; this leaves iTop at
                                // 80, 35 below where the card began.
                                iTop = iTop + 30;
                                int jTop = 10;
                                // The present address is split at CR, LF, commas and tabs, one
                                // piece per 10-unit line. A text of 12 Main Road, then CRLF, then
                                // Town, Region gives four pieces: 12 Main Road, an empty piece
                                // between CR and LF, Town, and a piece starting with a space; the
                                // empty one still takes a line. A null address throws here and
                                // drawing stops in the catch.
                                string[] splitwords = objInfoStud.TemporaryAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    // Pieces longer than 25 characters are cut to their first 25,
                                    // so a 30-character piece prints 25.
                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                // After n pieces jTop is 10 + 10n; the postal code goes 10 lower
                                // and the phone 20 beyond that, at 40 + 10n. The card's lower edge
                                // is 200 below iTop here, so the phone stays above it for up to 15
                                // pieces.
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.TemporaryPostalCode,
                                                     fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                jTop = jTop + 20;
                                e.Graphics.DrawString(objInfoStud.PhoneNumber,
                                                      fontptd, Brushes.Black, iLeft + 460, iTop + jTop);

                                // The permanent address restarts at jTop 10 in the right column, x
                                // 630, and ends with its postal code; no phone line is drawn
                                // there.
                                jTop = 10;
                                splitwords = objInfoStud.PermanentAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.PermanentPostalCode,
                                                    fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                            }
                            else if (iCount == 2)
                            {
                                // Second slot: rectangles at y 300 to 540, 260 below the first
                                // pair.
                                e.Graphics.DrawRectangle(p, 50, 300, 350, 240);
                                e.Graphics.DrawRectangle(p, 450, 300, 350, 240);
                                // iTop arrives at 80 from the first card, so adding 225 gives 305,
                                // again 5 inside the rectangle top.
                                iTop = iTop + 225;
                                if (picLogo.Image != null)
                                {
                                    e.Graphics.DrawImage(picLogo.Image, iLeft + 52, iTop, 50, 50);
                                }

                                iTop = iTop + 5;

                                e.Graphics.DrawString(objInfo.InstituteName, fontIns, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 20;
                                e.Graphics.DrawString(objInfo.Address, fontptd, Brushes.Black,
                                             iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;

                                e.Graphics.DrawString(objInfo.PhoneNumber1, fontptd, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;


                                Pen pen1 = new Pen(Brushes.Black);

                                e.Graphics.DrawLine(pen1, iLeft + 50, iTop, iLeft + 400, iTop);
                                iTop = iTop + 10;


                                e.Graphics.DrawString("Admission No ", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[2, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);

                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Roll No ", fontHead, Brushes.Black,
                                         iLeft + 55, iTop);

                                e.Graphics.DrawString(dgvSearch[1, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Name", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[3, iRow].Value.ToString(), fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Course", fontHead, Brushes.Black,
                                            iLeft + 55, iTop);
                                e.Graphics.DrawString(strCourse, fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                if (objInfoStud.Photo != null)
                                {
                                    byte[] img = objInfoStud.Photo;
                                    System.IO.MemoryStream ms1 = new System.IO.MemoryStream(img);
                                    Image returnImage1 = Image.FromStream(ms1);
                                    // For this card the course underline is at 460, so the photo
                                    // spans 370 to 470.
                                    e.Graphics.DrawImage(returnImage1, iLeft + 280, iTop - 90, 100, 100);
                                }
                                iTop = iTop + 50;

                                e.Graphics.DrawString("Principal", fontHead, Brushes.Black,
                                            iLeft + 300, iTop);
                                // Back headings land at 310 and address lines start at 340, which
                                // is where iTop stays for the third slot.
                                iTop = iTop - 200;
                                e.Graphics.DrawString("Present Address :", fontHead, Brushes.Black,
                                            iLeft + 460, iTop);
                                e.Graphics.DrawString("Permanent Address :", fontHead, Brushes.Black,
                                            iLeft + 630, iTop);
                                e.Graphics.DrawLine(pen1, iLeft + 610, iTop, iLeft + 610, iTop + 215);
                                iTop = iTop + 30;
                                int jTop = 10;
                                string[] splitwords = objInfoStud.TemporaryAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.TemporaryPostalCode,
                                                     fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                jTop = jTop + 20;
                                e.Graphics.DrawString(objInfoStud.PhoneNumber,
                                                      fontptd, Brushes.Black, iLeft + 460, iTop + jTop);

                                jTop = 10;
                                splitwords = objInfoStud.PermanentAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.PermanentPostalCode,
                                                    fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                            }
                            else if (iCount == 3)
                            {
                                // Third slot: rectangles at y 560 to 800.
                                e.Graphics.DrawRectangle(p, 50, 560, 350, 240);
                                e.Graphics.DrawRectangle(p, 450, 560, 350, 240);
                                // From 340, adding 225 gives 565; the underline ends up at 720,
                                // the photo spans 630 to 730 and the Principal caption sits at
                                // 770.
                                iTop = iTop + 225;
                                if (picLogo.Image != null)
                                {
                                    e.Graphics.DrawImage(picLogo.Image, iLeft + 52, iTop, 50, 50);
                                }

                                iTop = iTop + 5;

                                e.Graphics.DrawString(objInfo.InstituteName, fontIns, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 20;
                                e.Graphics.DrawString(objInfo.Address, fontptd, Brushes.Black,
                                             iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;

                                e.Graphics.DrawString(objInfo.PhoneNumber1, fontptd, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;


                                Pen pen1 = new Pen(Brushes.Black);

                                e.Graphics.DrawLine(pen1, iLeft + 50, iTop, iLeft + 400, iTop);
                                iTop = iTop + 10;


                                e.Graphics.DrawString("Admission No ", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[2, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);

                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Roll No ", fontHead, Brushes.Black,
                                         iLeft + 55, iTop);

                                e.Graphics.DrawString(dgvSearch[1, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Name", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[3, iRow].Value.ToString(), fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Course", fontHead, Brushes.Black,
                                            iLeft + 55, iTop);
                                e.Graphics.DrawString(strCourse, fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                if (objInfoStud.Photo != null)
                                {
                                    byte[] img = objInfoStud.Photo;
                                    System.IO.MemoryStream ms1 = new System.IO.MemoryStream(img);
                                    Image returnImage1 = Image.FromStream(ms1);
                                    e.Graphics.DrawImage(returnImage1, iLeft + 280, iTop - 90, 100, 100);
                                }
                                iTop = iTop + 50;

                                e.Graphics.DrawString("Principal", fontHead, Brushes.Black,
                                            iLeft + 300, iTop);
                                iTop = iTop - 200;
                                e.Graphics.DrawString("Present Address :", fontHead, Brushes.Black,
                                            iLeft + 460, iTop);
                                e.Graphics.DrawString("Permanent Address :", fontHead, Brushes.Black,
                                            iLeft + 630, iTop);
                                e.Graphics.DrawLine(pen1, iLeft + 610, iTop, iLeft + 610, iTop + 215);
                                // Leaves iTop at 600 for the fourth slot.
                                iTop = iTop + 30;
                                int jTop = 10;
                                string[] splitwords = objInfoStud.TemporaryAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.TemporaryPostalCode,
                                                     fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                jTop = jTop + 20;
                                e.Graphics.DrawString(objInfoStud.PhoneNumber,
                                                      fontptd, Brushes.Black, iLeft + 460, iTop + jTop);

                                jTop = 10;
                                splitwords = objInfoStud.PermanentAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.PermanentPostalCode,
                                                    fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                            }
                            else if (iCount == 4)
                            {
                                // Fourth slot: rectangles at y 820 to 1060, the last pair within
                                // the page height set above.
                                e.Graphics.DrawRectangle(p, 50, 820, 350, 240);
                                e.Graphics.DrawRectangle(p, 450, 820, 350, 240);
                                // From 600, adding 225 gives 825; the back headings land at 830
                                // and the divider runs down to 1045.
                                iTop = iTop + 225;
                                if (picLogo.Image != null)
                                {
                                    e.Graphics.DrawImage(picLogo.Image, iLeft + 52, iTop, 50, 50);
                                }

                                iTop = iTop + 5;

                                e.Graphics.DrawString(objInfo.InstituteName, fontIns, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 20;
                                e.Graphics.DrawString(objInfo.Address, fontptd, Brushes.Black,
                                             iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;

                                e.Graphics.DrawString(objInfo.PhoneNumber1, fontptd, Brushes.Black,
                                              iLeft + 235, iTop, strFormat);
                                iTop = iTop + 15;


                                Pen pen1 = new Pen(Brushes.Black);

                                e.Graphics.DrawLine(pen1, iLeft + 50, iTop, iLeft + 400, iTop);
                                iTop = iTop + 10;


                                e.Graphics.DrawString("Admission No ", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[2, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);

                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Roll No ", fontHead, Brushes.Black,
                                         iLeft + 55, iTop);

                                e.Graphics.DrawString(dgvSearch[1, iRow].Value.ToString(), fontHead, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Name", fontHead, Brushes.Black,
                                             iLeft + 55, iTop);
                                e.Graphics.DrawString(dgvSearch[3, iRow].Value.ToString(), fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                iTop = iTop + 10;

                                e.Graphics.DrawString("Course", fontHead, Brushes.Black,
                                            iLeft + 55, iTop);
                                e.Graphics.DrawString(strCourse, fontptd, Brushes.Black,
                                             iLeft + 145, iTop);
                                iTop = iTop + 15;
                                e.Graphics.DrawLine(pen1, iLeft + 145, iTop, iLeft + 260, iTop);
                                if (objInfoStud.Photo != null)
                                {
                                    byte[] img = objInfoStud.Photo;
                                    System.IO.MemoryStream ms1 = new System.IO.MemoryStream(img);
                                    Image returnImage1 = Image.FromStream(ms1);
                                    // For this card the underline is at 980, so the photo spans
                                    // 890 to 990 and the Principal caption sits at 1030, above the
                                    // 1060 edge.
                                    e.Graphics.DrawImage(returnImage1, iLeft + 280, iTop - 90, 100, 100);
                                }
                                iTop = iTop + 50;

                                e.Graphics.DrawString("Principal", fontHead, Brushes.Black,
                                            iLeft + 300, iTop);
                                iTop = iTop - 200;
                                e.Graphics.DrawString("Present Address :", fontHead, Brushes.Black,
                                            iLeft + 460, iTop);
                                e.Graphics.DrawString("Permanent Address :", fontHead, Brushes.Black,
                                            iLeft + 630, iTop);
                                e.Graphics.DrawLine(pen1, iLeft + 610, iTop, iLeft + 610, iTop + 215);
                                // iTop ends at 860; the next ticked row starts a new group because
                                // iCount will then exceed 4.
                                iTop = iTop + 30;
                                int jTop = 10;
                                string[] splitwords = objInfoStud.TemporaryAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.TemporaryPostalCode,
                                                     fontptd, Brushes.Black, iLeft + 460, iTop + jTop);
                                jTop = jTop + 20;
                                e.Graphics.DrawString(objInfoStud.PhoneNumber,
                                                      fontptd, Brushes.Black, iLeft + 460, iTop + jTop);

                                jTop = 10;
                                splitwords = objInfoStud.PermanentAddress.Split('\r', '\n', ',', '\t');
                                for (int i = 0; i < splitwords.Length; i++)
                                {


                                    if (splitwords[i].ToString().Length > 25)
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString().Substring(0, 25),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(splitwords[i].ToString(),
                                                             fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                                    }
                                    jTop = jTop + 10;
                                }
                                jTop = jTop + 10;
                                e.Graphics.DrawString(objInfoStud.PermanentPostalCode,
                                                    fontptd, Brushes.Black, iLeft + 630, iTop + jTop);
                            }
                            // Sits inside the ticked branch, so only drawn cards count; after slot
                            // 4 it becomes 5 and triggers the reset on the next ticked row.
                            iCount++;

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception text is shown to the user.
                MessageBox.Show(ex.Message, "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Opens the .chm help file from the application's startup folder with hh.exe, the Windows
        /// HTML Help viewer.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("hh.exe", System.IO.Path.Combine(Application.StartupPath, "a2ZCampusHelp.chm"));

        }
    }
}
