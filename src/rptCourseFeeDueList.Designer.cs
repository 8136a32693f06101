namespace CampusAutomation
{
    partial class rptCourseFeeDueList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblCourse = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.lblCourseSemester = new System.Windows.Forms.Label();
            this.cmbCourseSemester = new System.Windows.Forms.ComboBox();
            this.lblSemesterDivision = new System.Windows.Forms.Label();
            this.cmbSemesterDivision = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Location = new System.Drawing.Point(12, 15);
            this.lblCourse.Text = "Course";
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.TabIndex = 0;
            // 
            // cmbCourse
            // 
            this.cmbCourse.Location = new System.Drawing.Point(130, 12);
            this.cmbCourse.Size = new System.Drawing.Size(190, 21);
            this.cmbCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.TabIndex = 1;
            // 
            // lblCourseSemester
            // 
            this.lblCourseSemester.AutoSize = true;
            this.lblCourseSemester.Location = new System.Drawing.Point(342, 15);
            this.lblCourseSemester.Text = "Semester";
            this.lblCourseSemester.Name = "lblCourseSemester";
            this.lblCourseSemester.TabIndex = 2;
            // 
            // cmbCourseSemester
            // 
            this.cmbCourseSemester.Location = new System.Drawing.Point(460, 12);
            this.cmbCourseSemester.Size = new System.Drawing.Size(190, 21);
            this.cmbCourseSemester.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourseSemester.Name = "cmbCourseSemester";
            this.cmbCourseSemester.TabIndex = 3;
            // 
            // lblSemesterDivision
            // 
            this.lblSemesterDivision.AutoSize = true;
            this.lblSemesterDivision.Location = new System.Drawing.Point(12, 43);
            this.lblSemesterDivision.Text = "Division";
            this.lblSemesterDivision.Name = "lblSemesterDivision";
            this.lblSemesterDivision.TabIndex = 4;
            // 
            // cmbSemesterDivision
            // 
            this.cmbSemesterDivision.Location = new System.Drawing.Point(130, 40);
            this.cmbSemesterDivision.Size = new System.Drawing.Size(190, 21);
            this.cmbSemesterDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSemesterDivision.Name = "cmbSemesterDivision";
            this.cmbSemesterDivision.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(130, 74);
            this.btnRefresh.Size = new System.Drawing.Size(80, 26);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(215, 74);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 7;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvReport.Location = new System.Drawing.Point(12, 110);
            this.dgvReport.Size = new System.Drawing.Size(760, 380);
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.TabIndex = 8;
            // 
            // rptCourseFeeDueList
            // 
            this.ClientSize = new System.Drawing.Size(784, 504);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.cmbCourse);
            this.Controls.Add(this.lblCourseSemester);
            this.Controls.Add(this.cmbCourseSemester);
            this.Controls.Add(this.lblSemesterDivision);
            this.Controls.Add(this.cmbSemesterDivision);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvReport);
            this.Name = "rptCourseFeeDueList";
            this.Text = "Course Fee Due Report";
            this.Load += new System.EventHandler(this.rptCourseFeeDueList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label lblCourseSemester;
        private System.Windows.Forms.ComboBox cmbCourseSemester;
        private System.Windows.Forms.Label lblSemesterDivision;
        private System.Windows.Forms.ComboBox cmbSemesterDivision;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvReport;
    }
}
