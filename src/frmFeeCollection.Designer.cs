namespace CampusAutomation
{
    partial class frmFeeCollection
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
            this.lblCourseSemester = new System.Windows.Forms.Label();
            this.cmbCourseSemester = new System.Windows.Forms.ComboBox();
            this.lblSemesterDivision = new System.Windows.Forms.Label();
            this.cmbSemesterDivision = new System.Windows.Forms.ComboBox();
            this.lblCollectionDate = new System.Windows.Forms.Label();
            this.dtpCollectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblPaymentMode = new System.Windows.Forms.Label();
            this.cmbPaymentMode = new System.Windows.Forms.ComboBox();
            this.lblCheckDraftNumber = new System.Windows.Forms.Label();
            this.txtCheckDraftNumber = new System.Windows.Forms.TextBox();
            this.lblAccountType = new System.Windows.Forms.Label();
            this.cmbAccountType = new System.Windows.Forms.ComboBox();
            this.lblReceiptNumber = new System.Windows.Forms.Label();
            this.txtReceiptNumber = new System.Windows.Forms.TextBox();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.lblFineAmount = new System.Windows.Forms.Label();
            this.txtFineAmount = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvDue = new System.Windows.Forms.DataGridView();
            this.dgvFeeCollection = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCollection)).BeginInit();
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
            // lblCourseSemester
            // 
            this.lblCourseSemester.AutoSize = true;
            this.lblCourseSemester.Location = new System.Drawing.Point(342, 15);
            this.lblCourseSemester.Text = "Semester";
            this.lblCourseSemester.Name = "lblCourseSemester";
            this.lblCourseSemester.TabIndex = 2;
            // 
            // cmbCourseSemester
            // 
            this.cmbCourseSemester.Location = new System.Drawing.Point(460, 12);
            this.cmbCourseSemester.Size = new System.Drawing.Size(190, 21);
            this.cmbCourseSemester.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourseSemester.Name = "cmbCourseSemester";
            this.cmbCourseSemester.TabIndex = 3;
            // 
            // lblSemesterDivision
            // 
            this.lblSemesterDivision.AutoSize = true;
            this.lblSemesterDivision.Location = new System.Drawing.Point(12, 43);
            this.lblSemesterDivision.Text = "Division";
            this.lblSemesterDivision.Name = "lblSemesterDivision";
            this.lblSemesterDivision.TabIndex = 4;
            // 
            // cmbSemesterDivision
            // 
            this.cmbSemesterDivision.Location = new System.Drawing.Point(130, 40);
            this.cmbSemesterDivision.Size = new System.Drawing.Size(190, 21);
            this.cmbSemesterDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSemesterDivision.Name = "cmbSemesterDivision";
            this.cmbSemesterDivision.TabIndex = 5;
            // 
            // lblCollectionDate
            // 
            this.lblCollectionDate.AutoSize = true;
            this.lblCollectionDate.Location = new System.Drawing.Point(342, 43);
            this.lblCollectionDate.Text = "Date";
            this.lblCollectionDate.Name = "lblCollectionDate";
            this.lblCollectionDate.TabIndex = 6;
            // 
            // dtpCollectionDate
            // 
            this.dtpCollectionDate.Location = new System.Drawing.Point(460, 40);
            this.dtpCollectionDate.Size = new System.Drawing.Size(190, 21);
            this.dtpCollectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCollectionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpCollectionDate.Name = "dtpCollectionDate";
            this.dtpCollectionDate.TabIndex = 7;
            // 
            // lblPaymentMode
            // 
            this.lblPaymentMode.AutoSize = true;
            this.lblPaymentMode.Location = new System.Drawing.Point(12, 71);
            this.lblPaymentMode.Text = "Payment Mode";
            this.lblPaymentMode.Name = "lblPaymentMode";
            this.lblPaymentMode.TabIndex = 8;
            // 
            // cmbPaymentMode
            // 
            this.cmbPaymentMode.Location = new System.Drawing.Point(130, 68);
            this.cmbPaymentMode.Size = new System.Drawing.Size(190, 21);
            this.cmbPaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.TabIndex = 9;
            // 
            // lblCheckDraftNumber
            // 
            this.lblCheckDraftNumber.AutoSize = true;
            this.lblCheckDraftNumber.Location = new System.Drawing.Point(342, 71);
            this.lblCheckDraftNumber.Text = "Cheque/DD No";
            this.lblCheckDraftNumber.Name = "lblCheckDraftNumber";
            this.lblCheckDraftNumber.TabIndex = 10;
            // 
            // txtCheckDraftNumber
            // 
            this.txtCheckDraftNumber.Location = new System.Drawing.Point(460, 68);
            this.txtCheckDraftNumber.Size = new System.Drawing.Size(190, 21);
            this.txtCheckDraftNumber.Name = "txtCheckDraftNumber";
            this.txtCheckDraftNumber.TabIndex = 11;
            // 
            // lblAccountType
            // 
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(12, 99);
            this.lblAccountType.Text = "Account Type";
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.TabIndex = 12;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.Location = new System.Drawing.Point(130, 96);
            this.cmbAccountType.Size = new System.Drawing.Size(190, 21);
            this.cmbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.TabIndex = 13;
            // 
            // lblReceiptNumber
            // 
            this.lblReceiptNumber.AutoSize = true;
            this.lblReceiptNumber.Location = new System.Drawing.Point(342, 99);
            this.lblReceiptNumber.Text = "Receipt No";
            this.lblReceiptNumber.Name = "lblReceiptNumber";
            this.lblReceiptNumber.TabIndex = 14;
            // 
            // txtReceiptNumber
            // 
            this.txtReceiptNumber.Location = new System.Drawing.Point(460, 96);
            this.txtReceiptNumber.Size = new System.Drawing.Size(190, 21);
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.TabIndex = 15;
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new System.Drawing.Point(12, 127);
            this.lblPaidAmount.Text = "Paid Amount";
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.TabIndex = 16;
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(130, 124);
            this.txtPaidAmount.Size = new System.Drawing.Size(190, 21);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.TabIndex = 17;
            // 
            // lblFineAmount
            // 
            this.lblFineAmount.AutoSize = true;
            this.lblFineAmount.Location = new System.Drawing.Point(342, 127);
            this.lblFineAmount.Text = "Fine Amount";
            this.lblFineAmount.Name = "lblFineAmount";
            this.lblFineAmount.TabIndex = 18;
            // 
            // txtFineAmount
            // 
            this.txtFineAmount.Location = new System.Drawing.Point(460, 124);
            this.txtFineAmount.Size = new System.Drawing.Size(190, 21);
            this.txtFineAmount.Name = "txtFineAmount";
            this.txtFineAmount.TabIndex = 19;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 155);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 20;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 152);
            this.txtDescription.Size = new System.Drawing.Size(190, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 21;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 186);
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 22;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(215, 186);
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 23;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(300, 186);
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 24;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 186);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 25;
            // 
            // dgvDue
            // 
            this.dgvDue.AllowUserToAddRows = false;
            this.dgvDue.AllowUserToDeleteRows = false;
            this.dgvDue.ReadOnly = true;
            this.dgvDue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDue.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDue.Location = new System.Drawing.Point(12, 222);
            this.dgvDue.Size = new System.Drawing.Size(760, 180);
            this.dgvDue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDue.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDue_CellClick);
            this.dgvDue.Name = "dgvDue";
            this.dgvDue.TabIndex = 26;
            // 
            // dgvFeeCollection
            // 
            this.dgvFeeCollection.AllowUserToAddRows = false;
            this.dgvFeeCollection.AllowUserToDeleteRows = false;
            this.dgvFeeCollection.ReadOnly = true;
            this.dgvFeeCollection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeCollection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFeeCollection.Location = new System.Drawing.Point(12, 412);
            this.dgvFeeCollection.Size = new System.Drawing.Size(760, 180);
            this.dgvFeeCollection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvFeeCollection.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFeeCollection_CellClick);
            this.dgvFeeCollection.Name = "dgvFeeCollection";
            this.dgvFeeCollection.TabIndex = 27;
            // 
            // frmFeeCollection
            // 
            this.ClientSize = new System.Drawing.Size(784, 606);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.cmbCourse);
            this.Controls.Add(this.lblCourseSemester);
            this.Controls.Add(this.cmbCourseSemester);
            this.Controls.Add(this.lblSemesterDivision);
            this.Controls.Add(this.cmbSemesterDivision);
            this.Controls.Add(this.lblCollectionDate);
            this.Controls.Add(this.dtpCollectionDate);
            this.Controls.Add(this.lblPaymentMode);
            this.Controls.Add(this.cmbPaymentMode);
            this.Controls.Add(this.lblCheckDraftNumber);
            this.Controls.Add(this.txtCheckDraftNumber);
            this.Controls.Add(this.lblAccountType);
            this.Controls.Add(this.cmbAccountType);
            this.Controls.Add(this.lblReceiptNumber);
            this.Controls.Add(this.txtReceiptNumber);
            this.Controls.Add(this.lblPaidAmount);
            this.Controls.Add(this.txtPaidAmount);
            this.Controls.Add(this.lblFineAmount);
            this.Controls.Add(this.txtFineAmount);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvDue);
            this.Controls.Add(this.dgvFeeCollection);
            this.Name = "frmFeeCollection";
            this.Text = "Fee Collection";
            this.Load += new System.EventHandler(this.frmFeeCollection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label lblCourseSemester;
        private System.Windows.Forms.ComboBox cmbCourseSemester;
        private System.Windows.Forms.Label lblSemesterDivision;
        private System.Windows.Forms.ComboBox cmbSemesterDivision;
        private System.Windows.Forms.Label lblCollectionDate;
        private System.Windows.Forms.DateTimePicker dtpCollectionDate;
        private System.Windows.Forms.Label lblPaymentMode;
        private System.Windows.Forms.ComboBox cmbPaymentMode;
        private System.Windows.Forms.Label lblCheckDraftNumber;
        private System.Windows.Forms.TextBox txtCheckDraftNumber;
        private System.Windows.Forms.Label lblAccountType;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label lblReceiptNumber;
        private System.Windows.Forms.TextBox txtReceiptNumber;
        private System.Windows.Forms.Label lblPaidAmount;
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.Label lblFineAmount;
        private System.Windows.Forms.TextBox txtFineAmount;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvDue;
        private System.Windows.Forms.DataGridView dgvFeeCollection;
    }
}
