using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmHostelLeaving : Form
    {
        public frmHostelLeaving()
        {
            InitializeComponent();
        }
    }
}
