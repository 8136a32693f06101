using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmHostelMaster : Form
    {
        public frmHostelMaster()
        {
            InitializeComponent();
        }
    }
}
