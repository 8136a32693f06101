using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptFeeRefundedStudents : Form
    {
        public rptFeeRefundedStudents()
        {
            InitializeComponent();
        }

        public void Showsss(bool refunded)
        {
            Show();
        }
    }
}
