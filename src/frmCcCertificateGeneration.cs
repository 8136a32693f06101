using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmCcCertificateGeneration : Form
    {
        public frmCcCertificateGeneration()
        {
            InitializeComponent();
        }
    }
}
