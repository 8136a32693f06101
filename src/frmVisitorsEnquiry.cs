using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmVisitorsEnquiry : Form
    {
        public frmVisitorsEnquiry()
        {
            InitializeComponent();
        }
    }
}
