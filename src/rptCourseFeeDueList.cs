using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCourseFeeDueList : Form
    {
        public rptCourseFeeDueList()
        {
            InitializeComponent();
        }
    }
}
