namespace CampusAutomation
{
    partial class frmCcCertificateGeneration
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblSemester = new System.Windows.Forms.Label();
            this.cmbSemester = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.lblConduct = new System.Windows.Forms.Label();
            this.txtConduct = new System.Windows.Forms.TextBox();
            this.dgvStudents = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblCourse.Location = new System.Drawing.Point(12, 15);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(115, 15);
            this.lblCourse.TabIndex = 0;
            this.lblCourse.Text = "Course:";
            this.cmbCourse.Location = new System.Drawing.Point(132, 12);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(170, 20);
            this.cmbCourse.TabIndex = 1;
            this.cmbCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblSemester.Location = new System.Drawing.Point(322, 15);
            this.lblSemester.Name = "lblSemester";
            this.lblSemester.Size = new System.Drawing.Size(115, 15);
            this.lblSemester.TabIndex = 2;
            this.lblSemester.Text = "Semester:";
            this.cmbSemester.Location = new System.Drawing.Point(442, 12);
            this.cmbSemester.Name = "cmbSemester";
            this.cmbSemester.Size = new System.Drawing.Size(170, 20);
            this.cmbSemester.TabIndex = 3;
            this.cmbSemester.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblDivision.Location = new System.Drawing.Point(12, 42);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(115, 15);
            this.lblDivision.TabIndex = 4;
            this.lblDivision.Text = "Division:";
            this.cmbDivision.Location = new System.Drawing.Point(132, 39);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(170, 20);
            this.cmbDivision.TabIndex = 5;
            this.cmbDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblConduct.Location = new System.Drawing.Point(322, 42);
            this.lblConduct.Name = "lblConduct";
            this.lblConduct.Size = new System.Drawing.Size(115, 15);
            this.lblConduct.TabIndex = 6;
            this.lblConduct.Text = "Conduct:";
            this.txtConduct.Location = new System.Drawing.Point(442, 39);
            this.txtConduct.Name = "txtConduct";
            this.txtConduct.Size = new System.Drawing.Size(170, 20);
            this.txtConduct.TabIndex = 7;
            this.dgvStudents.Location = new System.Drawing.Point(12, 72);
            this.dgvStudents.Name = "dgvStudents";
            this.dgvStudents.Size = new System.Drawing.Size(600, 260);
            this.dgvStudents.TabIndex = 8;
            this.dgvStudents.AllowUserToAddRows = false;
            this.dgvStudents.AllowUserToDeleteRows = false;
            this.dgvStudents.ReadOnly = true;
            this.dgvStudents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudents.BackgroundColor = System.Drawing.Color.White;
            this.dgvStudents.RowHeadersVisible = false;
            this.btnPrint.Location = new System.Drawing.Point(12, 340);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new System.Drawing.Point(97, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 420);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.cmbCourse);
            this.Controls.Add(this.lblSemester);
            this.Controls.Add(this.cmbSemester);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cmbDivision);
            this.Controls.Add(this.lblConduct);
            this.Controls.Add(this.txtConduct);
            this.Controls.Add(this.dgvStudents);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Name = "frmCcCertificateGeneration";
            this.Text = "CC Generation";
            this.Load += new System.EventHandler(this.frmCcCertificateGeneration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label lblSemester;
        private System.Windows.Forms.ComboBox cmbSemester;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.Label lblConduct;
        private System.Windows.Forms.TextBox txtConduct;
        private System.Windows.Forms.DataGridView dgvStudents;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
