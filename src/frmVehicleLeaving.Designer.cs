namespace CampusAutomation
{
    partial class frmVehicleLeaving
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
            this.gbLeaving = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAllocation = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpLeavingDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgvLeaving = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeaving)).BeginInit();
            this.gbLeaving.SuspendLayout();
            this.SuspendLayout();
            this.gbLeaving.Location = new System.Drawing.Point(10, 10);
            this.gbLeaving.Size = new System.Drawing.Size(970, 320);
            this.gbLeaving.Text = "Vehicle Leaving";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Text = "Passenger";
            this.cmbAllocation.Location = new System.Drawing.Point(120, 20);
            this.cmbAllocation.Name = "cmbAllocation";
            this.cmbAllocation.Size = new System.Drawing.Size(180, 21);
            this.cmbAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Text = "Leaving Date";
            this.dtpLeavingDate.Location = new System.Drawing.Point(120, 47);
            this.dtpLeavingDate.Name = "dtpLeavingDate";
            this.dtpLeavingDate.Size = new System.Drawing.Size(180, 21);
            this.dtpLeavingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLeavingDate.CustomFormat = "dd/MMM/yyyy";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(120, 74);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(180, 21);
            this.btnSave.Location = new System.Drawing.Point(120, 101);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(200, 101);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Location = new System.Drawing.Point(280, 101);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.dgvLeaving.AllowUserToAddRows = false;
            this.dgvLeaving.AllowUserToDeleteRows = false;
            this.dgvLeaving.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvLeaving.Location = new System.Drawing.Point(330, 15);
            this.dgvLeaving.Name = "dgvLeaving";
            this.dgvLeaving.ReadOnly = true;
            this.dgvLeaving.RowHeadersVisible = false;
            this.dgvLeaving.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeaving.Size = new System.Drawing.Size(630, 295);
            this.dgvLeaving.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeaving_CellClick);
            this.gbLeaving.Controls.Add(this.label1);
            this.gbLeaving.Controls.Add(this.cmbAllocation);
            this.gbLeaving.Controls.Add(this.label2);
            this.gbLeaving.Controls.Add(this.dtpLeavingDate);
            this.gbLeaving.Controls.Add(this.label3);
            this.gbLeaving.Controls.Add(this.txtDescription);
            this.gbLeaving.Controls.Add(this.btnSave);
            this.gbLeaving.Controls.Add(this.btnDelete);
            this.gbLeaving.Controls.Add(this.btnClear);
            this.gbLeaving.Controls.Add(this.dgvLeaving);
            this.btnClose.Location = new System.Drawing.Point(900, 338);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(1000, 378);
            this.Controls.Add(this.gbLeaving);
            this.Controls.Add(this.btnClose);
            this.Name = "frmVehicleLeaving";
            this.Text = "Leaving";
            this.Load += new System.EventHandler(this.frmVehicleLeaving_Load);
            this.gbLeaving.ResumeLayout(false);
            this.gbLeaving.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeaving)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbLeaving;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAllocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpLeavingDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridView dgvLeaving;
        private System.Windows.Forms.Button btnClose;
    }
}
