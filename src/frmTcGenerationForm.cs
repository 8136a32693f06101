using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmTcGenerationForm : Form
    {
        public frmTcGenerationForm()
        {
            InitializeComponent();
        }
    }
}
