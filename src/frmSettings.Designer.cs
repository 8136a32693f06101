namespace CampusAutomation
{
    partial class frmSettings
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
            this.chkBoardingPointwise = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVehicleFee = new System.Windows.Forms.TextBox();
            this.chkAccountType = new System.Windows.Forms.CheckBox();
            this.chkCostCentre = new System.Windows.Forms.CheckBox();
            this.chkDailyWiseAttendance = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkBoardingPointwise.Location = new System.Drawing.Point(20, 20);
            this.chkBoardingPointwise.Name = "chkBoardingPointwise";
            this.chkBoardingPointwise.Size = new System.Drawing.Size(250, 20);
            this.chkBoardingPointwise.Text = "Vehicle fee by boarding point";
            this.chkBoardingPointwise.AutoSize = true;
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 53);
            this.label1.Name = "label1";
            this.label1.Text = "Vehicle Fee";
            this.txtVehicleFee.Location = new System.Drawing.Point(150, 50);
            this.txtVehicleFee.Name = "txtVehicleFee";
            this.txtVehicleFee.Size = new System.Drawing.Size(200, 22);
            //
            this.chkAccountType.Location = new System.Drawing.Point(20, 85);
            this.chkAccountType.Name = "chkAccountType";
            this.chkAccountType.Size = new System.Drawing.Size(300, 20);
            this.chkAccountType.Text = "Government and management accounts";
            this.chkAccountType.AutoSize = true;
            //
            this.chkCostCentre.Location = new System.Drawing.Point(20, 115);
            this.chkCostCentre.Name = "chkCostCentre";
            this.chkCostCentre.Size = new System.Drawing.Size(200, 20);
            this.chkCostCentre.Text = "Cost centre";
            this.chkCostCentre.AutoSize = true;
            //
            this.chkDailyWiseAttendance.Location = new System.Drawing.Point(20, 145);
            this.chkDailyWiseAttendance.Name = "chkDailyWiseAttendance";
            this.chkDailyWiseAttendance.Size = new System.Drawing.Size(200, 20);
            this.chkDailyWiseAttendance.Text = "Daily attendance";
            this.chkDailyWiseAttendance.AutoSize = true;
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 178);
            this.label2.Name = "label2";
            this.label2.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(150, 175);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 22);
            //
            this.btnSave.Location = new System.Drawing.Point(150, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            this.btnClose.Location = new System.Drawing.Point(250, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            this.Controls.Add(this.chkBoardingPointwise);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVehicleFee);
            this.Controls.Add(this.chkAccountType);
            this.Controls.Add(this.chkCostCentre);
            this.Controls.Add(this.chkDailyWiseAttendance);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkBoardingPointwise;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVehicleFee;
        private System.Windows.Forms.CheckBox chkAccountType;
        private System.Windows.Forms.CheckBox chkCostCentre;
        private System.Windows.Forms.CheckBox chkDailyWiseAttendance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
