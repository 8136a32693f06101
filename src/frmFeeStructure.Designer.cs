namespace CampusAutomation
{
    partial class frmFeeStructure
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
            this.lblCourse = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.lblFeeStructureName = new System.Windows.Forms.Label();
            this.txtFeeStructureName = new System.Windows.Forms.TextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblFeeHead = new System.Windows.Forms.Label();
            this.cmbFeeHead = new System.Windows.Forms.ComboBox();
            this.chkRefund = new System.Windows.Forms.CheckBox();
            this.lblCourseSemester = new System.Windows.Forms.Label();
            this.cmbCourseSemester = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblFineDate = new System.Windows.Forms.Label();
            this.dtpFineDate = new System.Windows.Forms.DateTimePicker();
            this.lblFineAmount = new System.Windows.Forms.Label();
            this.txtFineAmount = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvFeeStructure = new System.Windows.Forms.DataGridView();
            this.dgvInstallment = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallment)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Location = new System.Drawing.Point(12, 15);
            this.lblCourse.Text = "Course";
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.TabIndex = 0;
            // 
            // cmbCourse
            // 
            this.cmbCourse.Location = new System.Drawing.Point(130, 12);
            this.cmbCourse.Size = new System.Drawing.Size(190, 21);
            this.cmbCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.TabIndex = 1;
            // 
            // lblFeeStructureName
            // 
            this.lblFeeStructureName.AutoSize = true;
            this.lblFeeStructureName.Location = new System.Drawing.Point(342, 15);
            this.lblFeeStructureName.Text = "Fee Structure";
            this.lblFeeStructureName.Name = "lblFeeStructureName";
            this.lblFeeStructureName.TabIndex = 2;
            // 
            // txtFeeStructureName
            // 
            this.txtFeeStructureName.Location = new System.Drawing.Point(460, 12);
            this.txtFeeStructureName.Size = new System.Drawing.Size(190, 21);
            this.txtFeeStructureName.Name = "txtFeeStructureName";
            this.txtFeeStructureName.TabIndex = 3;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(12, 43);
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.TabIndex = 4;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.Location = new System.Drawing.Point(130, 40);
            this.cmbCurrency.Size = new System.Drawing.Size(190, 21);
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.TabIndex = 5;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(342, 43);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(460, 40);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 7;
            // 
            // lblFeeHead
            // 
            this.lblFeeHead.AutoSize = true;
            this.lblFeeHead.Location = new System.Drawing.Point(12, 71);
            this.lblFeeHead.Text = "Fee Head";
            this.lblFeeHead.Name = "lblFeeHead";
            this.lblFeeHead.TabIndex = 8;
            // 
            // cmbFeeHead
            // 
            this.cmbFeeHead.Location = new System.Drawing.Point(130, 68);
            this.cmbFeeHead.Size = new System.Drawing.Size(190, 21);
            this.cmbFeeHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeeHead.Name = "cmbFeeHead";
            this.cmbFeeHead.TabIndex = 9;
            // 
            // chkRefund
            // 
            this.chkRefund.AutoSize = true;
            this.chkRefund.Location = new System.Drawing.Point(460, 70);
            this.chkRefund.Text = "Refundable";
            this.chkRefund.Name = "chkRefund";
            this.chkRefund.TabIndex = 10;
            // 
            // lblCourseSemester
            // 
            this.lblCourseSemester.AutoSize = true;
            this.lblCourseSemester.Location = new System.Drawing.Point(12, 99);
            this.lblCourseSemester.Text = "Semester";
            this.lblCourseSemester.Name = "lblCourseSemester";
            this.lblCourseSemester.TabIndex = 11;
            // 
            // cmbCourseSemester
            // 
            this.cmbCourseSemester.Location = new System.Drawing.Point(130, 96);
            this.cmbCourseSemester.Size = new System.Drawing.Size(190, 21);
            this.cmbCourseSemester.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourseSemester.Name = "cmbCourseSemester";
            this.cmbCourseSemester.TabIndex = 12;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(342, 99);
            this.lblAmount.Text = "Amount";
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.TabIndex = 13;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(460, 96);
            this.txtAmount.Size = new System.Drawing.Size(190, 21);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TabIndex = 14;
            // 
            // lblFineDate
            // 
            this.lblFineDate.AutoSize = true;
            this.lblFineDate.Location = new System.Drawing.Point(12, 127);
            this.lblFineDate.Text = "Fine Date";
            this.lblFineDate.Name = "lblFineDate";
            this.lblFineDate.TabIndex = 15;
            // 
            // dtpFineDate
            // 
            this.dtpFineDate.Location = new System.Drawing.Point(130, 124);
            this.dtpFineDate.Size = new System.Drawing.Size(190, 21);
            this.dtpFineDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFineDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpFineDate.Name = "dtpFineDate";
            this.dtpFineDate.TabIndex = 16;
            // 
            // lblFineAmount
            // 
            this.lblFineAmount.AutoSize = true;
            this.lblFineAmount.Location = new System.Drawing.Point(342, 127);
            this.lblFineAmount.Text = "Fine Amount";
            this.lblFineAmount.Name = "lblFineAmount";
            this.lblFineAmount.TabIndex = 17;
            // 
            // txtFineAmount
            // 
            this.txtFineAmount.Location = new System.Drawing.Point(460, 124);
            this.txtFineAmount.Size = new System.Drawing.Size(190, 21);
            this.txtFineAmount.Name = "txtFineAmount";
            this.txtFineAmount.TabIndex = 18;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 158);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 19;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 158);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 20;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 158);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 21;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 158);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 22;
            // 
            // dgvFeeStructure
            // 
            this.dgvFeeStructure.AllowUserToAddRows = false;
            this.dgvFeeStructure.AllowUserToDeleteRows = false;
            this.dgvFeeStructure.ReadOnly = true;
            this.dgvFeeStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeStructure.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFeeStructure.Location = new System.Drawing.Point(12, 194);
            this.dgvFeeStructure.Size = new System.Drawing.Size(760, 180);
            this.dgvFeeStructure.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvFeeStructure.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFeeStructure_CellClick);
            this.dgvFeeStructure.Name = "dgvFeeStructure";
            this.dgvFeeStructure.TabIndex = 23;
            // 
            // dgvInstallment
            // 
            this.dgvInstallment.AllowUserToAddRows = false;
            this.dgvInstallment.AllowUserToDeleteRows = false;
            this.dgvInstallment.ReadOnly = true;
            this.dgvInstallment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInstallment.Location = new System.Drawing.Point(12, 384);
            this.dgvInstallment.Size = new System.Drawing.Size(760, 180);
            this.dgvInstallment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvInstallment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstallment_CellClick);
            this.dgvInstallment.Name = "dgvInstallment";
            this.dgvInstallment.TabIndex = 24;
            // 
            // frmFeeStructure
            // 
            this.ClientSize = new System.Drawing.Size(784, 578);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.cmbCourse);
            this.Controls.Add(this.lblFeeStructureName);
            this.Controls.Add(this.txtFeeStructureName);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.cmbCurrency);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblFeeHead);
            this.Controls.Add(this.cmbFeeHead);
            this.Controls.Add(this.chkRefund);
            this.Controls.Add(this.lblCourseSemester);
            this.Controls.Add(this.cmbCourseSemester);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblFineDate);
            this.Controls.Add(this.dtpFineDate);
            this.Controls.Add(this.lblFineAmount);
            this.Controls.Add(this.txtFineAmount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvFeeStructure);
            this.Controls.Add(this.dgvInstallment);
            this.Name = "frmFeeStructure";
            this.Text = "Fee Structure";
            this.Load += new System.EventHandler(this.frmFeeStructure_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label lblFeeStructureName;
        private System.Windows.Forms.TextBox txtFeeStructureName;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblFeeHead;
        private System.Windows.Forms.ComboBox cmbFeeHead;
        private System.Windows.Forms.CheckBox chkRefund;
        private System.Windows.Forms.Label lblCourseSemester;
        private System.Windows.Forms.ComboBox cmbCourseSemester;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblFineDate;
        private System.Windows.Forms.DateTimePicker dtpFineDate;
        private System.Windows.Forms.Label lblFineAmount;
        private System.Windows.Forms.TextBox txtFineAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvFeeStructure;
        private System.Windows.Forms.DataGridView dgvInstallment;
    }
}
