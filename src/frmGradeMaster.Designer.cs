namespace CampusAutomation
{
    partial class frmGradeMaster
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtGradeName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPercentageFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPercentageTo = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvGrade = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrade)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Text = "Grade:";
            this.label1.Name = "label1";
            // 
            // txtGradeName
            // 
            this.txtGradeName.Location = new System.Drawing.Point(142, 12);
            this.txtGradeName.Size = new System.Drawing.Size(200, 21);
            this.txtGradeName.Name = "txtGradeName";
            this.txtGradeName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(362, 16);
            this.label2.Text = "Description:";
            this.label2.Name = "label2";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(492, 12);
            this.txtDescription.Size = new System.Drawing.Size(200, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Text = "Percentage From:";
            this.label3.Name = "label3";
            // 
            // txtPercentageFrom
            // 
            this.txtPercentageFrom.Location = new System.Drawing.Point(142, 43);
            this.txtPercentageFrom.Size = new System.Drawing.Size(200, 21);
            this.txtPercentageFrom.Name = "txtPercentageFrom";
            this.txtPercentageFrom.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(362, 47);
            this.label4.Text = "Percentage To:";
            this.label4.Name = "label4";
            // 
            // txtPercentageTo
            // 
            this.txtPercentageTo.Location = new System.Drawing.Point(492, 43);
            this.txtPercentageTo.Size = new System.Drawing.Size(200, 21);
            this.txtPercentageTo.Name = "txtPercentageTo";
            this.txtPercentageTo.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 74);
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 4;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(105, 74);
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(198, 74);
            this.btnClear.Size = new System.Drawing.Size(85, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 6;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(291, 74);
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 7;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvGrade
            // 
            this.dgvGrade.AllowUserToAddRows = false;
            this.dgvGrade.AllowUserToDeleteRows = false;
            this.dgvGrade.Location = new System.Drawing.Point(12, 107);
            this.dgvGrade.Size = new System.Drawing.Size(736, 250);
            this.dgvGrade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvGrade.RowHeadersVisible = false;
            this.dgvGrade.MultiSelect = false;
            this.dgvGrade.ReadOnly = true;
            this.dgvGrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrade.Name = "dgvGrade";
            this.dgvGrade.TabIndex = 8;
            this.dgvGrade.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrade_CellClick);
            // 
            // frmGradeMaster
            // 
            this.ClientSize = new System.Drawing.Size(760, 369);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGradeName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPercentageFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPercentageTo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvGrade);
            this.Name = "frmGradeMaster";
            this.Text = "Grade Master";
            this.Load += new System.EventHandler(this.frmGradeMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGradeName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPercentageFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPercentageTo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvGrade;
    }
}
