using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptContra : Form
    {
        public rptContra()
        {
            InitializeComponent();
        }

        public void Showsss(string accountType)
        {
            Show();
        }
    }
}
