using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The small "please wait" window that the report screens show while an export runs and close
    /// when it is done.
    /// </summary>
    public partial class frmLoading : Form
    {
        public frmLoading()
        {
            InitializeComponent();
        }
    }
}
