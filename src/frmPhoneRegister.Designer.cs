namespace CampusAutomation
{
    partial class frmPhoneRegister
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
            this.lblPhoneRegisterDate = new System.Windows.Forms.Label();
            this.dtpPhoneRegisterDate = new System.Windows.Forms.DateTimePicker();
            this.lblReferencePersonName = new System.Windows.Forms.Label();
            this.txtReferencePersonName = new System.Windows.Forms.TextBox();
            this.lblPhoneStatus = new System.Windows.Forms.Label();
            this.cmbPhoneStatus = new System.Windows.Forms.ComboBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvPhoneRegister = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoneRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPhoneRegisterDate
            // 
            this.lblPhoneRegisterDate.AutoSize = true;
            this.lblPhoneRegisterDate.Location = new System.Drawing.Point(12, 15);
            this.lblPhoneRegisterDate.Text = "Date";
            this.lblPhoneRegisterDate.Name = "lblPhoneRegisterDate";
            this.lblPhoneRegisterDate.TabIndex = 0;
            // 
            // dtpPhoneRegisterDate
            // 
            this.dtpPhoneRegisterDate.Location = new System.Drawing.Point(130, 12);
            this.dtpPhoneRegisterDate.Size = new System.Drawing.Size(190, 21);
            this.dtpPhoneRegisterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPhoneRegisterDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpPhoneRegisterDate.Name = "dtpPhoneRegisterDate";
            this.dtpPhoneRegisterDate.TabIndex = 1;
            // 
            // lblReferencePersonName
            // 
            this.lblReferencePersonName.AutoSize = true;
            this.lblReferencePersonName.Location = new System.Drawing.Point(342, 15);
            this.lblReferencePersonName.Text = "Person Name";
            this.lblReferencePersonName.Name = "lblReferencePersonName";
            this.lblReferencePersonName.TabIndex = 2;
            // 
            // txtReferencePersonName
            // 
            this.txtReferencePersonName.Location = new System.Drawing.Point(460, 12);
            this.txtReferencePersonName.Size = new System.Drawing.Size(190, 21);
            this.txtReferencePersonName.Name = "txtReferencePersonName";
            this.txtReferencePersonName.TabIndex = 3;
            // 
            // lblPhoneStatus
            // 
            this.lblPhoneStatus.AutoSize = true;
            this.lblPhoneStatus.Location = new System.Drawing.Point(12, 43);
            this.lblPhoneStatus.Text = "Status";
            this.lblPhoneStatus.Name = "lblPhoneStatus";
            this.lblPhoneStatus.TabIndex = 4;
            // 
            // cmbPhoneStatus
            // 
            this.cmbPhoneStatus.Location = new System.Drawing.Point(130, 40);
            this.cmbPhoneStatus.Size = new System.Drawing.Size(190, 21);
            this.cmbPhoneStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhoneStatus.Name = "cmbPhoneStatus";
            this.cmbPhoneStatus.TabIndex = 5;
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
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(12, 71);
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.TabIndex = 8;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(130, 68);
            this.txtRemarks.Size = new System.Drawing.Size(190, 21);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.TabIndex = 9;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(342, 71);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 10;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(460, 68);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 102);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 12;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 102);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 13;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 102);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 14;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 102);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 15;
            // 
            // dgvPhoneRegister
            // 
            this.dgvPhoneRegister.AllowUserToAddRows = false;
            this.dgvPhoneRegister.AllowUserToDeleteRows = false;
            this.dgvPhoneRegister.ReadOnly = true;
            this.dgvPhoneRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPhoneRegister.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPhoneRegister.Location = new System.Drawing.Point(12, 138);
            this.dgvPhoneRegister.Size = new System.Drawing.Size(760, 380);
            this.dgvPhoneRegister.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPhoneRegister.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhoneRegister_CellClick);
            this.dgvPhoneRegister.Name = "dgvPhoneRegister";
            this.dgvPhoneRegister.TabIndex = 16;
            // 
            // frmPhoneRegister
            // 
            this.ClientSize = new System.Drawing.Size(784, 532);
            this.Controls.Add(this.lblPhoneRegisterDate);
            this.Controls.Add(this.dtpPhoneRegisterDate);
            this.Controls.Add(this.lblReferencePersonName);
            this.Controls.Add(this.txtReferencePersonName);
            this.Controls.Add(this.lblPhoneStatus);
            this.Controls.Add(this.cmbPhoneStatus);
            this.Controls.Add(this.lblPhoneNumber);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvPhoneRegister);
            this.Name = "frmPhoneRegister";
            this.Text = "Phone Register";
            this.Load += new System.EventHandler(this.frmPhoneRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoneRegister)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPhoneRegisterDate;
        private System.Windows.Forms.DateTimePicker dtpPhoneRegisterDate;
        private System.Windows.Forms.Label lblReferencePersonName;
        private System.Windows.Forms.TextBox txtReferencePersonName;
        private System.Windows.Forms.Label lblPhoneStatus;
        private System.Windows.Forms.ComboBox cmbPhoneStatus;
        private System.Windows.Forms.Label lblPhoneNumber;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvPhoneRegister;
    }
}
