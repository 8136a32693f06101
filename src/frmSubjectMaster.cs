using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmSubjectMaster : Form
    {
        public frmSubjectMaster()
        {
            InitializeComponent();
        }
    }
}
