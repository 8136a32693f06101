namespace CampusAutomation
{
    partial class frmReminder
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
            this.lblReminderDate = new System.Windows.Forms.Label();
            this.dtpReminderDate = new System.Windows.Forms.DateTimePicker();
            this.lblReminderDescription = new System.Windows.Forms.Label();
            this.txtReminderDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvReminder = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReminderDate
            // 
            this.lblReminderDate.AutoSize = true;
            this.lblReminderDate.Location = new System.Drawing.Point(12, 15);
            this.lblReminderDate.Text = "Date";
            this.lblReminderDate.Name = "lblReminderDate";
            this.lblReminderDate.TabIndex = 0;
            // 
            // dtpReminderDate
            // 
            this.dtpReminderDate.Location = new System.Drawing.Point(130, 12);
            this.dtpReminderDate.Size = new System.Drawing.Size(190, 21);
            this.dtpReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReminderDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpReminderDate.Name = "dtpReminderDate";
            this.dtpReminderDate.TabIndex = 1;
            // 
            // lblReminderDescription
            // 
            this.lblReminderDescription.AutoSize = true;
            this.lblReminderDescription.Location = new System.Drawing.Point(342, 15);
            this.lblReminderDescription.Text = "Reminder";
            this.lblReminderDescription.Name = "lblReminderDescription";
            this.lblReminderDescription.TabIndex = 2;
            // 
            // txtReminderDescription
            // 
            this.txtReminderDescription.Location = new System.Drawing.Point(460, 12);
            this.txtReminderDescription.Size = new System.Drawing.Size(190, 21);
            this.txtReminderDescription.Name = "txtReminderDescription";
            this.txtReminderDescription.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 43);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 40);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 74);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 74);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 7;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 74);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 74);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 9;
            // 
            // dgvReminder
            // 
            this.dgvReminder.AllowUserToAddRows = false;
            this.dgvReminder.AllowUserToDeleteRows = false;
            this.dgvReminder.ReadOnly = true;
            this.dgvReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReminder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvReminder.Location = new System.Drawing.Point(12, 110);
            this.dgvReminder.Size = new System.Drawing.Size(760, 380);
            this.dgvReminder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReminder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReminder_CellClick);
            this.dgvReminder.Name = "dgvReminder";
            this.dgvReminder.TabIndex = 10;
            // 
            // frmReminder
            // 
            this.ClientSize = new System.Drawing.Size(784, 504);
            this.Controls.Add(this.lblReminderDate);
            this.Controls.Add(this.dtpReminderDate);
            this.Controls.Add(this.lblReminderDescription);
            this.Controls.Add(this.txtReminderDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvReminder);
            this.Name = "frmReminder";
            this.Text = "Reminders";
            this.Load += new System.EventHandler(this.frmReminder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblReminderDate;
        private System.Windows.Forms.DateTimePicker dtpReminderDate;
        private System.Windows.Forms.Label lblReminderDescription;
        private System.Windows.Forms.TextBox txtReminderDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvReminder;
    }
}
