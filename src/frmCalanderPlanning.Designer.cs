namespace CampusAutomation
{
    partial class frmCalanderPlanning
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
            this.lblCalendarPlanningDate = new System.Windows.Forms.Label();
            this.dtpCalendarPlanningDate = new System.Windows.Forms.DateTimePicker();
            this.lblCalendarplanningType = new System.Windows.Forms.Label();
            this.cmbCalendarplanningType = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.lblDayDescription = new System.Windows.Forms.Label();
            this.txtDayDescription = new System.Windows.Forms.TextBox();
            this.chkDayType = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvCalendarPlanning = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendarPlanning)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCalendarPlanningDate
            // 
            this.lblCalendarPlanningDate.AutoSize = true;
            this.lblCalendarPlanningDate.Location = new System.Drawing.Point(12, 15);
            this.lblCalendarPlanningDate.Text = "Date";
            this.lblCalendarPlanningDate.Name = "lblCalendarPlanningDate";
            this.lblCalendarPlanningDate.TabIndex = 0;
            // 
            // dtpCalendarPlanningDate
            // 
            this.dtpCalendarPlanningDate.Location = new System.Drawing.Point(130, 12);
            this.dtpCalendarPlanningDate.Size = new System.Drawing.Size(190, 21);
            this.dtpCalendarPlanningDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCalendarPlanningDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpCalendarPlanningDate.Name = "dtpCalendarPlanningDate";
            this.dtpCalendarPlanningDate.TabIndex = 1;
            // 
            // lblCalendarplanningType
            // 
            this.lblCalendarplanningType.AutoSize = true;
            this.lblCalendarplanningType.Location = new System.Drawing.Point(342, 15);
            this.lblCalendarplanningType.Text = "Type";
            this.lblCalendarplanningType.Name = "lblCalendarplanningType";
            this.lblCalendarplanningType.TabIndex = 2;
            // 
            // cmbCalendarplanningType
            // 
            this.cmbCalendarplanningType.Location = new System.Drawing.Point(460, 12);
            this.cmbCalendarplanningType.Size = new System.Drawing.Size(190, 21);
            this.cmbCalendarplanningType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalendarplanningType.Name = "cmbCalendarplanningType";
            this.cmbCalendarplanningType.TabIndex = 3;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(12, 43);
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.TabIndex = 4;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Location = new System.Drawing.Point(130, 40);
            this.dtpFromDate.Size = new System.Drawing.Size(190, 21);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.TabIndex = 5;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(342, 43);
            this.lblToDate.Text = "To Date";
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.TabIndex = 6;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new System.Drawing.Point(460, 40);
            this.dtpToDate.Size = new System.Drawing.Size(190, 21);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.TabIndex = 7;
            // 
            // lblDayDescription
            // 
            this.lblDayDescription.AutoSize = true;
            this.lblDayDescription.Location = new System.Drawing.Point(12, 71);
            this.lblDayDescription.Text = "Day Description";
            this.lblDayDescription.Name = "lblDayDescription";
            this.lblDayDescription.TabIndex = 8;
            // 
            // txtDayDescription
            // 
            this.txtDayDescription.Location = new System.Drawing.Point(130, 68);
            this.txtDayDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDayDescription.Name = "txtDayDescription";
            this.txtDayDescription.TabIndex = 9;
            // 
            // chkDayType
            // 
            this.chkDayType.AutoSize = true;
            this.chkDayType.Location = new System.Drawing.Point(460, 70);
            this.chkDayType.Text = "Full day";
            this.chkDayType.Name = "chkDayType";
            this.chkDayType.TabIndex = 10;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 99);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 11;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 96);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 130);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 13;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 130);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 14;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 130);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 15;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 130);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 16;
            // 
            // dgvCalendarPlanning
            // 
            this.dgvCalendarPlanning.AllowUserToAddRows = false;
            this.dgvCalendarPlanning.AllowUserToDeleteRows = false;
            this.dgvCalendarPlanning.ReadOnly = true;
            this.dgvCalendarPlanning.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCalendarPlanning.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCalendarPlanning.Location = new System.Drawing.Point(12, 166);
            this.dgvCalendarPlanning.Size = new System.Drawing.Size(760, 380);
            this.dgvCalendarPlanning.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCalendarPlanning.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCalendarPlanning_CellClick);
            this.dgvCalendarPlanning.Name = "dgvCalendarPlanning";
            this.dgvCalendarPlanning.TabIndex = 17;
            // 
            // frmCalanderPlanning
            // 
            this.ClientSize = new System.Drawing.Size(784, 560);
            this.Controls.Add(this.lblCalendarPlanningDate);
            this.Controls.Add(this.dtpCalendarPlanningDate);
            this.Controls.Add(this.lblCalendarplanningType);
            this.Controls.Add(this.cmbCalendarplanningType);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblDayDescription);
            this.Controls.Add(this.txtDayDescription);
            this.Controls.Add(this.chkDayType);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvCalendarPlanning);
            this.Name = "frmCalanderPlanning";
            this.Text = "Calendar Planning";
            this.Load += new System.EventHandler(this.frmCalanderPlanning_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendarPlanning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCalendarPlanningDate;
        private System.Windows.Forms.DateTimePicker dtpCalendarPlanningDate;
        private System.Windows.Forms.Label lblCalendarplanningType;
        private System.Windows.Forms.ComboBox cmbCalendarplanningType;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label lblDayDescription;
        private System.Windows.Forms.TextBox txtDayDescription;
        private System.Windows.Forms.CheckBox chkDayType;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvCalendarPlanning;
    }
}
