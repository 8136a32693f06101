using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptPromotion : Form
    {
        public rptPromotion()
        {
            InitializeComponent();
        }
    }
}
