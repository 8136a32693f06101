namespace CampusAutomation
{
    partial class frmStaffStudentDiscipline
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
            this.lblPerson = new System.Windows.Forms.Label();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.lblDesciplineDate = new System.Windows.Forms.Label();
            this.dtpDesciplineDate = new System.Windows.Forms.DateTimePicker();
            this.lblActionTaken = new System.Windows.Forms.Label();
            this.cmbActionTaken = new System.Windows.Forms.ComboBox();
            this.lblStaffInCharge = new System.Windows.Forms.Label();
            this.cmbStaffInCharge = new System.Windows.Forms.ComboBox();
            this.lblSuspensionFrom = new System.Windows.Forms.Label();
            this.dtpSuspensionFrom = new System.Windows.Forms.DateTimePicker();
            this.lblSuspensionTo = new System.Windows.Forms.Label();
            this.dtpSuspensionTo = new System.Windows.Forms.DateTimePicker();
            this.lblFineAmount = new System.Windows.Forms.Label();
            this.txtFineAmount = new System.Windows.Forms.TextBox();
            this.chkPaid = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvDiscipline = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscipline)).BeginInit();
            this.SuspendLayout();
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(12, 16);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Text = "Name";
            this.cmbPerson.Location = new System.Drawing.Point(132, 12);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(220, 21);
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblDesciplineDate.AutoSize = true;
            this.lblDesciplineDate.Location = new System.Drawing.Point(382, 16);
            this.lblDesciplineDate.Name = "lblDesciplineDate";
            this.lblDesciplineDate.Text = "Date";
            this.dtpDesciplineDate.Location = new System.Drawing.Point(502, 12);
            this.dtpDesciplineDate.Name = "dtpDesciplineDate";
            this.dtpDesciplineDate.Size = new System.Drawing.Size(220, 21);
            this.dtpDesciplineDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDesciplineDate.CustomFormat = "dd-MMM-yyyy";
            this.lblActionTaken.AutoSize = true;
            this.lblActionTaken.Location = new System.Drawing.Point(12, 44);
            this.lblActionTaken.Name = "lblActionTaken";
            this.lblActionTaken.Text = "Action Taken";
            this.cmbActionTaken.Location = new System.Drawing.Point(132, 40);
            this.cmbActionTaken.Name = "cmbActionTaken";
            this.cmbActionTaken.Size = new System.Drawing.Size(220, 21);
            this.cmbActionTaken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblStaffInCharge.AutoSize = true;
            this.lblStaffInCharge.Location = new System.Drawing.Point(382, 44);
            this.lblStaffInCharge.Name = "lblStaffInCharge";
            this.lblStaffInCharge.Text = "Staff In Charge";
            this.cmbStaffInCharge.Location = new System.Drawing.Point(502, 40);
            this.cmbStaffInCharge.Name = "cmbStaffInCharge";
            this.cmbStaffInCharge.Size = new System.Drawing.Size(220, 21);
            this.cmbStaffInCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblSuspensionFrom.AutoSize = true;
            this.lblSuspensionFrom.Location = new System.Drawing.Point(12, 72);
            this.lblSuspensionFrom.Name = "lblSuspensionFrom";
            this.lblSuspensionFrom.Text = "Suspension From";
            this.dtpSuspensionFrom.Location = new System.Drawing.Point(132, 68);
            this.dtpSuspensionFrom.Name = "dtpSuspensionFrom";
            this.dtpSuspensionFrom.Size = new System.Drawing.Size(220, 21);
            this.dtpSuspensionFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSuspensionFrom.CustomFormat = "dd-MMM-yyyy";
            this.lblSuspensionTo.AutoSize = true;
            this.lblSuspensionTo.Location = new System.Drawing.Point(382, 72);
            this.lblSuspensionTo.Name = "lblSuspensionTo";
            this.lblSuspensionTo.Text = "Suspension To";
            this.dtpSuspensionTo.Location = new System.Drawing.Point(502, 68);
            this.dtpSuspensionTo.Name = "dtpSuspensionTo";
            this.dtpSuspensionTo.Size = new System.Drawing.Size(220, 21);
            this.dtpSuspensionTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSuspensionTo.CustomFormat = "dd-MMM-yyyy";
            this.lblFineAmount.AutoSize = true;
            this.lblFineAmount.Location = new System.Drawing.Point(12, 100);
            this.lblFineAmount.Name = "lblFineAmount";
            this.lblFineAmount.Text = "Fine Amount";
            this.txtFineAmount.Location = new System.Drawing.Point(132, 96);
            this.txtFineAmount.Name = "txtFineAmount";
            this.txtFineAmount.Size = new System.Drawing.Size(220, 21);
            this.chkPaid.Location = new System.Drawing.Point(502, 96);
            this.chkPaid.Name = "chkPaid";
            this.chkPaid.Size = new System.Drawing.Size(220, 21);
            this.chkPaid.Text = "Paid";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 128);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(132, 124);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(220, 21);
            this.btnSave.Location = new System.Drawing.Point(12, 158);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 25);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(102, 158);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Location = new System.Drawing.Point(192, 158);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(84, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Location = new System.Drawing.Point(282, 158);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvDiscipline.AllowUserToAddRows = false;
            this.dgvDiscipline.AllowUserToDeleteRows = false;
            this.dgvDiscipline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDiscipline.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDiscipline.Location = new System.Drawing.Point(12, 192);
            this.dgvDiscipline.Name = "dgvDiscipline";
            this.dgvDiscipline.RowHeadersVisible = false;
            this.dgvDiscipline.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiscipline.Size = new System.Drawing.Size(736, 248);
            this.dgvDiscipline.ReadOnly = true;
            this.dgvDiscipline.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiscipline_CellClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 452);
            this.Controls.Add(this.dgvDiscipline);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.chkPaid);
            this.Controls.Add(this.txtFineAmount);
            this.Controls.Add(this.lblFineAmount);
            this.Controls.Add(this.dtpSuspensionTo);
            this.Controls.Add(this.lblSuspensionTo);
            this.Controls.Add(this.dtpSuspensionFrom);
            this.Controls.Add(this.lblSuspensionFrom);
            this.Controls.Add(this.cmbStaffInCharge);
            this.Controls.Add(this.lblStaffInCharge);
            this.Controls.Add(this.cmbActionTaken);
            this.Controls.Add(this.lblActionTaken);
            this.Controls.Add(this.dtpDesciplineDate);
            this.Controls.Add(this.lblDesciplineDate);
            this.Controls.Add(this.cmbPerson);
            this.Controls.Add(this.lblPerson);
            this.Name = "frmStaffStudentDiscipline";
            this.Text = "Discipline";
            this.Load += new System.EventHandler(this.frmStaffStudentDiscipline_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscipline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cmbPerson;
        private System.Windows.Forms.Label lblDesciplineDate;
        private System.Windows.Forms.DateTimePicker dtpDesciplineDate;
        private System.Windows.Forms.Label lblActionTaken;
        private System.Windows.Forms.ComboBox cmbActionTaken;
        private System.Windows.Forms.Label lblStaffInCharge;
        private System.Windows.Forms.ComboBox cmbStaffInCharge;
        private System.Windows.Forms.Label lblSuspensionFrom;
        private System.Windows.Forms.DateTimePicker dtpSuspensionFrom;
        private System.Windows.Forms.Label lblSuspensionTo;
        private System.Windows.Forms.DateTimePicker dtpSuspensionTo;
        private System.Windows.Forms.Label lblFineAmount;
        private System.Windows.Forms.TextBox txtFineAmount;
        private System.Windows.Forms.CheckBox chkPaid;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvDiscipline;
    }
}
