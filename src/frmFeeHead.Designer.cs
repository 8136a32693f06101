namespace CampusAutomation
{
    partial class frmFeeHead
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
            this.lblFeeHeadName = new System.Windows.Forms.Label();
            this.txtFeeHeadName = new System.Windows.Forms.TextBox();
            this.lblAccountId = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvFeeHead = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeHead)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFeeHeadName
            // 
            this.lblFeeHeadName.AutoSize = true;
            this.lblFeeHeadName.Location = new System.Drawing.Point(12, 15);
            this.lblFeeHeadName.Text = "Fee Head";
            this.lblFeeHeadName.Name = "lblFeeHeadName";
            this.lblFeeHeadName.TabIndex = 0;
            // 
            // txtFeeHeadName
            // 
            this.txtFeeHeadName.Location = new System.Drawing.Point(130, 12);
            this.txtFeeHeadName.Size = new System.Drawing.Size(190, 21);
            this.txtFeeHeadName.Name = "txtFeeHeadName";
            this.txtFeeHeadName.TabIndex = 1;
            // 
            // lblAccountId
            // 
            this.lblAccountId.AutoSize = true;
            this.lblAccountId.Location = new System.Drawing.Point(342, 15);
            this.lblAccountId.Text = "Account";
            this.lblAccountId.Name = "lblAccountId";
            this.lblAccountId.TabIndex = 2;
            // 
            // cmbAccount
            // 
            this.cmbAccount.Location = new System.Drawing.Point(460, 12);
            this.cmbAccount.Size = new System.Drawing.Size(190, 21);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.TabIndex = 3;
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
            // dgvFeeHead
            // 
            this.dgvFeeHead.AllowUserToAddRows = false;
            this.dgvFeeHead.AllowUserToDeleteRows = false;
            this.dgvFeeHead.ReadOnly = true;
            this.dgvFeeHead.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeHead.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFeeHead.Location = new System.Drawing.Point(12, 110);
            this.dgvFeeHead.Size = new System.Drawing.Size(760, 380);
            this.dgvFeeHead.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvFeeHead.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFeeHead_CellClick);
            this.dgvFeeHead.Name = "dgvFeeHead";
            this.dgvFeeHead.TabIndex = 10;
            // 
            // frmFeeHead
            // 
            this.ClientSize = new System.Drawing.Size(784, 504);
            this.Controls.Add(this.lblFeeHeadName);
            this.Controls.Add(this.txtFeeHeadName);
            this.Controls.Add(this.lblAccountId);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvFeeHead);
            this.Name = "frmFeeHead";
            this.Text = "Fee Head";
            this.Load += new System.EventHandler(this.frmFeeHead_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeHead)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFeeHeadName;
        private System.Windows.Forms.TextBox txtFeeHeadName;
        private System.Windows.Forms.Label lblAccountId;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvFeeHead;
    }
}
