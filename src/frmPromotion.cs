using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmPromotion : Form
    {
        public frmPromotion()
        {
            InitializeComponent();
        }
    }
}
