namespace CampusAutomation
{
    partial class rptVehicleFeeCollectionDues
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
            this.gbReport = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbVehicle = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPassengerType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.chkPaid = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.gbReport.SuspendLayout();
            this.SuspendLayout();
            this.gbReport.Location = new System.Drawing.Point(10, 10);
            this.gbReport.Size = new System.Drawing.Size(1070, 480);
            this.gbReport.Text = "Vehicle Fee Due List";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Text = "Vehicle";
            this.cmbVehicle.Location = new System.Drawing.Point(120, 20);
            this.cmbVehicle.Name = "cmbVehicle";
            this.cmbVehicle.Size = new System.Drawing.Size(180, 21);
            this.cmbVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Text = "Passengers";
            this.cmbPassengerType.Location = new System.Drawing.Point(120, 47);
            this.cmbPassengerType.Name = "cmbPassengerType";
            this.cmbPassengerType.Size = new System.Drawing.Size(180, 21);
            this.cmbPassengerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPassengerType.Items.AddRange(new object[] { "Student", "Staff" });
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Text = "Month";
            this.cmbMonth.Location = new System.Drawing.Point(120, 74);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(180, 21);
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.Items.AddRange(new object[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
            this.chkPaid.Location = new System.Drawing.Point(10, 101);
            this.chkPaid.Name = "chkPaid";
            this.chkPaid.Size = new System.Drawing.Size(290, 21);
            this.chkPaid.Text = "Paid (else due)";
            this.btnRefresh.Location = new System.Drawing.Point(120, 128);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 25);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvReport.Location = new System.Drawing.Point(330, 15);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(730, 455);
            this.gbReport.Controls.Add(this.label1);
            this.gbReport.Controls.Add(this.cmbVehicle);
            this.gbReport.Controls.Add(this.label2);
            this.gbReport.Controls.Add(this.cmbPassengerType);
            this.gbReport.Controls.Add(this.label3);
            this.gbReport.Controls.Add(this.cmbMonth);
            this.gbReport.Controls.Add(this.chkPaid);
            this.gbReport.Controls.Add(this.btnRefresh);
            this.gbReport.Controls.Add(this.dgvReport);
            this.btnClose.Location = new System.Drawing.Point(1000, 498);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(1100, 538);
            this.Controls.Add(this.gbReport);
            this.Controls.Add(this.btnClose);
            this.Name = "rptVehicleFeeCollectionDues";
            this.Text = "Vehicle Fee Due List";
            this.Load += new System.EventHandler(this.rptVehicleFeeCollectionDues_Load);
            this.gbReport.ResumeLayout(false);
            this.gbReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbVehicle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPassengerType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.CheckBox chkPaid;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Button btnClose;
    }
}
