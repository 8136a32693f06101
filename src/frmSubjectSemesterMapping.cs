using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmSubjectSemesterMapping : Form
    {
        public frmSubjectSemesterMapping()
        {
            InitializeComponent();
        }
    }
}
