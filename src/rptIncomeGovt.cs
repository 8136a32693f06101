using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptIncomeGovt : Form
    {
        public rptIncomeGovt()
        {
            InitializeComponent();
        }
    }
}
