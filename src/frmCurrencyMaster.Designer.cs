namespace CampusAutomation
{
    partial class frmCurrencyMaster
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
            this.lblCurrencyName = new System.Windows.Forms.Label();
            this.txtCurrencyName = new System.Windows.Forms.TextBox();
            this.lblCurrencySymbol = new System.Windows.Forms.Label();
            this.txtCurrencySymbol = new System.Windows.Forms.TextBox();
            this.lblConversionRate = new System.Windows.Forms.Label();
            this.txtConversionRate = new System.Windows.Forms.TextBox();
            this.lblConversionDate = new System.Windows.Forms.Label();
            this.dtpConversionDate = new System.Windows.Forms.DateTimePicker();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvCurrency = new System.Windows.Forms.DataGridView();
            this.dgvConversionRate = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConversionRate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCurrencyName
            // 
            this.lblCurrencyName.AutoSize = true;
            this.lblCurrencyName.Location = new System.Drawing.Point(12, 15);
            this.lblCurrencyName.Text = "Currency";
            this.lblCurrencyName.Name = "lblCurrencyName";
            this.lblCurrencyName.TabIndex = 0;
            // 
            // txtCurrencyName
            // 
            this.txtCurrencyName.Location = new System.Drawing.Point(130, 12);
            this.txtCurrencyName.Size = new System.Drawing.Size(190, 21);
            this.txtCurrencyName.Name = "txtCurrencyName";
            this.txtCurrencyName.TabIndex = 1;
            // 
            // lblCurrencySymbol
            // 
            this.lblCurrencySymbol.AutoSize = true;
            this.lblCurrencySymbol.Location = new System.Drawing.Point(342, 15);
            this.lblCurrencySymbol.Text = "Symbol";
            this.lblCurrencySymbol.Name = "lblCurrencySymbol";
            this.lblCurrencySymbol.TabIndex = 2;
            // 
            // txtCurrencySymbol
            // 
            this.txtCurrencySymbol.Location = new System.Drawing.Point(460, 12);
            this.txtCurrencySymbol.Size = new System.Drawing.Size(190, 21);
            this.txtCurrencySymbol.Name = "txtCurrencySymbol";
            this.txtCurrencySymbol.TabIndex = 3;
            // 
            // lblConversionRate
            // 
            this.lblConversionRate.AutoSize = true;
            this.lblConversionRate.Location = new System.Drawing.Point(12, 43);
            this.lblConversionRate.Text = "Conversion Rate";
            this.lblConversionRate.Name = "lblConversionRate";
            this.lblConversionRate.TabIndex = 4;
            // 
            // txtConversionRate
            // 
            this.txtConversionRate.Location = new System.Drawing.Point(130, 40);
            this.txtConversionRate.Size = new System.Drawing.Size(190, 21);
            this.txtConversionRate.Name = "txtConversionRate";
            this.txtConversionRate.TabIndex = 5;
            // 
            // lblConversionDate
            // 
            this.lblConversionDate.AutoSize = true;
            this.lblConversionDate.Location = new System.Drawing.Point(342, 43);
            this.lblConversionDate.Text = "Rate Date";
            this.lblConversionDate.Name = "lblConversionDate";
            this.lblConversionDate.TabIndex = 6;
            // 
            // dtpConversionDate
            // 
            this.dtpConversionDate.Location = new System.Drawing.Point(460, 40);
            this.dtpConversionDate.Size = new System.Drawing.Size(190, 21);
            this.dtpConversionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpConversionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpConversionDate.Name = "dtpConversionDate";
            this.dtpConversionDate.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 71);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 68);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 102);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 10;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 102);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 11;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 102);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 12;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 102);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 13;
            // 
            // dgvCurrency
            // 
            this.dgvCurrency.AllowUserToAddRows = false;
            this.dgvCurrency.AllowUserToDeleteRows = false;
            this.dgvCurrency.ReadOnly = true;
            this.dgvCurrency.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrency.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCurrency.Location = new System.Drawing.Point(12, 138);
            this.dgvCurrency.Size = new System.Drawing.Size(760, 180);
            this.dgvCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCurrency.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrency_CellClick);
            this.dgvCurrency.Name = "dgvCurrency";
            this.dgvCurrency.TabIndex = 14;
            // 
            // dgvConversionRate
            // 
            this.dgvConversionRate.AllowUserToAddRows = false;
            this.dgvConversionRate.AllowUserToDeleteRows = false;
            this.dgvConversionRate.ReadOnly = true;
            this.dgvConversionRate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConversionRate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvConversionRate.Location = new System.Drawing.Point(12, 328);
            this.dgvConversionRate.Size = new System.Drawing.Size(760, 180);
            this.dgvConversionRate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvConversionRate.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConversionRate_CellClick);
            this.dgvConversionRate.Name = "dgvConversionRate";
            this.dgvConversionRate.TabIndex = 15;
            // 
            // frmCurrencyMaster
            // 
            this.ClientSize = new System.Drawing.Size(784, 522);
            this.Controls.Add(this.lblCurrencyName);
            this.Controls.Add(this.txtCurrencyName);
            this.Controls.Add(this.lblCurrencySymbol);
            this.Controls.Add(this.txtCurrencySymbol);
            this.Controls.Add(this.lblConversionRate);
            this.Controls.Add(this.txtConversionRate);
            this.Controls.Add(this.lblConversionDate);
            this.Controls.Add(this.dtpConversionDate);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvCurrency);
            this.Controls.Add(this.dgvConversionRate);
            this.Name = "frmCurrencyMaster";
            this.Text = "Currency Master";
            this.Load += new System.EventHandler(this.frmCurrencyMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConversionRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCurrencyName;
        private System.Windows.Forms.TextBox txtCurrencyName;
        private System.Windows.Forms.Label lblCurrencySymbol;
        private System.Windows.Forms.TextBox txtCurrencySymbol;
        private System.Windows.Forms.Label lblConversionRate;
        private System.Windows.Forms.TextBox txtConversionRate;
        private System.Windows.Forms.Label lblConversionDate;
        private System.Windows.Forms.DateTimePicker dtpConversionDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvCurrency;
        private System.Windows.Forms.DataGridView dgvConversionRate;
    }
}
