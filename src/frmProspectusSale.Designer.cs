namespace CampusAutomation
{
    partial class frmProspectusSale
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
            this.lblFormNumber = new System.Windows.Forms.Label();
            this.txtFormNumber = new System.Windows.Forms.TextBox();
            this.lblProspectusType = new System.Windows.Forms.Label();
            this.cmbProspectusType = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblSaleDate = new System.Windows.Forms.Label();
            this.dtpSaleDate = new System.Windows.Forms.DateTimePicker();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.txtMiddleName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblAccountId = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.lblAccountType = new System.Windows.Forms.Label();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvProspectusSale = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProspectusSale)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormNumber
            // 
            this.lblFormNumber.AutoSize = true;
            this.lblFormNumber.Location = new System.Drawing.Point(12, 15);
            this.lblFormNumber.Text = "Form Number";
            this.lblFormNumber.Name = "lblFormNumber";
            this.lblFormNumber.TabIndex = 0;
            // 
            // txtFormNumber
            // 
            this.txtFormNumber.Location = new System.Drawing.Point(130, 12);
            this.txtFormNumber.Size = new System.Drawing.Size(190, 21);
            this.txtFormNumber.Name = "txtFormNumber";
            this.txtFormNumber.TabIndex = 1;
            // 
            // lblProspectusType
            // 
            this.lblProspectusType.AutoSize = true;
            this.lblProspectusType.Location = new System.Drawing.Point(342, 15);
            this.lblProspectusType.Text = "Prospectus Type";
            this.lblProspectusType.Name = "lblProspectusType";
            this.lblProspectusType.TabIndex = 2;
            // 
            // cmbProspectusType
            // 
            this.cmbProspectusType.Location = new System.Drawing.Point(460, 12);
            this.cmbProspectusType.Size = new System.Drawing.Size(190, 21);
            this.cmbProspectusType.Name = "cmbProspectusType";
            this.cmbProspectusType.TabIndex = 3;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 43);
            this.lblAmount.Text = "Amount";
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.TabIndex = 4;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(130, 40);
            this.txtAmount.Size = new System.Drawing.Size(190, 21);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TabIndex = 5;
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.AutoSize = true;
            this.lblSaleDate.Location = new System.Drawing.Point(342, 43);
            this.lblSaleDate.Text = "Sale Date";
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.TabIndex = 6;
            // 
            // dtpSaleDate
            // 
            this.dtpSaleDate.Location = new System.Drawing.Point(460, 40);
            this.dtpSaleDate.Size = new System.Drawing.Size(190, 21);
            this.dtpSaleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSaleDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpSaleDate.Name = "dtpSaleDate";
            this.dtpSaleDate.TabIndex = 7;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(12, 71);
            this.lblFirstName.Text = "First Name";
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.TabIndex = 8;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(130, 68);
            this.txtFirstName.Size = new System.Drawing.Size(190, 21);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.TabIndex = 9;
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(342, 71);
            this.lblMiddleName.Text = "Middle Name";
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.TabIndex = 10;
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Location = new System.Drawing.Point(460, 68);
            this.txtMiddleName.Size = new System.Drawing.Size(190, 21);
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.TabIndex = 11;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(12, 99);
            this.lblLastName.Text = "Last Name";
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.TabIndex = 12;
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(130, 96);
            this.txtLastName.Size = new System.Drawing.Size(190, 21);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.TabIndex = 13;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(342, 99);
            this.lblPhoneNumber.Text = "Phone Number";
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.TabIndex = 14;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(460, 96);
            this.txtPhoneNumber.Size = new System.Drawing.Size(190, 21);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.TabIndex = 15;
            // 
            // lblAccountId
            // 
            this.lblAccountId.AutoSize = true;
            this.lblAccountId.Location = new System.Drawing.Point(12, 127);
            this.lblAccountId.Text = "Account";
            this.lblAccountId.Name = "lblAccountId";
            this.lblAccountId.TabIndex = 16;
            // 
            // cmbAccount
            // 
            this.cmbAccount.Location = new System.Drawing.Point(130, 124);
            this.cmbAccount.Size = new System.Drawing.Size(190, 21);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.TabIndex = 17;
            // 
            // lblAccountType
            // 
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(342, 127);
            this.lblAccountType.Text = "Account Type";
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.TabIndex = 18;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.Location = new System.Drawing.Point(460, 124);
            this.cmbAccountType.Size = new System.Drawing.Size(190, 21);
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.TabIndex = 19;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 155);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 20;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 152);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 21;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 186);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 22;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 186);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 23;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 186);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 24;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 186);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 25;
            // 
            // dgvProspectusSale
            // 
            this.dgvProspectusSale.AllowUserToAddRows = false;
            this.dgvProspectusSale.AllowUserToDeleteRows = false;
            this.dgvProspectusSale.ReadOnly = true;
            this.dgvProspectusSale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProspectusSale.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvProspectusSale.Location = new System.Drawing.Point(12, 222);
            this.dgvProspectusSale.Size = new System.Drawing.Size(760, 380);
            this.dgvProspectusSale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvProspectusSale.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProspectusSale_CellClick);
            this.dgvProspectusSale.Name = "dgvProspectusSale";
            this.dgvProspectusSale.TabIndex = 26;
            // 
            // frmProspectusSale
            // 
            this.ClientSize = new System.Drawing.Size(784, 616);
            this.Controls.Add(this.lblFormNumber);
            this.Controls.Add(this.txtFormNumber);
            this.Controls.Add(this.lblProspectusType);
            this.Controls.Add(this.cmbProspectusType);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblSaleDate);
            this.Controls.Add(this.dtpSaleDate);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblMiddleName);
            this.Controls.Add(this.txtMiddleName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblPhoneNumber);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.lblAccountId);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.lblAccountType);
            this.Controls.Add(this.cmbAccountType);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvProspectusSale);
            this.Name = "frmProspectusSale";
            this.Text = "Prospectus Sale";
            this.Load += new System.EventHandler(this.frmProspectusSale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProspectusSale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFormNumber;
        private System.Windows.Forms.TextBox txtFormNumber;
        private System.Windows.Forms.Label lblProspectusType;
        private System.Windows.Forms.ComboBox cmbProspectusType;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblSaleDate;
        private System.Windows.Forms.DateTimePicker dtpSaleDate;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblMiddleName;
        private System.Windows.Forms.TextBox txtMiddleName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblPhoneNumber;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Label lblAccountId;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label lblAccountType;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvProspectusSale;
    }
}
