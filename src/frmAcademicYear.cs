using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmAcademicYear : Form
    {
        public frmAcademicYear()
        {
            InitializeComponent();
        }
    }
}
