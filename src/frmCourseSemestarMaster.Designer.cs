namespace CampusAutomation
{
    partial class frmCourseSemestarMaster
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDepartment = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCourseName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCourseStreamName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCourseType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCourseSector = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNoOfSeats = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpStartingDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpDiscontinuationDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvCourse = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSemesterName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDurationInMonths = new System.Windows.Forms.TextBox();
            this.chkCourseDivision = new System.Windows.Forms.CheckBox();
            this.btnSaveSemester = new System.Windows.Forms.Button();
            this.btnDeleteSemester = new System.Windows.Forms.Button();
            this.btnClearSemester = new System.Windows.Forms.Button();
            this.dgvSemester = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDivisionName = new System.Windows.Forms.TextBox();
            this.btnSaveDivision = new System.Windows.Forms.Button();
            this.btnDeleteDivision = new System.Windows.Forms.Button();
            this.dgvDivision = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemester)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDivision)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Text = "Department:";
            this.label1.Name = "label1";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.Location = new System.Drawing.Point(142, 12);
            this.cmbDepartment.Size = new System.Drawing.Size(200, 21);
            this.cmbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(362, 16);
            this.label2.Text = "Course Name:";
            this.label2.Name = "label2";
            // 
            // txtCourseName
            // 
            this.txtCourseName.Location = new System.Drawing.Point(492, 12);
            this.txtCourseName.Size = new System.Drawing.Size(200, 21);
            this.txtCourseName.Name = "txtCourseName";
            this.txtCourseName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Text = "Stream:";
            this.label3.Name = "label3";
            // 
            // txtCourseStreamName
            // 
            this.txtCourseStreamName.Location = new System.Drawing.Point(142, 43);
            this.txtCourseStreamName.Size = new System.Drawing.Size(200, 21);
            this.txtCourseStreamName.Name = "txtCourseStreamName";
            this.txtCourseStreamName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(362, 47);
            this.label4.Text = "Course Type:";
            this.label4.Name = "label4";
            // 
            // cmbCourseType
            // 
            this.cmbCourseType.Location = new System.Drawing.Point(492, 43);
            this.cmbCourseType.Size = new System.Drawing.Size(200, 21);
            this.cmbCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourseType.Name = "cmbCourseType";
            this.cmbCourseType.Items.AddRange(new object[] { "sem", "year" });
            this.cmbCourseType.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 78);
            this.label5.Text = "Sector:";
            this.label5.Name = "label5";
            // 
            // txtCourseSector
            // 
            this.txtCourseSector.Location = new System.Drawing.Point(142, 74);
            this.txtCourseSector.Size = new System.Drawing.Size(200, 21);
            this.txtCourseSector.Name = "txtCourseSector";
            this.txtCourseSector.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(362, 78);
            this.label6.Text = "No Of Seats:";
            this.label6.Name = "label6";
            // 
            // txtNoOfSeats
            // 
            this.txtNoOfSeats.Location = new System.Drawing.Point(492, 74);
            this.txtNoOfSeats.Size = new System.Drawing.Size(200, 21);
            this.txtNoOfSeats.Name = "txtNoOfSeats";
            this.txtNoOfSeats.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 109);
            this.label7.Text = "Starting Date:";
            this.label7.Name = "label7";
            // 
            // dtpStartingDate
            // 
            this.dtpStartingDate.Location = new System.Drawing.Point(142, 105);
            this.dtpStartingDate.Size = new System.Drawing.Size(200, 21);
            this.dtpStartingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartingDate.Name = "dtpStartingDate";
            this.dtpStartingDate.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(362, 109);
            this.label8.Text = "Discontinued On:";
            this.label8.Name = "label8";
            // 
            // dtpDiscontinuationDate
            // 
            this.dtpDiscontinuationDate.Location = new System.Drawing.Point(492, 105);
            this.dtpDiscontinuationDate.Size = new System.Drawing.Size(200, 21);
            this.dtpDiscontinuationDate.ShowCheckBox = true;
            this.dtpDiscontinuationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDiscontinuationDate.Name = "dtpDiscontinuationDate";
            this.dtpDiscontinuationDate.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 140);
            this.label9.Text = "Description:";
            this.label9.Name = "label9";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(142, 136);
            this.txtDescription.Size = new System.Drawing.Size(550, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 167);
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 9;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(105, 167);
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(198, 167);
            this.btnClear.Size = new System.Drawing.Size(85, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 11;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(291, 167);
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 12;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvCourse
            // 
            this.dgvCourse.AllowUserToAddRows = false;
            this.dgvCourse.AllowUserToDeleteRows = false;
            this.dgvCourse.Location = new System.Drawing.Point(12, 200);
            this.dgvCourse.Size = new System.Drawing.Size(736, 140);
            this.dgvCourse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCourse.RowHeadersVisible = false;
            this.dgvCourse.MultiSelect = false;
            this.dgvCourse.ReadOnly = true;
            this.dgvCourse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCourse.Name = "dgvCourse";
            this.dgvCourse.TabIndex = 13;
            this.dgvCourse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCourse_CellClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 352);
            this.label10.Text = "Semester Name:";
            this.label10.Name = "label10";
            // 
            // txtSemesterName
            // 
            this.txtSemesterName.Location = new System.Drawing.Point(142, 348);
            this.txtSemesterName.Size = new System.Drawing.Size(200, 21);
            this.txtSemesterName.Name = "txtSemesterName";
            this.txtSemesterName.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(362, 352);
            this.label11.Text = "Duration (Months):";
            this.label11.Name = "label11";
            // 
            // txtDurationInMonths
            // 
            this.txtDurationInMonths.Location = new System.Drawing.Point(492, 348);
            this.txtDurationInMonths.Size = new System.Drawing.Size(200, 21);
            this.txtDurationInMonths.Name = "txtDurationInMonths";
            this.txtDurationInMonths.TabIndex = 15;
            // 
            // chkCourseDivision
            // 
            this.chkCourseDivision.AutoSize = true;
            this.chkCourseDivision.Location = new System.Drawing.Point(142, 381);
            this.chkCourseDivision.Text = "Has divisions";
            this.chkCourseDivision.Name = "chkCourseDivision";
            this.chkCourseDivision.TabIndex = 16;
            // 
            // btnSaveSemester
            // 
            this.btnSaveSemester.Location = new System.Drawing.Point(282, 379);
            this.btnSaveSemester.Size = new System.Drawing.Size(110, 25);
            this.btnSaveSemester.Text = "Save Semester";
            this.btnSaveSemester.UseVisualStyleBackColor = true;
            this.btnSaveSemester.Name = "btnSaveSemester";
            this.btnSaveSemester.TabIndex = 17;
            this.btnSaveSemester.Click += new System.EventHandler(this.btnSaveSemester_Click);
            // 
            // btnDeleteSemester
            // 
            this.btnDeleteSemester.Location = new System.Drawing.Point(400, 379);
            this.btnDeleteSemester.Size = new System.Drawing.Size(110, 25);
            this.btnDeleteSemester.Text = "Delete Semester";
            this.btnDeleteSemester.UseVisualStyleBackColor = true;
            this.btnDeleteSemester.Name = "btnDeleteSemester";
            this.btnDeleteSemester.TabIndex = 18;
            this.btnDeleteSemester.Click += new System.EventHandler(this.btnDeleteSemester_Click);
            // 
            // btnClearSemester
            // 
            this.btnClearSemester.Location = new System.Drawing.Point(518, 379);
            this.btnClearSemester.Size = new System.Drawing.Size(110, 25);
            this.btnClearSemester.Text = "New Semester";
            this.btnClearSemester.UseVisualStyleBackColor = true;
            this.btnClearSemester.Name = "btnClearSemester";
            this.btnClearSemester.TabIndex = 19;
            this.btnClearSemester.Click += new System.EventHandler(this.btnClearSemester_Click);
            // 
            // dgvSemester
            // 
            this.dgvSemester.AllowUserToAddRows = false;
            this.dgvSemester.AllowUserToDeleteRows = false;
            this.dgvSemester.Location = new System.Drawing.Point(12, 412);
            this.dgvSemester.Size = new System.Drawing.Size(736, 100);
            this.dgvSemester.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvSemester.RowHeadersVisible = false;
            this.dgvSemester.MultiSelect = false;
            this.dgvSemester.ReadOnly = true;
            this.dgvSemester.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSemester.Name = "dgvSemester";
            this.dgvSemester.TabIndex = 20;
            this.dgvSemester.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSemester_CellClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 524);
            this.label12.Text = "Division Name:";
            this.label12.Name = "label12";
            // 
            // txtDivisionName
            // 
            this.txtDivisionName.Location = new System.Drawing.Point(142, 520);
            this.txtDivisionName.Size = new System.Drawing.Size(200, 21);
            this.txtDivisionName.Name = "txtDivisionName";
            this.txtDivisionName.TabIndex = 21;
            // 
            // btnSaveDivision
            // 
            this.btnSaveDivision.Location = new System.Drawing.Point(362, 520);
            this.btnSaveDivision.Size = new System.Drawing.Size(110, 25);
            this.btnSaveDivision.Text = "Save Division";
            this.btnSaveDivision.UseVisualStyleBackColor = true;
            this.btnSaveDivision.Name = "btnSaveDivision";
            this.btnSaveDivision.TabIndex = 22;
            this.btnSaveDivision.Click += new System.EventHandler(this.btnSaveDivision_Click);
            // 
            // btnDeleteDivision
            // 
            this.btnDeleteDivision.Location = new System.Drawing.Point(480, 520);
            this.btnDeleteDivision.Size = new System.Drawing.Size(110, 25);
            this.btnDeleteDivision.Text = "Delete Division";
            this.btnDeleteDivision.UseVisualStyleBackColor = true;
            this.btnDeleteDivision.Name = "btnDeleteDivision";
            this.btnDeleteDivision.TabIndex = 23;
            this.btnDeleteDivision.Click += new System.EventHandler(this.btnDeleteDivision_Click);
            // 
            // dgvDivision
            // 
            this.dgvDivision.AllowUserToAddRows = false;
            this.dgvDivision.AllowUserToDeleteRows = false;
            this.dgvDivision.Location = new System.Drawing.Point(12, 553);
            this.dgvDivision.Size = new System.Drawing.Size(736, 90);
            this.dgvDivision.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDivision.RowHeadersVisible = false;
            this.dgvDivision.MultiSelect = false;
            this.dgvDivision.ReadOnly = true;
            this.dgvDivision.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDivision.Name = "dgvDivision";
            this.dgvDivision.TabIndex = 24;
            this.dgvDivision.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDivision_CellClick);
            // 
            // frmCourseSemestarMaster
            // 
            this.ClientSize = new System.Drawing.Size(760, 655);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDepartment);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCourseName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCourseStreamName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbCourseType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCourseSector);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNoOfSeats);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpStartingDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtpDiscontinuationDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvCourse);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSemesterName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtDurationInMonths);
            this.Controls.Add(this.chkCourseDivision);
            this.Controls.Add(this.btnSaveSemester);
            this.Controls.Add(this.btnDeleteSemester);
            this.Controls.Add(this.btnClearSemester);
            this.Controls.Add(this.dgvSemester);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtDivisionName);
            this.Controls.Add(this.btnSaveDivision);
            this.Controls.Add(this.btnDeleteDivision);
            this.Controls.Add(this.dgvDivision);
            this.Name = "frmCourseSemestarMaster";
            this.Text = "Course Master";
            this.Load += new System.EventHandler(this.frmCourseSemestarMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemester)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDivision)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDepartment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCourseName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCourseStreamName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbCourseType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCourseSector;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNoOfSeats;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpStartingDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpDiscontinuationDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvCourse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSemesterName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDurationInMonths;
        private System.Windows.Forms.CheckBox chkCourseDivision;
        private System.Windows.Forms.Button btnSaveSemester;
        private System.Windows.Forms.Button btnDeleteSemester;
        private System.Windows.Forms.Button btnClearSemester;
        private System.Windows.Forms.DataGridView dgvSemester;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDivisionName;
        private System.Windows.Forms.Button btnSaveDivision;
        private System.Windows.Forms.Button btnDeleteDivision;
        private System.Windows.Forms.DataGridView dgvDivision;
    }
}
