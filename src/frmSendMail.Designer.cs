namespace CampusAutomation
{
    partial class frmSendMail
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
            this.rdoStudents = new System.Windows.Forms.RadioButton();
            this.rdoStaff = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lstRecipients = new System.Windows.Forms.ListBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.rdoStudents.Location = new System.Drawing.Point(20, 20);
            this.rdoStudents.Name = "rdoStudents";
            this.rdoStudents.Size = new System.Drawing.Size(100, 20);
            this.rdoStudents.Text = "Students";
            this.rdoStudents.AutoSize = true;
            this.rdoStudents.Checked = true;
            //
            this.rdoStaff.Location = new System.Drawing.Point(130, 20);
            this.rdoStaff.Name = "rdoStaff";
            this.rdoStaff.Size = new System.Drawing.Size(100, 20);
            this.rdoStaff.Text = "Staff";
            this.rdoStaff.AutoSize = true;
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 53);
            this.label1.Name = "label1";
            this.label1.Text = "Subject";
            this.txtSubject.Location = new System.Drawing.Point(150, 50);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(420, 22);
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 83);
            this.label2.Name = "label2";
            this.label2.Text = "Message";
            this.txtBody.Location = new System.Drawing.Point(150, 80);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(420, 22);
            this.txtBody.Multiline = true;
            this.txtBody.Height = 160;
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 252);
            this.label3.Name = "label3";
            this.label3.Text = "Recipients";
            this.lstRecipients.Location = new System.Drawing.Point(20, 270);
            this.lstRecipients.Name = "lstRecipients";
            this.lstRecipients.Size = new System.Drawing.Size(550, 130);
            //
            this.btnSend.Location = new System.Drawing.Point(390, 415);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 27);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            //
            this.btnClose.Location = new System.Drawing.Point(480, 415);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            this.Controls.Add(this.rdoStudents);
            this.Controls.Add(this.rdoStaff);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstRecipients);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Name = "frmSendMail";
            this.Text = "Send Mail";
            this.rdoStaff.CheckedChanged += new System.EventHandler(this.rdoStaff_CheckedChanged);
            this.Load += new System.EventHandler(this.frmSendMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rdoStudents;
        private System.Windows.Forms.RadioButton rdoStaff;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lstRecipients;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
