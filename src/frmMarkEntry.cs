using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmMarkEntry : Form
    {
        public frmMarkEntry()
        {
            InitializeComponent();
        }
    }
}
