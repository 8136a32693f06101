using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptContraGovt : Form
    {
        public rptContraGovt()
        {
            InitializeComponent();
        }

        public void Showsss(string accountType)
        {
            Show();
        }
    }
}
