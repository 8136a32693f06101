namespace CampusAutomation
{
    partial class frmHostelFeeCollection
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
            this.gbFee = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAllocation = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCollectionDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMessFee = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHostelFee = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFine = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReceiptNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgvFeeCollection = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCollection)).BeginInit();
            this.gbFee.SuspendLayout();
            this.SuspendLayout();
            this.gbFee.Location = new System.Drawing.Point(10, 10);
            this.gbFee.Size = new System.Drawing.Size(1070, 325);
            this.gbFee.Text = "Hostel Fee Collection";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Text = "Resident";
            this.cmbAllocation.Location = new System.Drawing.Point(120, 20);
            this.cmbAllocation.Name = "cmbAllocation";
            this.cmbAllocation.Size = new System.Drawing.Size(180, 21);
            this.cmbAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllocation.SelectedIndexChanged += new System.EventHandler(this.cmbAllocation_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Text = "Month";
            this.cmbMonth.Location = new System.Drawing.Point(120, 47);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(180, 21);
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.Items.AddRange(new object[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Text = "Collection Date";
            this.dtpCollectionDate.Location = new System.Drawing.Point(120, 74);
            this.dtpCollectionDate.Name = "dtpCollectionDate";
            this.dtpCollectionDate.Size = new System.Drawing.Size(180, 21);
            this.dtpCollectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCollectionDate.CustomFormat = "dd/MMM/yyyy";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 104);
            this.label4.Text = "Mess Fee";
            this.txtMessFee.Location = new System.Drawing.Point(120, 101);
            this.txtMessFee.Name = "txtMessFee";
            this.txtMessFee.Size = new System.Drawing.Size(180, 21);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 131);
            this.label5.Text = "Hostel Fee";
            this.txtHostelFee.Location = new System.Drawing.Point(120, 128);
            this.txtHostelFee.Name = "txtHostelFee";
            this.txtHostelFee.Size = new System.Drawing.Size(180, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 158);
            this.label6.Text = "Fine";
            this.txtFine.Location = new System.Drawing.Point(120, 155);
            this.txtFine.Name = "txtFine";
            this.txtFine.Size = new System.Drawing.Size(180, 21);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 185);
            this.label7.Text = "Receipt Number";
            this.txtReceiptNumber.Location = new System.Drawing.Point(120, 182);
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.Size = new System.Drawing.Size(180, 21);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 212);
            this.label8.Text = "Currency";
            this.cmbCurrency.Location = new System.Drawing.Point(120, 209);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(180, 21);
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 239);
            this.label9.Text = "Account Type";
            this.cmbAccountType.Location = new System.Drawing.Point(120, 236);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(180, 21);
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.Items.AddRange(new object[] { "Government", "Management" });
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 266);
            this.label10.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(120, 263);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(180, 21);
            this.btnSave.Location = new System.Drawing.Point(120, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(200, 290);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Location = new System.Drawing.Point(280, 290);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.dgvFeeCollection.AllowUserToAddRows = false;
            this.dgvFeeCollection.AllowUserToDeleteRows = false;
            this.dgvFeeCollection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeCollection.Location = new System.Drawing.Point(330, 15);
            this.dgvFeeCollection.Name = "dgvFeeCollection";
            this.dgvFeeCollection.ReadOnly = true;
            this.dgvFeeCollection.RowHeadersVisible = false;
            this.dgvFeeCollection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeCollection.Size = new System.Drawing.Size(730, 300);
            this.dgvFeeCollection.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFeeCollection_CellClick);
            this.gbFee.Controls.Add(this.label1);
            this.gbFee.Controls.Add(this.cmbAllocation);
            this.gbFee.Controls.Add(this.label2);
            this.gbFee.Controls.Add(this.cmbMonth);
            this.gbFee.Controls.Add(this.label3);
            this.gbFee.Controls.Add(this.dtpCollectionDate);
            this.gbFee.Controls.Add(this.label4);
            this.gbFee.Controls.Add(this.txtMessFee);
            this.gbFee.Controls.Add(this.label5);
            this.gbFee.Controls.Add(this.txtHostelFee);
            this.gbFee.Controls.Add(this.label6);
            this.gbFee.Controls.Add(this.txtFine);
            this.gbFee.Controls.Add(this.label7);
            this.gbFee.Controls.Add(this.txtReceiptNumber);
            this.gbFee.Controls.Add(this.label8);
            this.gbFee.Controls.Add(this.cmbCurrency);
            this.gbFee.Controls.Add(this.label9);
            this.gbFee.Controls.Add(this.cmbAccountType);
            this.gbFee.Controls.Add(this.label10);
            this.gbFee.Controls.Add(this.txtDescription);
            this.gbFee.Controls.Add(this.btnSave);
            this.gbFee.Controls.Add(this.btnDelete);
            this.gbFee.Controls.Add(this.btnClear);
            this.gbFee.Controls.Add(this.dgvFeeCollection);
            this.btnClose.Location = new System.Drawing.Point(1000, 343);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(1100, 383);
            this.Controls.Add(this.gbFee);
            this.Controls.Add(this.btnClose);
            this.Name = "frmHostelFeeCollection";
            this.Text = "Fee Collection";
            this.Load += new System.EventHandler(this.frmHostelFeeCollection_Load);
            this.gbFee.ResumeLayout(false);
            this.gbFee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCollection)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbFee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAllocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpCollectionDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMessFee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHostelFee;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFine;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtReceiptNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridView dgvFeeCollection;
        private System.Windows.Forms.Button btnClose;
    }
}
