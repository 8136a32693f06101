using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStudentDocuments : Form
    {
        public rptStudentDocuments()
        {
            InitializeComponent();
        }
    }
}
