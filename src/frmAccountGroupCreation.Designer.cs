namespace CampusAutomation
{
    partial class frmAccountGroupCreation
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
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUnder = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.SuspendLayout();
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Location = new System.Drawing.Point(122, 12);
            this.txtGroupName.Size = new System.Drawing.Size(200, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Group Name";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.cmbUnder.Name = "cmbUnder";
            this.cmbUnder.Location = new System.Drawing.Point(460, 12);
            this.cmbUnder.Size = new System.Drawing.Size(200, 21);
            this.cmbUnder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label2.Name = "label2";
            this.label2.Text = "Under";
            this.label2.Location = new System.Drawing.Point(350, 15);
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Location = new System.Drawing.Point(122, 40);
            this.txtDescription.Size = new System.Drawing.Size(200, 21);
            this.label3.Name = "label3";
            this.label3.Text = "Description";
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(12, 76);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Text = "Save";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(102, 76);
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.Text = "Delete";
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(192, 76);
            this.btnClear.Size = new System.Drawing.Size(80, 23);
            this.btnClear.Text = "Clear";
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(282, 76);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Text = "Close";
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.Location = new System.Drawing.Point(12, 110);
            this.dgvGroups.Size = new System.Drawing.Size(676, 358);
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Load += new System.EventHandler(this.frmAccountGroupCreation_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellClick);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbUnder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvGroups);
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Name = "frmAccountGroupCreation";
            this.Text = "Account Group";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbUnder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvGroups;
    }
}
