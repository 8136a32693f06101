namespace CampusAutomation
{
    partial class frmAcademicYear
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtAcademicYearName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTcPrefix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTcSuffix = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTcIndex = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvAcademicYear = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcademicYear)).BeginInit();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Academic Year";
            this.txtAcademicYearName.Location = new System.Drawing.Point(150, 20);
            this.txtAcademicYearName.Name = "txtAcademicYearName";
            this.txtAcademicYearName.Size = new System.Drawing.Size(200, 22);
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "From";
            this.dtpFromDate.Location = new System.Drawing.Point(150, 50);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(200, 22);
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "To";
            this.dtpToDate.Location = new System.Drawing.Point(150, 80);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(200, 22);
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(360, 23);
            this.label4.Name = "label4";
            this.label4.Text = "TC Prefix";
            this.txtTcPrefix.Location = new System.Drawing.Point(490, 20);
            this.txtTcPrefix.Name = "txtTcPrefix";
            this.txtTcPrefix.Size = new System.Drawing.Size(200, 22);
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(360, 53);
            this.label5.Name = "label5";
            this.label5.Text = "TC Suffix";
            this.txtTcSuffix.Location = new System.Drawing.Point(490, 50);
            this.txtTcSuffix.Name = "txtTcSuffix";
            this.txtTcSuffix.Size = new System.Drawing.Size(200, 22);
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 83);
            this.label6.Name = "label6";
            this.label6.Text = "TC Index";
            this.txtTcIndex.Location = new System.Drawing.Point(490, 80);
            this.txtTcIndex.Name = "txtTcIndex";
            this.txtTcIndex.Size = new System.Drawing.Size(200, 22);
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 113);
            this.label7.Name = "label7";
            this.label7.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(150, 110);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 22);
            //
            this.btnSave.Location = new System.Drawing.Point(360, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            this.btnDelete.Location = new System.Drawing.Point(450, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 27);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            this.btnClear.Location = new System.Drawing.Point(540, 120);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 27);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            this.btnClose.Location = new System.Drawing.Point(360, 155);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 192);
            this.label8.Name = "label8";
            this.label8.Text = "Academic years";
            this.dgvAcademicYear.Location = new System.Drawing.Point(20, 210);
            this.dgvAcademicYear.Name = "dgvAcademicYear";
            this.dgvAcademicYear.Size = new System.Drawing.Size(660, 290);
            this.dgvAcademicYear.AllowUserToAddRows = false;
            this.dgvAcademicYear.ReadOnly = true;
            this.dgvAcademicYear.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAcademicYear.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAcademicYear_CellClick);
            //
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAcademicYearName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTcPrefix);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTcSuffix);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTcIndex);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dgvAcademicYear);
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Name = "frmAcademicYear";
            this.Text = "Academic Year";
            this.Load += new System.EventHandler(this.frmAcademicYear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcademicYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAcademicYearName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTcPrefix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTcSuffix;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTcIndex;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvAcademicYear;
    }
}
