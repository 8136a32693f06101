namespace CampusAutomation
{
    partial class frmClassRegister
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
            this.lblPrefix = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.lblStartingIndex = new System.Windows.Forms.Label();
            this.txtStartingIndex = new System.Windows.Forms.TextBox();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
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
            this.lblPrefix.Location = new System.Drawing.Point(322, 42);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(115, 15);
            this.lblPrefix.TabIndex = 6;
            this.lblPrefix.Text = "Prefix:";
            this.txtPrefix.Location = new System.Drawing.Point(442, 39);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(170, 20);
            this.txtPrefix.TabIndex = 7;
            this.lblSuffix.Location = new System.Drawing.Point(12, 69);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(115, 15);
            this.lblSuffix.TabIndex = 8;
            this.lblSuffix.Text = "Suffix:";
            this.txtSuffix.Location = new System.Drawing.Point(132, 66);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(170, 20);
            this.txtSuffix.TabIndex = 9;
            this.lblStartingIndex.Location = new System.Drawing.Point(322, 69);
            this.lblStartingIndex.Name = "lblStartingIndex";
            this.lblStartingIndex.Size = new System.Drawing.Size(115, 15);
            this.lblStartingIndex.TabIndex = 10;
            this.lblStartingIndex.Text = "Starting Index:";
            this.txtStartingIndex.Location = new System.Drawing.Point(442, 66);
            this.txtStartingIndex.Name = "txtStartingIndex";
            this.txtStartingIndex.Size = new System.Drawing.Size(170, 20);
            this.txtStartingIndex.TabIndex = 11;
            this.dgvRegister.Location = new System.Drawing.Point(12, 99);
            this.dgvRegister.Name = "dgvRegister";
            this.dgvRegister.Size = new System.Drawing.Size(600, 260);
            this.dgvRegister.TabIndex = 12;
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.ReadOnly = true;
            this.dgvRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegister.BackgroundColor = System.Drawing.Color.White;
            this.dgvRegister.RowHeadersVisible = false;
            this.btnSave.Location = new System.Drawing.Point(12, 367);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(97, 367);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Location = new System.Drawing.Point(182, 367);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = "C&lear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Location = new System.Drawing.Point(267, 367);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 16;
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
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.lblSuffix);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.lblStartingIndex);
            this.Controls.Add(this.txtStartingIndex);
            this.Controls.Add(this.dgvRegister);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Name = "frmClassRegister";
            this.Text = "Class Register";
            this.Load += new System.EventHandler(this.frmClassRegister_Load);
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
        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label lblSuffix;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.Label lblStartingIndex;
        private System.Windows.Forms.TextBox txtStartingIndex;
        private System.Windows.Forms.DataGridView dgvRegister;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
