using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmExamMaster : Form
    {
        public frmExamMaster()
        {
            InitializeComponent();
        }
    }
}
