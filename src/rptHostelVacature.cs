using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptHostelVacature : Form
    {
        public rptHostelVacature()
        {
            InitializeComponent();
        }
    }
}
