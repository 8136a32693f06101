using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptSubject : Form
    {
        public rptSubject()
        {
            InitializeComponent();
        }
    }
}
