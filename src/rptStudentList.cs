using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStudentList : Form
    {
        public rptStudentList()
        {
            InitializeComponent();
        }
    }
}
