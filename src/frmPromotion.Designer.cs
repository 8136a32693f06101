namespace CampusAutomation
{
    partial class frmPromotion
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
            this.lblDivisionFrom = new System.Windows.Forms.Label();
            this.cmbDivisionFrom = new System.Windows.Forms.ComboBox();
            this.lblDivisionTo = new System.Windows.Forms.Label();
            this.cmbDivisionTo = new System.Windows.Forms.ComboBox();
            this.lblPromotionDate = new System.Windows.Forms.Label();
            this.dtpPromotionDate = new System.Windows.Forms.DateTimePicker();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvPromotion = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromotion)).BeginInit();
            this.SuspendLayout();
            this.lblDivisionFrom.AutoSize = true;
            this.lblDivisionFrom.Location = new System.Drawing.Point(12, 16);
            this.lblDivisionFrom.Name = "lblDivisionFrom";
            this.lblDivisionFrom.Text = "From Division";
            this.cmbDivisionFrom.Location = new System.Drawing.Point(132, 12);
            this.cmbDivisionFrom.Name = "cmbDivisionFrom";
            this.cmbDivisionFrom.Size = new System.Drawing.Size(220, 21);
            this.cmbDivisionFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblDivisionTo.AutoSize = true;
            this.lblDivisionTo.Location = new System.Drawing.Point(382, 16);
            this.lblDivisionTo.Name = "lblDivisionTo";
            this.lblDivisionTo.Text = "To Division";
            this.cmbDivisionTo.Location = new System.Drawing.Point(502, 12);
            this.cmbDivisionTo.Name = "cmbDivisionTo";
            this.cmbDivisionTo.Size = new System.Drawing.Size(220, 21);
            this.cmbDivisionTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblPromotionDate.AutoSize = true;
            this.lblPromotionDate.Location = new System.Drawing.Point(12, 44);
            this.lblPromotionDate.Name = "lblPromotionDate";
            this.lblPromotionDate.Text = "Date";
            this.dtpPromotionDate.Location = new System.Drawing.Point(132, 40);
            this.dtpPromotionDate.Name = "dtpPromotionDate";
            this.dtpPromotionDate.Size = new System.Drawing.Size(220, 21);
            this.dtpPromotionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPromotionDate.CustomFormat = "dd-MMM-yyyy";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(382, 44);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(502, 40);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(220, 21);
            this.btnSave.Location = new System.Drawing.Point(12, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 25);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(102, 74);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Location = new System.Drawing.Point(192, 74);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(84, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Location = new System.Drawing.Point(282, 74);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvPromotion.AllowUserToAddRows = false;
            this.dgvPromotion.AllowUserToDeleteRows = false;
            this.dgvPromotion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPromotion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPromotion.Location = new System.Drawing.Point(12, 108);
            this.dgvPromotion.Name = "dgvPromotion";
            this.dgvPromotion.RowHeadersVisible = false;
            this.dgvPromotion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPromotion.Size = new System.Drawing.Size(736, 248);
            this.dgvPromotion.ReadOnly = true;
            this.dgvPromotion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPromotion_CellClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 368);
            this.Controls.Add(this.dgvPromotion);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.dtpPromotionDate);
            this.Controls.Add(this.lblPromotionDate);
            this.Controls.Add(this.cmbDivisionTo);
            this.Controls.Add(this.lblDivisionTo);
            this.Controls.Add(this.cmbDivisionFrom);
            this.Controls.Add(this.lblDivisionFrom);
            this.Name = "frmPromotion";
            this.Text = "Promotion";
            this.Load += new System.EventHandler(this.frmPromotion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromotion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDivisionFrom;
        private System.Windows.Forms.ComboBox cmbDivisionFrom;
        private System.Windows.Forms.Label lblDivisionTo;
        private System.Windows.Forms.ComboBox cmbDivisionTo;
        private System.Windows.Forms.Label lblPromotionDate;
        private System.Windows.Forms.DateTimePicker dtpPromotionDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvPromotion;
    }
}
