using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptReAdmittedStudents : Form
    {
        public rptReAdmittedStudents()
        {
            InitializeComponent();
        }
    }
}
