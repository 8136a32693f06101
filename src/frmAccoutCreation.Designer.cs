namespace CampusAutomation
{
    partial class frmAccoutCreation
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
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAccountGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOpeningBalance = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCredit = new System.Windows.Forms.CheckBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtContactNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvAccounts = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.SuspendLayout();
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Location = new System.Drawing.Point(122, 12);
            this.txtAccountName.Size = new System.Drawing.Size(200, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Account Name";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.cmbAccountGroup.Name = "cmbAccountGroup";
            this.cmbAccountGroup.Location = new System.Drawing.Point(460, 12);
            this.cmbAccountGroup.Size = new System.Drawing.Size(200, 21);
            this.cmbAccountGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label2.Name = "label2";
            this.label2.Text = "Account Group";
            this.label2.Location = new System.Drawing.Point(350, 15);
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Location = new System.Drawing.Point(122, 40);
            this.txtOpeningBalance.Size = new System.Drawing.Size(200, 21);
            this.label3.Name = "label3";
            this.label3.Text = "Opening Balance";
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.chkCredit.Name = "chkCredit";
            this.chkCredit.Location = new System.Drawing.Point(350, 40);
            this.chkCredit.Size = new System.Drawing.Size(200, 23);
            this.chkCredit.Text = "Opening balance is credit";
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Location = new System.Drawing.Point(122, 68);
            this.txtAddress.Size = new System.Drawing.Size(200, 21);
            this.label4.Name = "label4";
            this.label4.Text = "Address";
            this.label4.Location = new System.Drawing.Point(12, 71);
            this.label4.Size = new System.Drawing.Size(105, 17);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Location = new System.Drawing.Point(460, 68);
            this.txtPhoneNumber.Size = new System.Drawing.Size(200, 21);
            this.label5.Name = "label5";
            this.label5.Text = "Phone Number";
            this.label5.Location = new System.Drawing.Point(350, 71);
            this.label5.Size = new System.Drawing.Size(105, 17);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Location = new System.Drawing.Point(122, 96);
            this.txtEmail.Size = new System.Drawing.Size(200, 21);
            this.label6.Name = "label6";
            this.label6.Text = "Email";
            this.label6.Location = new System.Drawing.Point(12, 99);
            this.label6.Size = new System.Drawing.Size(105, 17);
            this.txtContactNumber.Name = "txtContactNumber";
            this.txtContactNumber.Location = new System.Drawing.Point(460, 96);
            this.txtContactNumber.Size = new System.Drawing.Size(200, 21);
            this.label7.Name = "label7";
            this.label7.Text = "Contact Number";
            this.label7.Location = new System.Drawing.Point(350, 99);
            this.label7.Size = new System.Drawing.Size(105, 17);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Location = new System.Drawing.Point(122, 124);
            this.txtBankName.Size = new System.Drawing.Size(200, 21);
            this.label8.Name = "label8";
            this.label8.Text = "Bank Name";
            this.label8.Location = new System.Drawing.Point(12, 127);
            this.label8.Size = new System.Drawing.Size(105, 17);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Location = new System.Drawing.Point(460, 124);
            this.txtAccountNumber.Size = new System.Drawing.Size(200, 21);
            this.label9.Name = "label9";
            this.label9.Text = "Account Number";
            this.label9.Location = new System.Drawing.Point(350, 127);
            this.label9.Size = new System.Drawing.Size(105, 17);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Location = new System.Drawing.Point(122, 152);
            this.txtDescription.Size = new System.Drawing.Size(200, 21);
            this.label10.Name = "label10";
            this.label10.Text = "Description";
            this.label10.Location = new System.Drawing.Point(12, 155);
            this.label10.Size = new System.Drawing.Size(105, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(12, 188);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Text = "Save";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(102, 188);
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.Text = "Delete";
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(192, 188);
            this.btnClear.Size = new System.Drawing.Size(80, 23);
            this.btnClear.Text = "Clear";
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(282, 188);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Text = "Close";
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.Location = new System.Drawing.Point(12, 222);
            this.dgvAccounts.Size = new System.Drawing.Size(676, 246);
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AllowUserToDeleteRows = false;
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccounts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAccounts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Load += new System.EventHandler(this.frmAccoutCreation_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvAccounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellClick);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbAccountGroup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOpeningBalance);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkCredit);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtContactNumber);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAccountNumber);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvAccounts);
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Name = "frmAccoutCreation";
            this.Text = "Account";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAccountGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOpeningBalance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkCredit;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtContactNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvAccounts;
    }
}
