using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptExamList : Form
    {
        public rptExamList()
        {
            InitializeComponent();
        }
    }
}
