/*
 * Fills two labels on load from the running assembly's metadata and closes when the button is
 * clicked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>The program's title and version, from its assembly.</summary>
    public partial class frmAboutUs : Form
    {
        public frmAboutUs()
        {
            InitializeComponent();
        }

        private void frmAboutUs_Load(object sender, EventArgs e)
        {
            Assembly assembly = typeof(frmAboutUs).Assembly;
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            // Falls back to the assembly's simple name when no AssemblyTitle attribute is present.
            lblTitle.Text = title != null ? title.Title : assembly.GetName().Name;
            // The version comes from the assembly name, in major.minor.build.revision form.
            lblVersion.Text = "Version " + assembly.GetName().Version;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
