using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptHostelStudents : Form
    {
        public rptHostelStudents()
        {
            InitializeComponent();
        }
    }
}
