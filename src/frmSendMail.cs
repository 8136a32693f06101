using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmSendMail : Form
    {
        public frmSendMail()
        {
            InitializeComponent();
        }
    }
}
