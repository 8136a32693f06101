using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmProspectusSale : Form
    {
        public frmProspectusSale()
        {
            InitializeComponent();
        }
    }
}
