using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptVisitorsEnquiry : Form
    {
        public rptVisitorsEnquiry()
        {
            InitializeComponent();
        }
    }
}
