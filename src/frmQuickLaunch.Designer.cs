namespace CampusAutomation
{
    partial class frmQuickLaunch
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
            this.pnlShortcuts = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.clbScreens = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.pnlShortcuts.Location = new System.Drawing.Point(5, 5);
            this.pnlShortcuts.Name = "pnlShortcuts";
            this.pnlShortcuts.Size = new System.Drawing.Size(220, 300);
            this.pnlShortcuts.AutoScroll = true;
            this.pnlShortcuts.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlShortcuts.WrapContents = false;
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 317);
            this.label1.Name = "label1";
            this.label1.Text = "Shortcuts shown";
            this.clbScreens.Location = new System.Drawing.Point(5, 335);
            this.clbScreens.Name = "clbScreens";
            this.clbScreens.Size = new System.Drawing.Size(220, 170);
            this.clbScreens.CheckOnClick = true;
            //
            this.btnSave.Location = new System.Drawing.Point(5, 515);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            this.btnRefresh.Location = new System.Drawing.Point(95, 515);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 27);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            this.Controls.Add(this.pnlShortcuts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clbScreens);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRefresh);
            this.ClientSize = new System.Drawing.Size(230, 560);
            this.Name = "frmQuickLaunch";
            this.Text = "Quick Launch";
            this.Load += new System.EventHandler(this.frmQuickLaunch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlShortcuts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clbScreens;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRefresh;
    }
}
