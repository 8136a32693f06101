using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmStaffStudentDiscipline : Form
    {
        public frmStaffStudentDiscipline()
        {
            InitializeComponent();
        }

        public void show(bool isStudent)
        {
            Show();
        }
    }
}
