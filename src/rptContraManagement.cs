using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptContraManagement : Form
    {
        public rptContraManagement()
        {
            InitializeComponent();
        }

        public void Showsss(string accountType)
        {
            Show();
        }
    }
}
