using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCourseSemSyllabus : Form
    {
        public rptCourseSemSyllabus()
        {
            InitializeComponent();
        }
    }
}
