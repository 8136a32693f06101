namespace CampusAutomation
{
    partial class frmContraVoucher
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
            this.txtVoucherNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpVoucherDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbBankAccount = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDeposit = new System.Windows.Forms.CheckBox();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpChequeDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvVouchers = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVouchers)).BeginInit();
            this.SuspendLayout();
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Location = new System.Drawing.Point(122, 12);
            this.txtVoucherNo.Size = new System.Drawing.Size(200, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Voucher No";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.dtpVoucherDate.Name = "dtpVoucherDate";
            this.dtpVoucherDate.Location = new System.Drawing.Point(460, 12);
            this.dtpVoucherDate.Size = new System.Drawing.Size(200, 21);
            this.dtpVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.label2.Name = "label2";
            this.label2.Text = "Date";
            this.label2.Location = new System.Drawing.Point(350, 15);
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Location = new System.Drawing.Point(122, 40);
            this.cmbAccountType.Size = new System.Drawing.Size(200, 21);
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label3.Name = "label3";
            this.label3.Text = "Account Type";
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Location = new System.Drawing.Point(460, 40);
            this.txtAmount.Size = new System.Drawing.Size(200, 21);
            this.label4.Name = "label4";
            this.label4.Text = "Amount";
            this.label4.Location = new System.Drawing.Point(350, 43);
            this.label4.Size = new System.Drawing.Size(105, 17);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Location = new System.Drawing.Point(122, 68);
            this.cmbBankAccount.Size = new System.Drawing.Size(200, 21);
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label5.Name = "label5";
            this.label5.Text = "Bank Account";
            this.label5.Location = new System.Drawing.Point(12, 71);
            this.label5.Size = new System.Drawing.Size(105, 17);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Location = new System.Drawing.Point(460, 68);
            this.cmbAccount.Size = new System.Drawing.Size(200, 21);
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label6.Name = "label6";
            this.label6.Text = "Cash Account";
            this.label6.Location = new System.Drawing.Point(350, 71);
            this.label6.Size = new System.Drawing.Size(105, 17);
            this.chkDeposit.Name = "chkDeposit";
            this.chkDeposit.Location = new System.Drawing.Point(12, 96);
            this.chkDeposit.Size = new System.Drawing.Size(200, 23);
            this.chkDeposit.Text = "Deposit into the bank";
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Location = new System.Drawing.Point(460, 96);
            this.txtChequeNo.Size = new System.Drawing.Size(200, 21);
            this.label7.Name = "label7";
            this.label7.Text = "Cheque No";
            this.label7.Location = new System.Drawing.Point(350, 99);
            this.label7.Size = new System.Drawing.Size(105, 17);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.Location = new System.Drawing.Point(122, 124);
            this.dtpChequeDate.Size = new System.Drawing.Size(200, 21);
            this.dtpChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.label8.Name = "label8";
            this.label8.Text = "Cheque Date";
            this.label8.Location = new System.Drawing.Point(12, 127);
            this.label8.Size = new System.Drawing.Size(105, 17);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Location = new System.Drawing.Point(460, 124);
            this.txtDescription.Size = new System.Drawing.Size(200, 21);
            this.label9.Name = "label9";
            this.label9.Text = "Description";
            this.label9.Location = new System.Drawing.Point(350, 127);
            this.label9.Size = new System.Drawing.Size(105, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(12, 160);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Text = "Save";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(102, 160);
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.Text = "Delete";
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(192, 160);
            this.btnClear.Size = new System.Drawing.Size(80, 23);
            this.btnClear.Text = "Clear";
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(282, 160);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Text = "Close";
            this.dgvVouchers.Name = "dgvVouchers";
            this.dgvVouchers.Location = new System.Drawing.Point(12, 194);
            this.dgvVouchers.Size = new System.Drawing.Size(676, 274);
            this.dgvVouchers.AllowUserToAddRows = false;
            this.dgvVouchers.AllowUserToDeleteRows = false;
            this.dgvVouchers.ReadOnly = true;
            this.dgvVouchers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVouchers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVouchers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvVouchers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Load += new System.EventHandler(this.frmContraVoucher_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvVouchers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVouchers_CellClick);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpVoucherDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbAccountType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbBankAccount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkDeposit);
            this.Controls.Add(this.txtChequeNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpChequeDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvVouchers);
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Name = "frmContraVoucher";
            this.Text = "Contra";
            ((System.ComponentModel.ISupportInitialize)(this.dgvVouchers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtVoucherNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpVoucherDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbBankAccount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkDeposit;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpChequeDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvVouchers;
    }
}
