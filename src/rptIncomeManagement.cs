using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptIncomeManagement : Form
    {
        public rptIncomeManagement()
        {
            InitializeComponent();
        }
    }
}
