namespace CampusAutomation
{
    partial class frmSubjectSemesterMapping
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
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSemester = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSubject = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSubjectCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSubjectComponents = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalHours = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtInternalMarksMin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtInternalMarksMax = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtExternalMarksMin = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtExternalMarksMax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkElective = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvSemesterSubject = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbElectiveSubject = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtElectiveCode = new System.Windows.Forms.TextBox();
            this.btnAddElective = new System.Windows.Forms.Button();
            this.btnDeleteElective = new System.Windows.Forms.Button();
            this.dgvElective = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemesterSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElective)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Text = "Course:";
            this.label1.Name = "label1";
            // 
            // cmbCourse
            // 
            this.cmbCourse.Location = new System.Drawing.Point(142, 12);
            this.cmbCourse.Size = new System.Drawing.Size(200, 21);
            this.cmbCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.TabIndex = 0;
            this.cmbCourse.SelectedIndexChanged += new System.EventHandler(this.cmbCourse_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(362, 16);
            this.label2.Text = "Semester:";
            this.label2.Name = "label2";
            // 
            // cmbSemester
            // 
            this.cmbSemester.Location = new System.Drawing.Point(492, 12);
            this.cmbSemester.Size = new System.Drawing.Size(200, 21);
            this.cmbSemester.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSemester.Name = "cmbSemester";
            this.cmbSemester.TabIndex = 1;
            this.cmbSemester.SelectedIndexChanged += new System.EventHandler(this.cmbSemester_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Text = "Subject:";
            this.label3.Name = "label3";
            // 
            // cmbSubject
            // 
            this.cmbSubject.Location = new System.Drawing.Point(142, 43);
            this.cmbSubject.Size = new System.Drawing.Size(200, 21);
            this.cmbSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubject.Name = "cmbSubject";
            this.cmbSubject.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(362, 47);
            this.label4.Text = "Subject Code:";
            this.label4.Name = "label4";
            // 
            // txtSubjectCode
            // 
            this.txtSubjectCode.Location = new System.Drawing.Point(492, 43);
            this.txtSubjectCode.Size = new System.Drawing.Size(200, 21);
            this.txtSubjectCode.Name = "txtSubjectCode";
            this.txtSubjectCode.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 78);
            this.label5.Text = "Components:";
            this.label5.Name = "label5";
            // 
            // txtSubjectComponents
            // 
            this.txtSubjectComponents.Location = new System.Drawing.Point(142, 74);
            this.txtSubjectComponents.Size = new System.Drawing.Size(200, 21);
            this.txtSubjectComponents.Name = "txtSubjectComponents";
            this.txtSubjectComponents.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(362, 78);
            this.label6.Text = "Total Hours:";
            this.label6.Name = "label6";
            // 
            // txtTotalHours
            // 
            this.txtTotalHours.Location = new System.Drawing.Point(492, 74);
            this.txtTotalHours.Size = new System.Drawing.Size(200, 21);
            this.txtTotalHours.Name = "txtTotalHours";
            this.txtTotalHours.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 109);
            this.label7.Text = "Internal Min:";
            this.label7.Name = "label7";
            // 
            // txtInternalMarksMin
            // 
            this.txtInternalMarksMin.Location = new System.Drawing.Point(142, 105);
            this.txtInternalMarksMin.Size = new System.Drawing.Size(200, 21);
            this.txtInternalMarksMin.Name = "txtInternalMarksMin";
            this.txtInternalMarksMin.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(362, 109);
            this.label8.Text = "Internal Max:";
            this.label8.Name = "label8";
            // 
            // txtInternalMarksMax
            // 
            this.txtInternalMarksMax.Location = new System.Drawing.Point(492, 105);
            this.txtInternalMarksMax.Size = new System.Drawing.Size(200, 21);
            this.txtInternalMarksMax.Name = "txtInternalMarksMax";
            this.txtInternalMarksMax.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 140);
            this.label9.Text = "External Min:";
            this.label9.Name = "label9";
            // 
            // txtExternalMarksMin
            // 
            this.txtExternalMarksMin.Location = new System.Drawing.Point(142, 136);
            this.txtExternalMarksMin.Size = new System.Drawing.Size(200, 21);
            this.txtExternalMarksMin.Name = "txtExternalMarksMin";
            this.txtExternalMarksMin.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(362, 140);
            this.label10.Text = "External Max:";
            this.label10.Name = "label10";
            // 
            // txtExternalMarksMax
            // 
            this.txtExternalMarksMax.Location = new System.Drawing.Point(492, 136);
            this.txtExternalMarksMax.Size = new System.Drawing.Size(200, 21);
            this.txtExternalMarksMax.Name = "txtExternalMarksMax";
            this.txtExternalMarksMax.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 171);
            this.label11.Text = "Description:";
            this.label11.Name = "label11";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(142, 167);
            this.txtDescription.Size = new System.Drawing.Size(200, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 10;
            // 
            // chkElective
            // 
            this.chkElective.AutoSize = true;
            this.chkElective.Location = new System.Drawing.Point(492, 169);
            this.chkElective.Text = "Elective";
            this.chkElective.Name = "chkElective";
            this.chkElective.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 198);
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 12;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(105, 198);
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(198, 198);
            this.btnClear.Size = new System.Drawing.Size(85, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 14;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(291, 198);
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 15;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvSemesterSubject
            // 
            this.dgvSemesterSubject.AllowUserToAddRows = false;
            this.dgvSemesterSubject.AllowUserToDeleteRows = false;
            this.dgvSemesterSubject.Location = new System.Drawing.Point(12, 231);
            this.dgvSemesterSubject.Size = new System.Drawing.Size(736, 150);
            this.dgvSemesterSubject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvSemesterSubject.RowHeadersVisible = false;
            this.dgvSemesterSubject.MultiSelect = false;
            this.dgvSemesterSubject.ReadOnly = true;
            this.dgvSemesterSubject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSemesterSubject.Name = "dgvSemesterSubject";
            this.dgvSemesterSubject.TabIndex = 16;
            this.dgvSemesterSubject.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSemesterSubject_CellClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 393);
            this.label12.Text = "Elective Choice:";
            this.label12.Name = "label12";
            // 
            // cmbElectiveSubject
            // 
            this.cmbElectiveSubject.Location = new System.Drawing.Point(142, 389);
            this.cmbElectiveSubject.Size = new System.Drawing.Size(200, 21);
            this.cmbElectiveSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbElectiveSubject.Name = "cmbElectiveSubject";
            this.cmbElectiveSubject.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(362, 393);
            this.label13.Text = "Choice Code:";
            this.label13.Name = "label13";
            // 
            // txtElectiveCode
            // 
            this.txtElectiveCode.Location = new System.Drawing.Point(492, 389);
            this.txtElectiveCode.Size = new System.Drawing.Size(200, 21);
            this.txtElectiveCode.Name = "txtElectiveCode";
            this.txtElectiveCode.TabIndex = 18;
            // 
            // btnAddElective
            // 
            this.btnAddElective.Location = new System.Drawing.Point(12, 420);
            this.btnAddElective.Size = new System.Drawing.Size(110, 25);
            this.btnAddElective.Text = "Add Choice";
            this.btnAddElective.UseVisualStyleBackColor = true;
            this.btnAddElective.Name = "btnAddElective";
            this.btnAddElective.TabIndex = 19;
            this.btnAddElective.Click += new System.EventHandler(this.btnAddElective_Click);
            // 
            // btnDeleteElective
            // 
            this.btnDeleteElective.Location = new System.Drawing.Point(130, 420);
            this.btnDeleteElective.Size = new System.Drawing.Size(110, 25);
            this.btnDeleteElective.Text = "Delete Choice";
            this.btnDeleteElective.UseVisualStyleBackColor = true;
            this.btnDeleteElective.Name = "btnDeleteElective";
            this.btnDeleteElective.TabIndex = 20;
            this.btnDeleteElective.Click += new System.EventHandler(this.btnDeleteElective_Click);
            // 
            // dgvElective
            // 
            this.dgvElective.AllowUserToAddRows = false;
            this.dgvElective.AllowUserToDeleteRows = false;
            this.dgvElective.Location = new System.Drawing.Point(12, 453);
            this.dgvElective.Size = new System.Drawing.Size(736, 90);
            this.dgvElective.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvElective.RowHeadersVisible = false;
            this.dgvElective.MultiSelect = false;
            this.dgvElective.ReadOnly = true;
            this.dgvElective.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvElective.Name = "dgvElective";
            this.dgvElective.TabIndex = 21;
            // 
            // frmSubjectSemesterMapping
            // 
            this.ClientSize = new System.Drawing.Size(760, 555);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbCourse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbSemester);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbSubject);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSubjectCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSubjectComponents);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTotalHours);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtInternalMarksMin);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtInternalMarksMax);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtExternalMarksMin);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtExternalMarksMax);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chkElective);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvSemesterSubject);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmbElectiveSubject);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtElectiveCode);
            this.Controls.Add(this.btnAddElective);
            this.Controls.Add(this.btnDeleteElective);
            this.Controls.Add(this.dgvElective);
            this.Name = "frmSubjectSemesterMapping";
            this.Text = "Course Syllabus";
            this.Load += new System.EventHandler(this.frmSubjectSemesterMapping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemesterSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElective)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSemester;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSubject;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSubjectCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSubjectComponents;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTotalHours;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtInternalMarksMin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtInternalMarksMax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtExternalMarksMin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtExternalMarksMax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.CheckBox chkElective;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvSemesterSubject;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbElectiveSubject;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtElectiveCode;
        private System.Windows.Forms.Button btnAddElective;
        private System.Windows.Forms.Button btnDeleteElective;
        private System.Windows.Forms.DataGridView dgvElective;
    }
}
