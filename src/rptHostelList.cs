using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The hostels whose name starts with the text typed (all when it is empty), with their
    /// blocks, rooms, beds and residents.
    /// </summary>
    public partial class rptHostelList : Form
    {
        public rptHostelList()
        {
            InitializeComponent();
        }

        void rptHostelList_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = new HostelSP().HostelViewBySearchString(txtHostelName.Text.Trim());
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
