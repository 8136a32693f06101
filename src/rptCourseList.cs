using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCourseList : Form
    {
        public rptCourseList()
        {
            InitializeComponent();
        }
    }
}
