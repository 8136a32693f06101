using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmStudentReadmission : Form
    {
        public frmStudentReadmission()
        {
            InitializeComponent();
        }
    }
}
