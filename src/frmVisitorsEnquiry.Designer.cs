namespace CampusAutomation
{
    partial class frmVisitorsEnquiry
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
            this.lblVisitorsEnquiryDate = new System.Windows.Forms.Label();
            this.dtpVisitorsEnquiryDate = new System.Windows.Forms.DateTimePicker();
            this.lblVisitorsName = new System.Windows.Forms.Label();
            this.txtVisitorsName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblEnquiryDescription = new System.Windows.Forms.Label();
            this.txtEnquiryDescription = new System.Windows.Forms.TextBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.lblStaff = new System.Windows.Forms.Label();
            this.cmbStaff = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvVisitorsEnquiry = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVisitorsEnquiry)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVisitorsEnquiryDate
            // 
            this.lblVisitorsEnquiryDate.AutoSize = true;
            this.lblVisitorsEnquiryDate.Location = new System.Drawing.Point(12, 15);
            this.lblVisitorsEnquiryDate.Text = "Date";
            this.lblVisitorsEnquiryDate.Name = "lblVisitorsEnquiryDate";
            this.lblVisitorsEnquiryDate.TabIndex = 0;
            // 
            // dtpVisitorsEnquiryDate
            // 
            this.dtpVisitorsEnquiryDate.Location = new System.Drawing.Point(130, 12);
            this.dtpVisitorsEnquiryDate.Size = new System.Drawing.Size(190, 21);
            this.dtpVisitorsEnquiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVisitorsEnquiryDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpVisitorsEnquiryDate.Name = "dtpVisitorsEnquiryDate";
            this.dtpVisitorsEnquiryDate.TabIndex = 1;
            // 
            // lblVisitorsName
            // 
            this.lblVisitorsName.AutoSize = true;
            this.lblVisitorsName.Location = new System.Drawing.Point(342, 15);
            this.lblVisitorsName.Text = "Visitor Name";
            this.lblVisitorsName.Name = "lblVisitorsName";
            this.lblVisitorsName.TabIndex = 2;
            // 
            // txtVisitorsName
            // 
            this.txtVisitorsName.Location = new System.Drawing.Point(460, 12);
            this.txtVisitorsName.Size = new System.Drawing.Size(190, 21);
            this.txtVisitorsName.Name = "txtVisitorsName";
            this.txtVisitorsName.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 43);
            this.lblAddress.Text = "Address";
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 4;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(130, 40);
            this.txtAddress.Size = new System.Drawing.Size(190, 21);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 5;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(342, 43);
            this.lblPhoneNumber.Text = "Phone Number";
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.TabIndex = 6;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(460, 40);
            this.txtPhoneNumber.Size = new System.Drawing.Size(190, 21);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.TabIndex = 7;
            // 
            // lblEnquiryDescription
            // 
            this.lblEnquiryDescription.AutoSize = true;
            this.lblEnquiryDescription.Location = new System.Drawing.Point(12, 71);
            this.lblEnquiryDescription.Text = "Enquiry";
            this.lblEnquiryDescription.Name = "lblEnquiryDescription";
            this.lblEnquiryDescription.TabIndex = 8;
            // 
            // txtEnquiryDescription
            // 
            this.txtEnquiryDescription.Location = new System.Drawing.Point(130, 68);
            this.txtEnquiryDescription.Size = new System.Drawing.Size(190, 21);
            this.txtEnquiryDescription.Name = "txtEnquiryDescription";
            this.txtEnquiryDescription.TabIndex = 9;
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new System.Drawing.Point(342, 71);
            this.lblStudent.Text = "Student";
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.TabIndex = 10;
            // 
            // cmbStudent
            // 
            this.cmbStudent.Location = new System.Drawing.Point(460, 68);
            this.cmbStudent.Size = new System.Drawing.Size(190, 21);
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.TabIndex = 11;
            // 
            // lblStaff
            // 
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(12, 99);
            this.lblStaff.Text = "Staff";
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.TabIndex = 12;
            // 
            // cmbStaff
            // 
            this.cmbStaff.Location = new System.Drawing.Point(130, 96);
            this.cmbStaff.Size = new System.Drawing.Size(190, 21);
            this.cmbStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaff.Name = "cmbStaff";
            this.cmbStaff.TabIndex = 13;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(342, 99);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 14;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(460, 96);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 130);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 16;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 130);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 17;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 130);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 18;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 130);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 19;
            // 
            // dgvVisitorsEnquiry
            // 
            this.dgvVisitorsEnquiry.AllowUserToAddRows = false;
            this.dgvVisitorsEnquiry.AllowUserToDeleteRows = false;
            this.dgvVisitorsEnquiry.ReadOnly = true;
            this.dgvVisitorsEnquiry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVisitorsEnquiry.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVisitorsEnquiry.Location = new System.Drawing.Point(12, 166);
            this.dgvVisitorsEnquiry.Size = new System.Drawing.Size(760, 380);
            this.dgvVisitorsEnquiry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvVisitorsEnquiry.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVisitorsEnquiry_CellClick);
            this.dgvVisitorsEnquiry.Name = "dgvVisitorsEnquiry";
            this.dgvVisitorsEnquiry.TabIndex = 20;
            // 
            // frmVisitorsEnquiry
            // 
            this.ClientSize = new System.Drawing.Size(784, 560);
            this.Controls.Add(this.lblVisitorsEnquiryDate);
            this.Controls.Add(this.dtpVisitorsEnquiryDate);
            this.Controls.Add(this.lblVisitorsName);
            this.Controls.Add(this.txtVisitorsName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblPhoneNumber);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.lblEnquiryDescription);
            this.Controls.Add(this.txtEnquiryDescription);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.cmbStudent);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.cmbStaff);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvVisitorsEnquiry);
            this.Name = "frmVisitorsEnquiry";
            this.Text = "Visitors Enquiry";
            this.Load += new System.EventHandler(this.frmVisitorsEnquiry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVisitorsEnquiry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVisitorsEnquiryDate;
        private System.Windows.Forms.DateTimePicker dtpVisitorsEnquiryDate;
        private System.Windows.Forms.Label lblVisitorsName;
        private System.Windows.Forms.TextBox txtVisitorsName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblPhoneNumber;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Label lblEnquiryDescription;
        private System.Windows.Forms.TextBox txtEnquiryDescription;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.ComboBox cmbStudent;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.ComboBox cmbStaff;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvVisitorsEnquiry;
    }
}
