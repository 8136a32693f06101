using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTCIssuedStudents : Form
    {
        public rptTCIssuedStudents()
        {
            InitializeComponent();
        }
    }
}
