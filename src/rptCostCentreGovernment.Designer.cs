namespace CampusAutomation
{
    partial class rptCostCentreGovernment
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
            this.cmbCostCentre = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            this.cmbCostCentre.Name = "cmbCostCentre";
            this.cmbCostCentre.Location = new System.Drawing.Point(122, 12);
            this.cmbCostCentre.Size = new System.Drawing.Size(150, 21);
            this.cmbCostCentre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label1.Name = "label1";
            this.label1.Text = "Cost Centre";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Location = new System.Drawing.Point(12, 48);
            this.btnRefresh.Size = new System.Drawing.Size(80, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(100, 48);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Text = "Close";
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Location = new System.Drawing.Point(12, 84);
            this.dgvReport.Size = new System.Drawing.Size(736, 384);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Load += new System.EventHandler(this.rptCostCentreGovernment_Load);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.cmbCostCentre);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvReport);
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Name = "rptCostCentreGovernment";
            this.Text = "Government";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbCostCentre;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvReport;
    }
}
