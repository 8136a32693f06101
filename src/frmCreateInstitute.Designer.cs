namespace CampusAutomation
{
    partial class frmCreateInstitute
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
            this.txtInstituteName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPlace = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCountryName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPhoneNumber1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPhoneNumber2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSector = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtUniversityName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpInstituteStartingDate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMinimumWorkingDays = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.dgvInstitute = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstitute)).BeginInit();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Institute Name";
            this.txtInstituteName.Location = new System.Drawing.Point(150, 20);
            this.txtInstituteName.Name = "txtInstituteName";
            this.txtInstituteName.Size = new System.Drawing.Size(200, 22);
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Place";
            this.txtPlace.Location = new System.Drawing.Point(150, 50);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Size = new System.Drawing.Size(200, 22);
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Address";
            this.txtAddress.Location = new System.Drawing.Point(150, 80);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 22);
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Postal Code";
            this.txtPostalCode.Location = new System.Drawing.Point(150, 110);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(200, 22);
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "Country";
            this.txtCountryName.Location = new System.Drawing.Point(150, 140);
            this.txtCountryName.Name = "txtCountryName";
            this.txtCountryName.Size = new System.Drawing.Size(200, 22);
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "Phone 1";
            this.txtPhoneNumber1.Location = new System.Drawing.Point(150, 170);
            this.txtPhoneNumber1.Name = "txtPhoneNumber1";
            this.txtPhoneNumber1.Size = new System.Drawing.Size(200, 22);
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.Text = "Phone 2";
            this.txtPhoneNumber2.Location = new System.Drawing.Point(150, 200);
            this.txtPhoneNumber2.Name = "txtPhoneNumber2";
            this.txtPhoneNumber2.Size = new System.Drawing.Size(200, 22);
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "Fax";
            this.txtFax.Location = new System.Drawing.Point(150, 230);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 22);
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(380, 23);
            this.label9.Name = "label9";
            this.label9.Text = "Website";
            this.txtWebsite.Location = new System.Drawing.Point(510, 20);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(200, 22);
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(380, 53);
            this.label10.Name = "label10";
            this.label10.Text = "Email";
            this.txtEmail.Location = new System.Drawing.Point(510, 50);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 22);
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(380, 83);
            this.label11.Name = "label11";
            this.label11.Text = "Sector";
            this.txtSector.Location = new System.Drawing.Point(510, 80);
            this.txtSector.Name = "txtSector";
            this.txtSector.Size = new System.Drawing.Size(200, 22);
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(380, 113);
            this.label12.Name = "label12";
            this.label12.Text = "University";
            this.txtUniversityName.Location = new System.Drawing.Point(510, 110);
            this.txtUniversityName.Name = "txtUniversityName";
            this.txtUniversityName.Size = new System.Drawing.Size(200, 22);
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(380, 143);
            this.label13.Name = "label13";
            this.label13.Text = "Starting Date";
            this.dtpInstituteStartingDate.Location = new System.Drawing.Point(510, 140);
            this.dtpInstituteStartingDate.Name = "dtpInstituteStartingDate";
            this.dtpInstituteStartingDate.Size = new System.Drawing.Size(200, 22);
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(380, 173);
            this.label14.Name = "label14";
            this.label14.Text = "Min. Working Days";
            this.txtMinimumWorkingDays.Location = new System.Drawing.Point(510, 170);
            this.txtMinimumWorkingDays.Name = "txtMinimumWorkingDays";
            this.txtMinimumWorkingDays.Size = new System.Drawing.Size(200, 22);
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(380, 203);
            this.label15.Name = "label15";
            this.label15.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(510, 200);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 22);
            //
            this.btnSave.Location = new System.Drawing.Point(380, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            this.btnClear.Location = new System.Drawing.Point(470, 240);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 27);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            this.btnClose.Location = new System.Drawing.Point(560, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 282);
            this.label16.Name = "label16";
            this.label16.Text = "Institutes";
            this.dgvInstitute.Location = new System.Drawing.Point(20, 300);
            this.dgvInstitute.Name = "dgvInstitute";
            this.dgvInstitute.Size = new System.Drawing.Size(720, 280);
            this.dgvInstitute.AllowUserToAddRows = false;
            this.dgvInstitute.ReadOnly = true;
            this.dgvInstitute.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstitute.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstitute_CellClick);
            //
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtInstituteName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCountryName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPhoneNumber1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPhoneNumber2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtWebsite);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSector);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtUniversityName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dtpInstituteStartingDate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtMinimumWorkingDays);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dgvInstitute);
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Name = "frmCreateInstitute";
            this.Text = "Create Institute";
            this.Load += new System.EventHandler(this.frmCreateInstitute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstitute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInstituteName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPlace;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCountryName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPhoneNumber1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPhoneNumber2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSector;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtUniversityName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtpInstituteStartingDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtMinimumWorkingDays;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridView dgvInstitute;
    }
}
